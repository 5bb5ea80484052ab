using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace VelleVan.Consts
{
    /// <summary>
    /// Struct contains the information of a parameter preset. 
    /// The parameter preset could be seen as a collection of parameters which relates to a specific dental object or situation
    /// </summary>
    [Serializable]
    [SiCGenerateViewModel]
    public class SiSParameterPresetCompactInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// Specifies the parameter group to which the parameter preset belongs
        /// </summary>
        public SiEParameterGroup m_eParameterGroup;
        /// <summary>
        /// Specifies the ID of the parameter preset
        /// </summary>
        public string m_sPresetID;
        /// <summary>
        /// Specifies the name of the parameter preset
        /// </summary>
        public string m_sPresetName;
        /// <summary>
        /// Specifies the servicemode specific original name of the parameter preset
        /// </summary>
        public string m_sOriginalPresetName;
        /// <summary>
        /// Specifies the ID of the preset group to which the parameter preset belongs
        /// </summary>
        public string m_sPresetGroupID;
        /// <summary>
        /// True if this parameter preset is marked as default, false otherwise
        /// </summary>
        public bool? m_tsIsDefault;
        /// <summary>
        /// True if this parameter preset belongs to the fixed factory defaults * true if it was shipped with the software, false otherwise
        /// </summary>
        public bool? m_tsIsFactorySetting;
        /// <summary>
        /// Parameter preset exist which has the name "Service"
        /// </summary>
        public bool? m_tsIsReadOnly;
        /// <summary>
        /// Specifies the flag mainly for GUI indicates that this is a case dependent preset if needed
        /// (i.E. it was imported from a Inlab-System). Currently no case specific behaviour of the system is supported		
        /// </summary>
        public bool? m_tsIsCaseData;
        /// <summary>
        /// List of parameter values of the preset
        /// </summary>
        public List<SiSParameterValueCompactInfo> m_ParameterList;
        /// <summary>
        /// Specifies the flag indicating that the preset supports the renaming
        /// </summary>
        public bool? m_tsCanBeRenamed;
        /// <summary>
        /// Specifies the flag indicating that the preset could be deleted
        /// </summary>
        public bool? m_tsCanBeDeleted;

        /// <summary>
        /// constructor
        /// </summary>
        public SiSParameterPresetCompactInfo()
        { }
    }
}
