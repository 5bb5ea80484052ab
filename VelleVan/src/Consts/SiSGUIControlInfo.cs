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
  public class SiSGUIControlInfo : SiSListItemInfoBase
  {
    public bool m_bIsMandatory;
    public SiEGUIControlType m_eControlType;
    public int m_iControlID;
    public int m_iSelectedControlOptionID;
    public bool? m_tsIsIndented;
    public string m_sDescription;
    public string m_sHeader;
    public bool m_bResetOptionsList;
    public bool? m_isCompactViewItem;
    public bool? m_tsIsSeparatorHidden;
    public bool m_bIsToolTipEnabled;
    public string m_sToolTipPath;
    [SiCIgnoreValue(SiEGUIControlGroupStackDirection.eCGSD_Ignore)]
    public SiEGUIControlGroupStackDirection m_eGroupStackDirection;
    public List<SiSGUIControlOptionInfo> m_aControlOptionsList;

    public SiSGUIControlInfo()
    {
      m_bIsMandatory = false;
      m_eControlType = SiEGUIControlType.eGCT_Unknown;
      m_iControlID = -1;
      m_iSelectedControlOptionID = -1;
      m_sDescription = "##ignore##";
      m_sHeader = "##ignore##";
      m_bIsToolTipEnabled = false;
      m_sToolTipPath = "##ignore##";
    }
  }
}
