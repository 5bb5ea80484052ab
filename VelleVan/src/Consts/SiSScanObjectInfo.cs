using System;
using System.Collections.Generic;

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
  public class SiSScanObjectInfo : SiSListItemInfoBase
  {
    public string m_sId;
    public SiEMainObjectType m_eMainObjectType;
    public SiESubObjectType m_eSubObjectType;
    public SiEScanObjectControlTarget m_eControlTarget;
    public SiEScanObjectMethod m_eScanObjectMethod;
    public SiEScanObjectScanMode m_eScanObjectScanMode;
    public string m_sPreviewGUID;
    public string m_sDisplayName;
    public SiEScanObjectAddonIcon m_eStatusIcon;
    public string m_sStatusIconToolTip;
    public bool? m_tsIsMandatory;
    public UInt32 m_uiContextOperations;
    public SiEScanObjectDragAndDropOperation m_eDragAndDropOperation;
    public List<SiSScanObjectInfo> m_aSubObjects;
    public string m_sDragAndDropSourceId;
    public bool? m_tsCanDrag;
    public List<string> m_aDragAndDropTargets;
    public SiEScanObjectDropTargetsRequest m_eDragAndDropListRequest;
    public List<string> m_aDragAndDropSwapTargets;
    public SiEScanObjectDropTargetsRequest m_eDragAndDropSwapListRequest;
    public SiEScanBodyObjectType m_eScanBodyType;
    public SiECaptureMode m_eObjectCaptureMode;
    public SiEObjectDieType m_eObjectDieType;

    public SiSScanObjectInfo()
    {
      m_sId = "##ignore##";
      m_eControlTarget = SiEScanObjectControlTarget.eSOCT_Unknown;
      m_eMainObjectType = SiEMainObjectType.eMOT_Unknown;
      m_eSubObjectType = SiESubObjectType.eSOT_Unknown;
      m_eScanObjectMethod = SiEScanObjectMethod.eSOM_Unknown;
      m_eScanObjectScanMode = SiEScanObjectScanMode.eSOSM_Unknown;
      m_sPreviewGUID = "##ignore##";
      m_sDisplayName = "##ignore##";
      m_eStatusIcon = SiEScanObjectAddonIcon.eSOAI_Unknown;
      m_sStatusIconToolTip = "##ignore##";
      m_uiContextOperations = 0;
      m_eDragAndDropOperation = SiEScanObjectDragAndDropOperation.eSODDO_None;
      m_sDragAndDropSourceId = "##ignore##";
      m_eDragAndDropListRequest = SiEScanObjectDropTargetsRequest.eSODTR_None;
      m_eDragAndDropSwapListRequest = SiEScanObjectDropTargetsRequest.eSODTR_None;
      m_eScanBodyType = SiEScanBodyObjectType.eSBOT_Unknown;
      m_eObjectCaptureMode = SiECaptureMode.eSOAM_Unknown;
      m_eObjectDieType = SiEObjectDieType.eODT_Unknown;
    }
  }
}
