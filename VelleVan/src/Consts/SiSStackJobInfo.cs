using System;
using System.Collections.Generic;
using System.Linq;

namespace VelleVan.Consts
{
    /// <summary>
    /// Struct is a data exchange type, which contains all data which are relevant for a job
    /// </summary>
    [Serializable]
    [SiCGenerateViewModel]
    public class SiSStackJobInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// Message-Mode (e.g. add, delete, clear)
        /// </summary>
        public SiEJobListMessageMode m_eMessageMode;
        /// <summary>
        /// General producers unique ID
        /// </summary>
        public string m_sID;
        /// <summary>
        /// Unique ID of the job in the stack job list
        /// </summary>
        public string m_sStackJobID;
        /// <summary>
        /// The path the production information of the restoration is stored in (e.g. C:\SMUCAMDenOne\Production\..\Order_00001.dnone\Restoration_01\Restoration_Production_001.dnone)
        /// </summary>
        public string m_sStackJobPath;
        /// <summary>
        /// Dentist
        /// </summary>
        public string m_sDentist;
        /// <summary>
        /// Order/production number
        /// </summary>
        public string m_sOrdernumber;
        /// <summary>
        /// Patient
        /// </summary>
        public string m_sPatient;
        /// <summary>
        /// Technican
        /// </summary>
        public string m_sTechnican;
        /// <summary>
        /// Date and time of the export e.g. 30.07.16 12:42
        /// </summary>
        public string m_sDate;
        /// <summary>
        /// Restoration element ID
        /// </summary>
        public string m_sRestorationElementID;
        /// <summary>
        /// Describes the name of a tooth by FDI or Universal notation
        /// </summary>
        public string m_sToothNumber;
        /// <summary>
        /// Material company
        /// </summary>
        public string m_sMaterialCompany;
        /// <summary>
        /// Material (e.g. Ivotion)
        /// </summary>
        public string m_sMaterialName;
        /// <summary>
        /// Status for progress bar in Job list (e.g. produced, not produced)
        /// </summary>
        [SiCIgnoreValue(SiEJobStatus.eJS_Ignore)]
        public SiEJobStatus m_eStackJobStatus;
        /// <summary>
        /// Status tooltip of the job
        /// </summary>
        public string m_sStackJobStatusTooltip;
        /// <summary>
        /// Path to the thumbnail
        /// </summary>
        public string m_sGUIDRestorationThumbnail;
        /// <summary>
        /// Restoration element ID
        /// </summary>
        public string m_sElementID;
        /// <summary>
        /// Restoration counter of the stacking object
        /// </summary>
        public uint m_uiRestorationCounter;
        /// <summary>
        /// Material ID
        /// </summary>
        public uint m_uiMaterialID;
        /// <summary>
        /// Material company ID
        /// </summary>
        public uint m_uiMaterialCompanyID;
        /// <summary>
        /// Export date of the production (when it was send from CAM)
        /// </summary>
        public string m_sExportDate;
        /// <summary>
        /// No. of segment with same restoration element ID
        /// </summary>
        public uint m_uiSegmentNo;
        /// <summary>
        /// True if upper jaw restoration, false if lower jaw restoration
        /// </summary>
        public bool m_bUpperJaw;
        /// <summary>
        /// highlight information if restoration is highlighted
        /// </summary>
        public bool? m_isHighlight;
        /// <summary>
        /// IsAddEnabled information if restoration could be added
        /// </summary>
        public bool? m_isAddEnabled;
        /// <summary>
        /// IsRemoveEnabled information if restoration could be removed
        /// </summary>
        public bool? m_isRemoveEnabled;
        /// <summary>
        /// enum integer cast for JobDeviceGroupType
        /// </summary>
        public int m_iDeviceGroupTypeEnum;
        /// <summary>
        /// width of the stack job
        /// </summary>
        public float m_fWidthX;
        /// <summary>
        /// lenght of the stack job
        /// </summary>
        public float m_fLengthY;
        /// <summary>
        /// height of the stack job
        /// </summary>
        public float m_fHeightZ;
        /// <summary>
        /// calculated x size with optimized Height
        /// </summary>
        public float m_fSizeXHeightOptimized;
        /// <summary>
        /// calculated y size with optimized Height
        /// </summary>
        public float m_fSizeYHeightOptimized;
        /// <summary>
        /// calculated z size with optimized Height
        /// </summary>
        public float m_fSizeZHeightOptimized;
        /// <summary>
        /// first tooth position in connector job dentition
        /// </summary>
        public uint m_firstTooth;
        /// <summary>
        /// last tooth position in connector job dentition
        /// </summary>
        public uint m_lastTooth;
        /// <summary>
        /// material color RGB in hex for bar handling in wfa job list
        /// </summary>
        public string m_sMaterialClassColorHEXRGB;
        /// <summary>
        /// restoration detail level for Basic and Expert Mode
        /// </summary>
        public EDetailLevel m_eDetailLevel;
        /// <summary>
        /// type of layered tooth restoration (Onla, Only bigger items zieht nach)
        /// </summary>
        [SiCIgnoreValue(EStackRestorationType.eSTRT_RestorationUnknown)]
        public EStackRestorationType m_eStackRestorationType;
        /// <summary>
        /// Archive button item for GUI (loaded as resource in wfa application)
        /// </summary>
        public SiSItemInfoBase m_archiveButton;
        /// <summary>
        /// List of Implants
        /// </summary>
        public List<SiSImplantInfo> m_ImplantList;
        /// <summary>
        /// CAM interface EDesignMode (0=DentalDesigner, 1=eDesign, 2=Unknown)
        /// </summary>
        public int m_iCAMInterfaceEDesignMode;
        /// <summary>
        /// Bottom Bur Type
        /// </summary>
        public string m_sBottomBurType;

        /// <summary>
        /// constructor
        /// </summary>
        public SiSStackJobInfo()
        {
            // Created here, so the archive button is never null on a newly constructed job, while
            // m_ImplantList starts out null.
            m_archiveButton = new SiSItemInfoBase();
        }
    }
}
