namespace VelleVan.Consts
{
    // The enums of the GUI vocabulary that Consts.cs does not hold, with the members that the files name.
    public enum EBlankType { eBLT_BlankUnknown }
    /// <summary>
    /// An enum with no members still has 0 as its default, so every field of this type starts at 0.
    /// </summary>
    public enum EDetailLevel { }
    /// <summary>
    /// A single named member is 0, the default. A test against it also matches a field that was
    /// never set.
    /// </summary>
    public enum EInterfaceRestorationDesignMode { eIRDM_Unknown }
    public enum EInterfaceRestorationType { eIRT_RestorationUnknown }
    public enum EMillMode { }
    public enum EMillModeFeedback { }
    public enum EMillOptions { }
    public enum EStackRestorationType { eSTRT_RestorationUnknown }
    public enum SiEAddonIconType { eAIT_None }
    public enum SiEDatabaseSelection { }
    /// <summary>
    /// Member names carry a prefix built from the enum name's initials; for example, eDF_ belongs
    /// to SiEDeviceFamily.
    /// </summary>
    public enum SiEDeviceFamily { eDF_Ignore }
    public enum SiEDeviceStatus { eDS_Ignore }
    public enum SiEDeviceStatusIcon { eDSI_Ignore }
    public enum SiEDeviceType { eDT_Ignore }
    public enum SiEDisabledConfigText { }
    public enum SiEDisabledDeviceToolTip { eDIDTT_Ignore }
    public enum SiEDisabledToolTip { eDTT_Ignore }
    public enum SiEDockBarElementStatus { eDBES_Ignore }
    public enum SiEElementJaw { eEJ_Unknown }
    public enum SiEExtendedConfigInfo { }
    public enum SiEExtendedDockBarTransformation { eEDBT_Ignore }
    public enum SiEExtractionUnits { }
    public enum SiEFileDialogType { }
    public enum SiEGUIControlGroupStackDirection { eCGSD_Ignore }
    public enum SiEGUIControlType { eGCT_Unknown }
    public enum SiEGenericMachineAction { }
    public enum SiEGenericMachinesCommand { }
    public enum SiEGuiKeyFilter { }
    public enum SiEHintId { }
    public enum SiEHintType { }
    public enum SiEInstrumentShapeSelection { }
    public enum SiEInterfaces { eI_Ignore }
    public enum SiEItemAction { }
    public enum SiEItemKind { }
    public enum SiEJawInfo { eJI_Ignore }
    public enum SiEJobListMessageMode { }
    public enum SiEJobStatus { eJS_Ignore }
    public enum SiEListMenuItemFunction { }
    public enum SiEListType { eLT_Ignore }
    public enum SiEMCXLAction { }
    /// <summary>
    /// eMCT_OpenFileDialog is 0, and so the value of an unset field; eMCT_OpenFolderDialog is 1.
    /// </summary>
    public enum SiEMachineControlType { eMCT_OpenFileDialog, eMCT_OpenFolderDialog }
    public enum SiEMachinePropertyDialogType { eMPDT_Ignore }
    public enum SiEMainObjectType { eMOT_Unknown }
    public enum SiEManualOptionSelection { }
    public enum SiEMillOptionsItemType { }
    public enum SiEMillSpindleType { }
    public enum SiEMultiBlockAdapterItemState { }
    public enum SiEMultiBlockAdapterPosition { }
    public enum SiEObjectDieType { eODT_Unknown }
    public enum SiEOrthoExportItemFunction { }
    public enum SiEOrthoExportItemGroup { }
    public enum SiEParameterControlType { }
    public enum SiEParameterGroup { ePG_Unknown }
    public enum SiEParameterVisualValue { }
    public enum SiEPrintJobAction { }
    public enum SiEPrinterPixelSize { }
    public enum SiEPrintingMode { }
    public enum SiERestorationElementLayer { eREL_Ignore }
    public enum SiERestorationLayer { eRL_Ignore }
    public enum SiERestorationMode { eRM_Ignore }
    public enum SiERestorationTypeDesignModeCombination { eRTDM_Unknown }
    public enum SiEScanBodyObjectType { eSBOT_Unknown }
    public enum SiEScanObjectAddonIcon { eSOAI_Unknown }
    public enum SiEScanObjectControlTarget { eSOCT_Unknown }
    /// <summary>
    /// None is 0 for this enum and the next, so an unset field reads as no operation or no request.
    /// </summary>
    public enum SiEScanObjectDragAndDropOperation { eSODDO_None }
    public enum SiEScanObjectDropTargetsRequest { eSODTR_None }
    public enum SiEScanObjectMethod { eSOM_Unknown }
    public enum SiEScanObjectScanMode { eSOSM_Unknown }
    public enum SiESelectionLevel { eSL_Ignore }
    public enum SiESelectionListSortType { }
    public enum SiESelectionListType { }
    public enum SiESelectionTarget { }
    public enum SiESelectionTargetKind { }
    public enum SiESidePanelDockingState { eSPDS_Ignore }
    public enum SiESidePanelItemGroup { eSPIG_Unknown }
    public enum SiESidePanelItemToolTip { eSPITT_Ignore }
    public enum SiESidePanelItemType { eSPIT_Unknown }
    public enum SiEStackDisplayType { }
    public enum SiEStackExport { }
    public enum SiEStackStatus { eSS_Ignore }
    public enum SiESubObjectType { eSOT_Unknown }
    public enum SiEToolAidFunction { }
    public enum SiETooltipDetails { eTTD_Ignore }
    public enum SiEToothBurStatus { eTBS_Ignore }
    public enum SiEToothState { }
    public enum SiETreatmentStepType { }
    public enum SiEViewOptionsAlignment { }
    public enum SiEViewOptionsItemType { eVOIT_Unknown }
    public enum SiEViewOptionsMode { eVOM_Unknown }
    public enum SiEViewOptionsType { eVOT_Unknown }
    /// <summary>
    /// Values follow declaration order from 0, so adding a member before an existing one changes
    /// that member's number.
    /// </summary>
    public enum SiEVolumeImportAction { }
}
