using System;
using System.Collections.Generic;
using System.Windows.Threading;

using VelleVan;
using VelleVan.Consts;

#if CommonAPiKomodo
using AutoGenViewModel.BaseClasses;
#else
using Evvovik.GUI.ViewModel.BaseClasses;
#endif

namespace VelleVan.Consts
{
  [Serializable]
  public  class SiSMessageGUISelectionListData : SiSItemInfoBase
  {
    /// SiCSelectionListKey
    public SiCSelectionListKey selectionListKey;    // SiCSelectionListKey
    /// SiEGuiKeyFilter
    public SiEGuiKeyFilter eSelectionListKeyFilter;    // SiEGuiKeyFilter
    /// SiCSelectionListKey
    public SiCSelectionListKey parentSelectionListKey;    // SiCSelectionListKey
    /// SiESelectionListType
    public SiESelectionListType eSelectionListType;    // SiESelectionListType
    /// SiESelectionListSortType
    public SiESelectionListSortType eSortType;    // SiESelectionListSortType
    /// SiSSidePanelOptions
    public SiSSidePanelOptions sidePanelOptions;    // SiSSidePanelOptions
    /// SiSStringKeyValuePair[]
    public List<SiSStringKeyValuePair> optionalParameters;    // List<SiSStringKeyValuePair>
    /// SiSDeviceInfo[]
    public List<SiSDeviceInfo> aDeviceList;    // List<SiSDeviceInfo>
    /// SiSBlockInfo[]
    public List<SiSBlockInfo> aBlockList;    // List<SiSBlockInfo>
    /// SiSPatient[]
    public List<SiSPatient> aPatientList;    // List<SiSPatient>
    /// SiSCaseInfo[]
    public List<SiSCaseInfo> aCaseList;    // List<SiSCaseInfo>
    /// SiSRestorationTypeInfo[]
    public List<SiSRestorationTypeInfo> aRestorationTypeList;    // List<SiSRestorationTypeInfo>
    /// SiSDesignModeInfo[]
    public List<SiSDesignModeInfo> aDesignModeList;    // List<SiSDesignModeInfo>
    /// SiSMaterial[]
    public List<SiSMaterial> aMaterialList;    // List<SiSMaterial>
    /// SiSMillModeInfo[]
    public List<SiSMillModeInfo> aMillModeList;    // List<SiSMillModeInfo>
    /// SiSMillOptionsInfo[]
    public List<SiSMillOptionsInfo> aMillOptionsList;    // List<SiSMillOptionsInfo>
    /// SiSBlockCompanyInfo[]
    public List<SiSBlockCompanyInfo> aBlockCompanyList;    // List<SiSBlockCompanyInfo>
    /// SiSThumbnailInfo[]
    public List<SiSThumbnailInfo> aThumbnailList;    // List<SiSThumbnailInfo>
    /// SiSToothInfo[]
    public List<SiSToothInfo> aToothList;    // List<SiSToothInfo>
    /// SiSBagelItemInfo[]
    public List<SiSBagelItemInfo> aBagelItemList;    // List<SiSBagelItemInfo>
    /// SiSAcqAreaInfo[]
    public List<SiSAcqAreaInfo> aAcqAreaList;    // List<SiSAcqAreaInfo>
    /// SiSAcqAreaCalculationInfo[]
    public List<SiSAcqAreaCalculationInfo> aAcqAreaCalculationList;    // List<SiSAcqAreaCalculationInfo>
    /// SiSConfigInfo[]
    public List<SiSConfigInfo> aConfigList;    // List<SiSConfigInfo>
    /// SiSConfigParametersInfo[]
    public List<SiSConfigParametersInfo> aParametersList;    // List<SiSConfigParametersInfo>
    /// SiSConfigOptionInfo[]
    public List<SiSConfigOptionInfo> aConfigOptionsList;    // List<SiSConfigOptionInfo>
    /// SiSConfigGenericMachinesInfo[]
    public List<SiSConfigGenericMachinesInfo> aConfigGenericMachinesList;    // List<SiSConfigGenericMachinesInfo>
    /// SiSGenericMachineInfo[]
    public List<SiSGenericMachineInfo> aGenericMachineList;    // List<SiSGenericMachineInfo>
    /// SiSConfigDeviceInfo[]
    public List<SiSConfigDeviceInfo> aConfigDeviceList;    // List<SiSConfigDeviceInfo>
    /// SiSConfigBlueCamInfo[]
    public List<SiSConfigBlueCamInfo> aConfigBlueCamList;    // List<SiSConfigBlueCamInfo>
    /// SiSConfigInEosBlueInfo[]
    public List<SiSConfigInEosBlueInfo> aConfigInEosBlueList;    // List<SiSConfigInEosBlueInfo>
    /// SiSConfigCCTCamInfo[]
    public List<SiSConfigCCTCamInfo> aConfigCCTCamList;    // List<SiSConfigCCTCamInfo>
    /// SiSConfigQCCCamInfo[]
    public List<SiSConfigQCCCamInfo> aConfigQCCCamList;    // List<SiSConfigQCCCamInfo>
    /// SiSConfigInEos2Info[]
    public List<SiSConfigInEos2Info> aConfigInEos2List;    // List<SiSConfigInEos2Info>
    /// SiSConfigInEos2MInfo[]
    public List<SiSConfigInEos2MInfo> aConfigInEos2MList;    // List<SiSConfigInEos2MInfo>
    /// SiSConfigLanguageInfo[]
    public List<SiSConfigLanguageInfo> aConfigLanguageList;    // List<SiSConfigLanguageInfo>
    /// SiSBlockColorInfo[]
    public List<SiSBlockColorInfo> aBlockColorList;    // List<SiSBlockColorInfo>
    /// SiSBridgeElementInfo[]
    public List<SiSBridgeElementInfo> aBridgeElementList;    // List<SiSBridgeElementInfo>
    /// SiSAcqLiveViewOptionInfo[]
    public List<SiSAcqLiveViewOptionInfo> aAcqLiveViewOptionList;    // List<SiSAcqLiveViewOptionInfo>
    /// SiSRestorationElementSelectorInfo[]
    public List<SiSRestorationElementSelectorInfo> aRestorationElementSelectorList;    // List<SiSRestorationElementSelectorInfo>
    /// SiSSidePanelItemInfo[]
    public List<SiSSidePanelItemInfo> aSidePanelItemList;    // List<SiSSidePanelItemInfo>
    /// SiSViewOptionsItemInfo[]
    public List<SiSViewOptionsItemInfo> aViewOptionsItemList;    // List<SiSViewOptionsItemInfo>
    /// SiSAddDeviceInfo[]
    public List<SiSAddDeviceInfo> aAddDeviceInfoList;    // List<SiSAddDeviceInfo>
    /// SiSDeviceConfigurationMCL[]
    public List<SiSDeviceConfigurationMCL> aDeviceConfigurationMCL;    // List<SiSDeviceConfigurationMCL>
    /// SiSDeviceConfigurationMCXL[]
    public List<SiSDeviceConfigurationMCXL> aDeviceConfigurationMCXL;    // List<SiSDeviceConfigurationMCXL>
    /// SiSToolAidItemInfo[]
    public List<SiSToolAidItemInfo> aToolAidItemList;    // List<SiSToolAidItemInfo>
    /// SiSToolAidAdminItemInfo[]
    public List<SiSToolAidAdminItemInfo> aToolAidAdminItemList;    // List<SiSToolAidAdminItemInfo>
    /// SiSParameterGroupItemInfo[]
    public List<SiSParameterGroupItemInfo> aParameterGroup;    // List<SiSParameterGroupItemInfo>
    /// SiSTiBaseCompanyInfo[]
    public List<SiSTiBaseCompanyInfo> aTiBaseCompanyList;    // List<SiSTiBaseCompanyInfo>
    /// SiSTiBaseInfo[]
    public List<SiSTiBaseInfo> aTiBaseList;    // List<SiSTiBaseInfo>
    /// SiSTiBaseConnectionInfo[]
    public List<SiSTiBaseConnectionInfo> aTiBaseConnectionList;    // List<SiSTiBaseConnectionInfo>
    /// SiSConfigOptionInfo[]
    public List<SiSConfigOptionInfo> aConfigOption;    // List<SiSConfigOptionInfo>
    /// SiSThumbnailOptionsInfo[]
    public List<SiSThumbnailOptionsInfo> aThumbnailOptionsList;    // List<SiSThumbnailOptionsInfo>
    /// SiSThumbnailModifyInfo[]
    public List<SiSThumbnailModifyInfo> aThumbnailModifyList;    // List<SiSThumbnailModifyInfo>
    /// SiSThumbnailFilterInfo[]
    public List<SiSThumbnailFilterInfo> aThumbnailFilterList;    // List<SiSThumbnailFilterInfo>
    /// SiSThumbnailSelectInfo[]
    public List<SiSThumbnailSelectInfo> aThumbnailSelectList;    // List<SiSThumbnailSelectInfo>
    /// SiSAcqAddAreaInfo[]
    public List<SiSAcqAddAreaInfo> aAddAreaList;    // List<SiSAcqAddAreaInfo>
    /// SiSMaterialClassInfo[]
    public List<SiSMaterialClassInfo> aMaterialClassList;    // List<SiSMaterialClassInfo>
    /// SiSShadeGroupInfo[]
    public List<SiSShadeGroupInfo> aShadeGroupList;    // List<SiSShadeGroupInfo>
    /// SiSShadeGuideInfo[]
    public List<SiSShadeGuideInfo> aShadeGuideList;    // List<SiSShadeGuideInfo>
    /// SiSShadeColorInfo[]
    public List<SiSShadeColorInfo> aShadeColorList;    // List<SiSShadeColorInfo>
    /// SiSRecentFileInfo[]
    public List<SiSRecentFileInfo> aRecentFilesList;    // List<SiSRecentFileInfo>
    /// SiSToothSelectorItemInfo[]
    public List<SiSToothSelectorItemInfo> aToothSelectorList;    // List<SiSToothSelectorItemInfo>
    ///  SiSDragDropResponseInfo[]
    public List<SiSDragDropResponseInfo> aDragDropResponseList;    // List<SiSDragDropResponseInfo>
    /// SiSStackOrderInfo[]
    public List<SiSStackOrderInfo> aStackOrderList;    // List<SiSStackOrderInfo>
    /// SiSStackJobInfo[]
    public List<SiSStackJobInfo> aStackJobList;    // List<SiSStackJobInfo>
    /// SiSStackLegendInfo[]
    public List<SiSStackLegendInfo> aStackLegendList;    // List<SiSStackLegendInfo>
    /// SiSOrthoExportInfo[]
    public List<SiSOrthoExportInfo> aOrthoExportList;    // List<SiSOrthoExportInfo>
    /// SiSModelGenLegendInfo[]
    public List<SiSModelGenLegendInfo> aModelGenLegendList;    // List<SiSModelGenLegendInfo>
    /// SiSModelGenBasePlateInfo[]
    public List<SiSModelGenBasePlateInfo> aModelGenBasePlateList;    // List<SiSModelGenBasePlateInfo>
    /// SiSMillStackExportInfo[]
    public List<SiSMillStackExportInfo> aMillStackExportList;    // List<SiSMillStackExportInfo>
    /// SiSDockIconPresenter[]
    public List<SiSDockIconPresenter> aDockIconPresenterList;    // List<SiSDockIconPresenter>
    /// SiSFeaturePointInfo[]
    public List<SiSFeaturePointInfo> aFeaturePointList;    // List<SiSFeaturePointInfo>
    /// SiSModelAnalysisItemInfo[]
    public List<SiSModelAnalysisItemInfo> aModelAnalysisItemList;    // List<SiSModelAnalysisItemInfo>
    /// SiSDentineBlockInfo[]
    public List<SiSDentineBlockInfo> aDentineBlockList;    // List<SiSDentineBlockInfo>
    /// SiSConfigPluginInfo[]
    public List<SiSConfigPluginInfo> aConfigPlugin;    // List<SiSConfigPluginInfo>
    /// SiSConfigPluginInfo[]
    public List<SiSConfigPluginInfo> aConfigPluginList;    // List<SiSConfigPluginInfo>
    /// SiSScanbodyTypeInfo[]
    public List<SiSScanbodyTypeInfo> aScanbodyTypeList;    // List<SiSScanbodyTypeInfo>
    /// SiSTiScanInfo[]
    public List<SiSTiScanInfo> aTiScanList;    // List<SiSTiScanInfo>
    /// SiSMaterialProcessing[]
    public List<SiSMaterialProcessing> aMaterialProcessingList;    // List<SiSMaterialProcessing>
    /// SiSScanBodyOnePieceInfo[]
    public List<SiSScanBodyOnePieceInfo> aScanbodyOnePieceList;    // List<SiSScanBodyOnePieceInfo>
    /// SiSFilterOptionsItemInfo[]
    public List<SiSFilterOptionsItemInfo> aFilterOptionItemList;    // List<SiSFilterOptionsItemInfo>
    /// SiSCerecGuideTypeInfo[]
    public List<SiSCerecGuideTypeInfo> aCerecGuideTypeList;    // List<SiSCerecGuideTypeInfo>
    /// SiSStackAdditionalInfo[]
    public List<SiSStackAdditionalInfo> aStackAdditionalList;    // List<SiSStackAdditionalInfo>
    /// SiSStackBlockInfo[]
    public List<SiSStackBlockInfo> aStackBlockList;    // List<SiSStackBlockInfo>
    /// SiSMultiblockAdapterItemInfo[]
    public List<SiSMultiblockAdapterItemInfo> aMultiblockAdapterItemList;    // List<SiSMultiblockAdapterItemInfo>
    /// SiSImplantConnectionTypeInfo[]
    public List<SiSImplantConnectionTypeInfo> aImplantConnectionTypeInfoList;    // List<SiSImplantConnectionTypeInfo>
    /// SiSConfigDeviceServiceInfo[]
    public List<SiSConfigDeviceServiceInfo> aDeviceServiceList;    // List<SiSConfigDeviceServiceInfo>
    /// SiSCaseDetailsRestorationInfo[]
    public List<SiSCaseDetailsRestorationInfo> aCaseDetailsRestorationList;    // List<SiSCaseDetailsRestorationInfo>
    /// SiSSystemMenuItemInfo[]
    public List<SiSSystemMenuItemInfo> aSystemMenuItemInfo;    // List<SiSSystemMenuItemInfo>
    /// SiSParameterSetDTOInfo[]
    public List<SiSParameterSetDTOInfo> aParameterSetDTOList;    // List<SiSParameterSetDTOInfo>
    /// SiSImplantInfo[]
    public List<SiSImplantInfo> aImplantList;    // List<SiSImplantInfo>
    /// SiSMultiUnitAbutmentInfo[]
    public List<SiSMultiUnitAbutmentInfo> aMultiUnitAbutmentList;    // List<SiSMultiUnitAbutmentInfo>
    /// SiSAdhesiveCapInfo[]
    public List<SiSAdhesiveCapInfo> aAdhesiveCapList;    // List<SiSAdhesiveCapInfo>
    /// SiSPickPointInfo[]
    public List<SiSPickPointInfo> aPickPointInfoList;    // List<SiSPickPointInfo>
    /// SiSListInfo[]
    public List<SiSListInfo> aListInfoList;    // List<SiSListInfo>
    /// SiSDetailLevel[]
    public List<SiSDetailLevel> aDetailLevel;    // List<SiSDetailLevel>
    /// SiSSidePanelLabelValueInfo[]
    public List<SiSSidePanelLabelValueInfo> aLabelValueInfoList;    // List<SiSSidePanelLabelValueInfo>
    /// SiSScanObjectInfo[]
    public List<SiSScanObjectInfo> aScanObjectInfoList;    // List<SiSScanObjectInfo>
    /// SiSExtendedCaseDetailsRestorationElementInfo[]
    public List<SiSExtendedCaseDetailsRestorationElementInfo> aCaseDetailsCompactRestorationList;    // List<SiSExtendedCaseDetailsRestorationElementInfo>
    /// SiSGUIControlInfo[]
    public List<SiSGUIControlInfo> aCaseDetailsRestorationOptionsList;    // List<SiSGUIControlInfo>
    /// SiSVolumeInfo[]
    public List<SiSVolumeInfo> aVolumeInfoList;    // List<SiSVolumeInfo>
    /// SiSCaseDetailsOptionInfo[]
    public List<SiSCaseDetailsOptionInfo> aCaseDetailsOptionInfoList;    // List<SiSCaseDetailsOptionInfo>
    /// SiSMainSceneHintInfo[]
    public List<SiSMainSceneHintInfo> aMainSceneHintInfoList;    // List<SiSMainSceneHintInfo>
    /// SiSActionItemInfo[]
    public List<SiSActionItemInfo> aActionItemInfoList;    // List<SiSActionItemInfo>
    /// SiSConfigArchiveInfo[]
    public List<SiSConfigArchiveInfo> aConfigArchiveList;    // List<SiSConfigArchiveInfo>
    /// SiSTreatmentStepInfo[]
    public List<SiSTreatmentStepInfo> aTreatmentStepInfoList;    // List<SiSTreatmentStepInfo>
    /// SiSDockItemStateInfo[]
    public List<SiSDockItemStateInfo> aDockItemStateInfoList;    // List<SiSDockItemStateInfo>
    /// SiSStorageServerItemInfo[]
    public List<SiSStorageServerItemInfo> aServerItemInfoList;    // List<SiSStorageServerItemInfo>
    /// SiSCAMBlankInfo
    public SiSCAMBlankInfo BlankInfo;    // SiSCAMBlankInfo
    /// SiSCAMPrintJobInfo
    public SiSCAMPrintJobInfo PrintJobInfo;    // SiSCAMPrintJobInfo
    public override string ToString()
    {
      string tmp = String.Format("({0}), {1}, {2}", this.selectionListKey, this.eMsgAction, this.eSelectionListType);

      return tmp;
    }
  }
}
