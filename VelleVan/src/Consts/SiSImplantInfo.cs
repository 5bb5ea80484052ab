using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Class contains the ImplantInformation which is needed to fill the Implant-Dento-Library
    /// </summary>
    [Serializable]
    [SiCGenerateViewModel]
    public class SiSImplantInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// ID of the Implant
        /// </summary>
        public uint m_uiImplantID;

        /// <summary>
        /// Name of the Implant
        /// </summary>
        public string m_sImplantName;

        /// <summary>
        /// constructor
        /// </summary>
        public SiSImplantInfo()
        { }
    }
}
