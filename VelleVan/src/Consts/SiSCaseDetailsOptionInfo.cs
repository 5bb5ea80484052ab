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
  public class SiSCaseDetailsOptionInfo : SiSListItemInfoBase
  {
    public SiEToolAidFunction m_eToolAidFunction;
    public string m_sDisabledMessage;
    public bool? m_tsHasSubContent;
    public bool? m_tsIsSubContentChecked;
  }
}
