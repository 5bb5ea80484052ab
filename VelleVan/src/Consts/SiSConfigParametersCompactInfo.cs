using System;
using System.Collections.Generic;

namespace VelleVan.Consts
{
    /// <summary>
    /// Struct contains all infromation of configuration parameters which are used to accept the task.
    /// All data being accumulated to this structure could be send by message exchange
    /// </summary>
    [Serializable]
    [SiCGenerateViewModel]
    public class SiSConfigParametersCompactInfo : SiSListItemInfoBase
    {

        /// <summary>
        /// Configured Task which id to use for the parameters in this structure
        /// </summary>
        public SiEConfigParameterTask m_eTaskID;
        /// <summary>
        /// Specifies the parameter group whose parameters are packed in this structure
        /// </summary>
        public SiEParameterGroup m_eParameterGroup;
        /// <summary>
        /// True if the user could create new pressets for this parameter group
        /// </summary>
        public bool? m_tsUserCanCreatePreset;

        /// <summary>
        /// List of parameter presets of this parameter group
        /// </summary>
        public List<SiSParameterPresetCompactInfo> m_PresetList;
        /// <summary>
        /// True if the configuration provides parameters for this parameter group, false otherwise
        /// </summary>
        public bool? m_tsIsInConfiguration;
        /// <summary>
        /// True if the user could split dentures or teeth into multible jobs, false otherwise
        /// If true the current job need to be combined with the following jobs on the layer stacking device 
        /// </summary>
        public bool? m_tsIsSplitted;
        /// <summary>
        /// Indicates that the dentition/preparation must placed on the upper jaw. False if the dentition lower jaw
        /// </summary>
        public bool? m_tsIsOnUpperJaw;
        /// <summary>
        /// Indicates that this case requests to have a biogeneric parameter set for dentures available (if enabled on the active restauration designer)
        /// </summary>
        public bool? m_tsHasDentureBiogenericParameters;
        /// <summary>
        /// Indicates that this case requests to have a database parameter set for dentures available (if enabled on the active restauration designer)
        /// </summary>
        public bool? m_tsHasDentureDatabaseParameters;
        /// <summary>
        /// Indicates that the Extended Parameter Preset is available
        /// </summary>
        public bool? m_tsHasExtendedLicense;
        /// <summary>
        /// Indicates to show applyToAll checkbox
        /// </summary>
        public bool? m_tsShowApplyToAll;
        /// <summary>
        /// Indicates if the applyToAll checkbox is checked
        /// </summary>
        public bool? m_tsApplyToAll;
        /// <summary>
        /// Indicates if the parameterList will be Showed
        /// </summary>
        public bool? m_tsHidePresetList;

        /// <summary>
        /// constructor
        /// </summary>
        public SiSConfigParametersCompactInfo()
        { }
    }
}
