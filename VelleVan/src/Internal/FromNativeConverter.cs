using System;
using System.Collections.Generic;
using VelleVan.Consts;

namespace VelleVan.Internal
{
    /// <summary>
    /// Takes the native messages of the GUI engine over into the handlers' stored messages and into the managed data.
    /// Unqualified struct names are the native ones; Consts. names the managed classes of the same name.
    /// </summary>
    internal static unsafe class FromNativeConverter
    {
        /// <summary>
        /// Copies the whole native message by value into the storage pStored points at. The cast is
        /// unchecked, so that storage must be at least as large as this struct and suitably
        /// aligned, or it is overrun. Pointers inside the struct are copied, not what they point
        /// to.
        /// </summary>
        public static void Convert(void* pStored, SiCRTMessageGUIPortalCommonContextLevel2* pMessage)
        {
            *(SiCRTMessageGUIPortalCommonContextLevel2*)pStored = *pMessage;
        }

        public static Consts.SiSMessageGUIPortalCommonContextData Convert(SiCRTMessageGUIPortalCommonContextLevel2* pMessage)
        {
            return new Consts.SiSMessageGUIPortalCommonContextData();
        }

        public static void Convert(void* pStored, SiCRTMessageGUIShortcutAction* pMessage)
        {
            *(SiCRTMessageGUIShortcutAction*)pStored = *pMessage;
        }

        public static Consts.SiSMessageGUIShortcutActionData Convert(SiCRTMessageGUIShortcutAction* pMessage)
        {
            return new Consts.SiSMessageGUIShortcutActionData();
        }

        public static void Convert(void* pStored, SiCRTMessageGUIShowMagazinInputLevel3* pMessage)
        {
            *(SiCRTMessageGUIShowMagazinInputLevel3*)pStored = *pMessage;
        }

        public static Consts.SiSDMUMagazineType Convert(SiCRTMessageGUIShowMagazinInputLevel3* pMessage)
        {
            return new Consts.SiSDMUMagazineType();
        }

        /// <summary>
        /// The stored copy keeps m_pJobInfoList as a raw pointer into the sender's memory.
        /// Converting the stored message later is only valid while that list still exists.
        /// </summary>
        public static void Convert(void* pStored, SiCRTMessageGUIStackShowDetailsLevel2* pMessage)
        {
            *(SiCRTMessageGUIStackShowDetailsLevel2*)pStored = *pMessage;
        }

        /// <summary>
        /// The result no longer refers to native memory: each string is copied out, and each job
        /// entry becomes a new managed object.
        /// </summary>
        public static Consts.SiSStackOrderInfo Convert(SiCRTMessageGUIStackShowDetailsLevel2* p)
        {
            Consts.SiSStackOrderInfo x = new Consts.SiSStackOrderInfo();
            // new string on a fixed buffer reads up to the first null character. Every text field
            // must therefore be null-terminated within its buffer, or the read runs past it.
            x.m_sStackOrderID = new string(p->m_sStackOrderID);
            x.m_sStackPath = new string(p->m_sStackPath);
            x.m_sDescription = new string(p->m_sDescription);
            x.m_sDate = new string(p->m_sDate);
            // Enum casts do not check the value; a number with no matching member comes through as
            // an undefined enum value, not as an error.
            x.m_eStatus = (SiEStackStatus)p->m_eStatus;
            x.m_sMaterialCompany = new string(p->m_sMaterialCompany);
            x.m_iMaterialCompanyID = p->m_iMaterialCompanyID;
            x.m_sMaterialName = new string(p->m_sMaterialName);
            x.m_iMaterialID = p->m_iMaterialID;
            x.m_sMaterialType = new string(p->m_sMaterialType);
            x.m_iMaterialTypeID = p->m_iMaterialTypeID;
            x.m_sBlockName = new string(p->m_sBlockName);
            x.m_iBlockID = p->m_iBlockID;
            x.m_sBlockColor = new string(p->m_sBlockColor);
            x.m_sTechnican = new string(p->m_sTechnican);
            x.m_sDeviceName = new string(p->m_sDeviceName);
            x.m_sGUIDStackThumbnail = new string(p->m_sGUIDStackThumbnail);
            x.m_fRequiredBlockLength = p->m_fRequiredBlockLength;
            x.m_fResidualBlockLength = p->m_fResidualBlockLength;
            x.m_bShowBlockLength = p->m_bShowBlockLength;
            x.m_sBlockLengthUnit = new string(p->m_sBlockLengthUnit);
            x.m_eDisplayType = (SiEStackDisplayType)p->m_eDisplayType;
            x.m_sRemainingBlockName = new string(p->m_sRemainingBlockName);
            x.m_iProcessingModeEnum = p->m_iProcessingModeEnum;
            x.m_iDeviceGroupTypeEnum = p->m_iDeviceGroupTypeEnum;
            x.m_iPrintingModeEnum = p->m_iPrintingModeEnum;
            x.m_iPixelSizeEnum = p->m_iPixelSizeEnum;
            x.m_fBlowFactorX = p->m_fBlowFactorX;
            x.m_fBlowFactorY = p->m_fBlowFactorY;
            x.m_fBlowFactorZ = p->m_fBlowFactorZ;
            x.m_sBlowFactorBarcode = new string(p->m_sBlowFactorBarcode);
            x.m_sBatchNumber = new string(p->m_sBatchNumber);
            x.m_bIsDefaultJob = p->m_bIsDefaultJob;
            x.m_bIsGlobalState = p->m_bIsGlobalState;
            // The list always exists and is empty when the count is zero; m_pJobInfoList is then
            // never read, so it may be null.
            x.m_eJobInfoList = new List<Consts.SiSStackJobInfo>();
            // m_uiJobInfoCount alone bounds the loop, so m_pJobInfoList must hold at least that
            // many entries.
            for (uint i = 0; i < p->m_uiJobInfoCount; i++)
            {
                // Indexing steps by the size of the declared SiSStackJobInfo, so that declaration
                // must match the sender's layout entry for entry.
                x.m_eJobInfoList.Add(Convert(&p->m_pJobInfoList[i]));
            }
            return x;
        }

        /// <summary>
        /// The parameter is the native struct and the result is the managed class of the same name;
        /// the unqualified name resolves to the native one.
        /// </summary>
        private static Consts.SiSStackJobInfo Convert(SiSStackJobInfo* p)
        {
            Consts.SiSStackJobInfo x = new Consts.SiSStackJobInfo();
            x.m_eMessageMode = (SiEJobListMessageMode)p->m_eMessageMode;
            x.m_sID = new string(p->m_sID);
            x.m_sStackJobID = new string(p->m_sStackJobID);
            x.m_sStackJobPath = new string(p->m_sStackJobPath);
            x.m_sDentist = new string(p->m_sDentist);
            x.m_sOrdernumber = new string(p->m_sOrdernumber);
            x.m_sPatient = new string(p->m_sPatient);
            x.m_sTechnican = new string(p->m_sTechnican);
            x.m_sDate = new string(p->m_sDate);
            x.m_sRestorationElementID = new string(p->m_sRestorationElementID);
            x.m_sToothNumber = new string(p->m_sToothNumber);
            x.m_sMaterialCompany = new string(p->m_sMaterialCompany);
            x.m_sMaterialName = new string(p->m_sMaterialName);
            x.m_eStackJobStatus = (SiEJobStatus)p->m_eStackJobStatus;
            x.m_sStackJobStatusTooltip = new string(p->m_sStackJobStatusTooltip);
            x.m_sGUIDRestorationThumbnail = new string(p->m_sGUIDRestorationThumbnail);
            x.m_sElementID = new string(p->m_sElementID);
            x.m_uiRestorationCounter = p->m_uiRestorationCounter;
            x.m_uiMaterialID = p->m_uiMaterialID;
            x.m_uiMaterialCompanyID = p->m_uiMaterialCompanyID;
            x.m_sExportDate = new string(p->m_sExportDate);
            x.m_uiSegmentNo = p->m_uiSegmentNo;
            x.m_bUpperJaw = p->m_bUpperJaw;
            x.m_iDeviceGroupTypeEnum = p->m_iDeviceGroupTypeEnum;
            x.m_fWidthX = p->m_fWidthX;
            x.m_fLengthY = p->m_fLengthY;
            x.m_fHeightZ = p->m_fHeightZ;
            x.m_fSizeXHeightOptimized = p->m_fSizeXHeightOptimized;
            x.m_fSizeYHeightOptimized = p->m_fSizeYHeightOptimized;
            x.m_fSizeZHeightOptimized = p->m_fSizeZHeightOptimized;
            x.m_firstTooth = p->m_firstTooth;
            x.m_lastTooth = p->m_lastTooth;
            x.m_sMaterialClassColorHEXRGB = new string(p->m_sMaterialClassColorHEXRGB);
            x.m_eDetailLevel = (EDetailLevel)p->m_eDetailLevel;
            x.m_eStackRestorationType = (EStackRestorationType)p->m_eStackRestorationType;
            x.m_iCAMInterfaceEDesignMode = p->m_iCAMInterfaceEDesignMode;
            x.m_sBottomBurType = new string(p->m_sBottomBurType);
            return x;
        }
    }
}
