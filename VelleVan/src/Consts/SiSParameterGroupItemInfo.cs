using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Struct is a data exchange type, which contains the information about a parameter group
    /// which the application uses internally
    /// </summary>
    [Serializable]
    [SiCGenerateViewModel]
    public class SiSParameterGroupItemInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// Type of the parameter group (tooth, preparation, scan, extended...)
        /// </summary>
        public SiEParameterGroup m_eParameterGroupType;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="type">type of the parameter group (tooth, preparation, scan, extended...)</param>
        public SiSParameterGroupItemInfo(SiEParameterGroup type)
        {
            // Stores the group type given by the caller.
            m_eParameterGroupType = type;
        }

        /// <summary>
        /// default constructor
        /// </summary>
        public SiSParameterGroupItemInfo()
        {
            // Without an argument the group is ePG_Unknown and not the enum's zero value by
            // default.
            m_eParameterGroupType = SiEParameterGroup.ePG_Unknown;
        }
    }
}
