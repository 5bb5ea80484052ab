using System;
using System.Windows;

namespace VelleVan.Consts
{
    /// <summary>
    /// Struct is a data exchange type, which contains all relevant information
    /// about a layer stack restoration type
    /// </summary>
    [Serializable]
    public class SiSStackRestorationTypeInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// stack restoration type
        /// </summary>
        public EStackRestorationType eStackType;
        /// <summary>
        /// number of the tooth 
        /// </summary>
        public int m_nToothNumber;

        /// <summary>
        /// constructor
        /// </summary>
        public SiSStackRestorationTypeInfo()
        { }
    }
}
