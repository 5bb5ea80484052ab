// Stand-in for the native GUI message engine's runtime messages (VelleVan_CPP, not available here): the structs that
// the engine hands to the managed handlers' proxies, holding the messages' value fields (strings as native wide
// strings, enums as int) and, for the stack order, its job list.

/// <summary>
/// The three messages whose managed data holds no fields.
/// </summary>
public struct SiCRTMessageGUIPortalCommonContextLevel2
{
}

public struct SiCRTMessageGUIShortcutAction
{
}

public struct SiCRTMessageGUIShowMagazinInputLevel3
{
}

/// <summary>
/// The details of one stack order, with its job list.
/// </summary>
public unsafe struct SiCRTMessageGUIStackShowDetailsLevel2
{
    public char* m_sStackOrderID;
    public char* m_sStackPath;
    public char* m_sDescription;
    public char* m_sDate;
    public int m_eStatus;
    public char* m_sMaterialCompany;
    public int m_iMaterialCompanyID;
    public char* m_sMaterialName;
    public int m_iMaterialID;
    public char* m_sMaterialType;
    public int m_iMaterialTypeID;
    public char* m_sBlockName;
    public int m_iBlockID;
    public char* m_sBlockColor;
    public char* m_sTechnican;
    public char* m_sDeviceName;
    public char* m_sGUIDStackThumbnail;
    public float m_fRequiredBlockLength;
    public float m_fResidualBlockLength;
    public bool m_bShowBlockLength;
    public char* m_sBlockLengthUnit;
    public int m_eDisplayType;
    public char* m_sRemainingBlockName;
    public int m_iProcessingModeEnum;
    public int m_iDeviceGroupTypeEnum;
    public int m_iPrintingModeEnum;
    public int m_iPixelSizeEnum;
    public float m_fBlowFactorX;
    public float m_fBlowFactorY;
    public float m_fBlowFactorZ;
    public char* m_sBlowFactorBarcode;
    public char* m_sBatchNumber;
    public bool m_bIsDefaultJob;
    public bool m_bIsGlobalState;
    public SiSStackJobInfo* m_pJobInfoList;
    public uint m_uiJobInfoCount;
}

public unsafe struct SiSStackJobInfo
{
    public int m_eMessageMode;
    public char* m_sID;
    public char* m_sStackJobID;
    public char* m_sStackJobPath;
    public char* m_sDentist;
    public char* m_sOrdernumber;
    public char* m_sPatient;
    public char* m_sTechnican;
    public char* m_sDate;
    public char* m_sRestorationElementID;
    public char* m_sToothNumber;
    public char* m_sMaterialCompany;
    public char* m_sMaterialName;
    public int m_eStackJobStatus;
    public char* m_sStackJobStatusTooltip;
    public char* m_sGUIDRestorationThumbnail;
    public char* m_sElementID;
    public uint m_uiRestorationCounter;
    public uint m_uiMaterialID;
    public uint m_uiMaterialCompanyID;
    public char* m_sExportDate;
    public uint m_uiSegmentNo;
    public bool m_bUpperJaw;
    public int m_iDeviceGroupTypeEnum;
    public float m_fWidthX;
    public float m_fLengthY;
    public float m_fHeightZ;
    public float m_fSizeXHeightOptimized;
    public float m_fSizeYHeightOptimized;
    public float m_fSizeZHeightOptimized;
    public uint m_firstTooth;
    public uint m_lastTooth;
    public char* m_sMaterialClassColorHEXRGB;
    public int m_eDetailLevel;
    public int m_eStackRestorationType;
    public int m_iCAMInterfaceEDesignMode;
    public char* m_sBottomBurType;
}

/// <summary>
/// The file dialog and selection list messages point to the engine's message, which holds the user data.
/// </summary>
public unsafe struct SiCRTMessageGUIShowFileDialog
{
    public SiCMessageGUIShowFileDialog* m_pMessage;
}

public struct SiCMessageGUIShowFileDialog
{
    public SiSFileDialogData m_UserData;
}

public unsafe struct SiSFileDialogData
{
    public int m_eFileDialogType;
    public bool m_bAddExtension;
    public bool m_bCheckFileExists;
    public bool m_bCheckPathExists;
    public char* m_sDefaultExt;
    public bool m_bMultiSelect;
    public char* m_sFilter;
    public int m_iFilterIndex;
    public char* m_sInitialDirectory;
    public int m_iOptions;
    public char* m_sTitle;
    public bool m_bValidateNames;
    public bool m_bRestoreDirectory;
    public bool m_bReadOnlyChecked;
    public bool m_bShowReadOnly;
    public bool m_bCreatePrompt;
    public bool m_bOverwritePrompt;
}

public unsafe struct SiCRTMessageGUISelectionListLevel2
{
    public SiCMessageGUISelectionListLevel2* m_pMessage;
}

public struct SiCMessageGUISelectionListLevel2
{
    public SiSMessageGUISelectionListData m_UserData;
}

public struct SiSMessageGUISelectionListData
{
    public SiCSelectionListKey selectionListKey;
    public int eSelectionListKeyFilter;
    public SiCSelectionListKey parentSelectionListKey;
    public int eSelectionListType;
    public int eSortType;
    public int eMsgAction;
}

public unsafe struct SiCSelectionListKey
{
    public int m_eTarget;
    public int m_eTargetKind;
    public char* m_sTargetID;
}
