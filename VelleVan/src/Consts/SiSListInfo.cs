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
  public class SiSListInfo : SiSListItemInfoBase
  {
    public List<SiSToolAidItemInfo> m_aToolAidItems;
    public List<SiSToolAidAdminItemInfo> m_aToolAidAdminItems;
    public List<SiSSidePanelItemInfo> m_aSidePanelItems;
    public List<SiSScanbodyTypeInfo> m_aScanbodyTypes;
    public List<SiSTiBaseCompanyInfo> m_aTiBaseCompanies;
    public List<SiSTiBaseInfo> m_aTiBases;
    public List<SiSTiScanInfo> m_aTiScans;
    public List<SiSBlockInfo> m_aBlocks;
    public List<SiSDeviceInfo> m_aDevices;
    public List<SiSMillStackExportInfo> m_aMillStackExport;
    public List<SiSMaterial> m_aMaterials;
    public List<SiSBlockCompanyInfo> m_aMaterialCompanies;
    public SiEListType m_eType;
    public string m_sId;
    public string m_sTitle;
    public string m_sHeader;
    public SiSItemInfoBase m_addButton;
    public List<SiSMaterialClassInfo> m_aMaterialClasses;
    public List<SiSPortalLabProfileInfo> m_aPortalLabProfiles;
    public List<SiSScanObjectInfo> m_aScanObjects;
    public List<SiSBlockShadeColorInfo> m_aBlockShadeColor;
    public bool? m_tsIsIndented;
    public bool? m_tsIsSeparatorHidden;
    public bool? m_tsIsSeparatedFromTopGroup;
    public bool? m_tsIsSeparatedFromBottomGroup;

    public SiSListInfo()
    {
      m_eType = SiEListType.eLT_Ignore;
      m_sId = "##ignore##";
      m_sTitle = "##ignore##";
    }
  }
}
