using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace VelleVan.Consts
{
    /// <summary>
    /// Struct is a data exchange type, which contains all data being relevant for an order
    /// </summary>
    [Serializable]
    [SiCGenerateViewModel]
    public class SiSStackOrderInfo : SiSListItemInfoBase
    {
        /// <summary>
        /// Unique ID in the stack order list
        /// </summary>
        public string m_sStackOrderID;
        /// <summary>
        /// The path the production information of the stack is stored in
        /// </summary>
        public string m_sStackPath;
        /// <summary>
        /// Description of the order
        /// </summary>
        public string m_sDescription;
        /// <summary>
        /// Date and time of the export e.g. 30.07.16 12:42
        /// </summary>
        public string m_sDate;
        /// <summary>
        /// Status of the order being visualized by concentric icons
        /// </summary>
        [SiCIgnoreValue(SiEStackStatus.eSS_Ignore)]
        public SiEStackStatus m_eStatus;
        /// <summary>
        /// Material company
        /// </summary>
        public string m_sMaterialCompany;
        /// <summary>
        /// Material company ID
        /// </summary>
        public int m_iMaterialCompanyID;
        /// <summary>
        /// Material (e.g. Ivotion)
        /// </summary>
        public string m_sMaterialName;
        /// <summary>
        /// Material ID
        /// </summary>
        public int m_iMaterialID;
        /// <summary>
        /// Material type (e.g. frictite)
        /// </summary>
        public string m_sMaterialType;
        /// <summary>
        /// Material type ID
        /// </summary>
        public int m_iMaterialTypeID;
        /// <summary>
        /// Block (e.g. Lava)
        /// </summary>
        public string m_sBlockName;
        /// <summary>
        /// Block ID
        /// </summary>
        public int m_iBlockID;
        /// <summary>
        /// Block color
        /// </summary>
        public string m_sBlockColor;
        /// <summary>
        /// Technician name
        /// </summary>
        public string m_sTechnican;
        /// <summary>
        /// Machine on which production takes place
        /// </summary>
        public string m_sDeviceName;
        /// <summary>
        /// Path to the thumbnail
        /// </summary>
        public string m_sGUIDStackThumbnail;
        /// <summary>
        /// Required block length to manufacture the order
        /// </summary>
        public float m_fRequiredBlockLength;
        /// <summary>
        /// Length which has to be left unused to be able to manufacture the order
        /// </summary>
        public float m_fResidualBlockLength;
        /// <summary>
        /// info whether block length of stack order should be visualized
        /// </summary>
        public bool m_bShowBlockLength;
        /// <summary>
        /// the unit string which can be "cm" or "mm"
        /// </summary>
        public string m_sBlockLengthUnit;
        /// <summary>
        /// Shows how data for the order are displayed in the Build layers stack order list
        /// </summary>
        public SiEStackDisplayType m_eDisplayType;
        /// <summary>
        /// Information about the remaining block name
        /// </summary>
        public string m_sRemainingBlockName;
        /// <summary>
        /// enum int for the processing mode
        /// </summary>
        public int m_iProcessingModeEnum;
        /// <summary>
        /// List of the stack jobs for this order
        /// </summary>
        public List<SiSStackJobInfo> m_eJobInfoList;
        /// <summary>
        /// enum int for jobDeviceGroupType
        /// </summary>
        public int m_iDeviceGroupTypeEnum;
        /// <summary>
        /// enum int for PrintingMode
        /// </summary>
        public int m_iPrintingModeEnum;
        /// <summary>
        /// enum int for PixelSize
        /// </summary>
        public int m_iPixelSizeEnum;
        /// <summary>
        /// x blow factor
        /// </summary>
        public float m_fBlowFactorX;
        /// <summary>
        /// y blow factor
        /// </summary>
        public float m_fBlowFactorY;
        /// <summary>
        /// z blow factor
        /// </summary>
        public float m_fBlowFactorZ;
        /// <summary>
        /// barcode of block from construction who does the production
        /// </summary>
        public string m_sBlowFactorBarcode;
        /// <summary>
        /// batchnumber
        /// </summary>
        public string m_sBatchNumber;
        /// <summary>
        /// is default job?
        /// </summary>
        public bool m_bIsDefaultJob;
        /// <summary>
        /// is global state for example initialized
        /// </summary>
        public bool m_bIsGlobalState;

        /// <summary>
        /// constructor
        /// </summary>
        public SiSStackOrderInfo()
        { }
    }
}
