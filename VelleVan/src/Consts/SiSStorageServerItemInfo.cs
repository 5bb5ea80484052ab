using System;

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
  public class SiSStorageServerItemInfo : SiSListItemInfoBase
  {
    public string m_sGUID;
    public SiEItemAction m_eItemAction;
    public SiEItemKind m_eItemKind;
    public int m_iDeviceGroupTypeEnum;
  }
}
