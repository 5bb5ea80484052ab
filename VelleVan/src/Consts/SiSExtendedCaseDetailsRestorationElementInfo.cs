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
  public class SiSExtendedCaseDetailsRestorationElementInfo : SiSListItemInfoBase
  {
    public bool? m_tsIsIncomplete;
    public bool? m_tsIsMultiLayer;
    public bool? m_tsHasGingiva;
    public bool? m_tsIsExpanded;
    public bool? m_tsIsConnectedToPreviousItem;
    public SiERestorationLayer m_eRestorationLayer;
    public bool? m_tsIsWarningActive;
    public string m_sWarningReasonKey;
    public SiERestorationTypeDesignModeCombination m_eRestorationType;
    public string m_sRestorationID;
    public int m_iToothNumber;
    public List<SiSExtendedCaseDetailsRestorationElementInfo> m_aRestorationItems;
    public bool m_bIsSelectAll;
    public bool? m_bIsLocked;
    public bool? m_tsIsPlaceholder;
    public bool? m_tsIsExpandable;
    public int m_iDentureStartTooth;
    public int m_iDentureEndTooth;
    public SiEElementJaw m_eJaw;

    public SiSExtendedCaseDetailsRestorationElementInfo()
    {
      m_tsIsIncomplete = false;
      m_tsIsMultiLayer = false;
      m_tsHasGingiva = false;
      m_tsIsWarningActive = false;
      m_tsIsExpanded = false;
      m_eRestorationType = SiERestorationTypeDesignModeCombination.eRTDM_Unknown;
      m_eRestorationLayer = SiERestorationLayer.eRL_Ignore;
      m_sWarningReasonKey = "##ignore##";
      m_sRestorationID = "##ignore##";
      m_iToothNumber = 0;
      m_bIsSelectAll = false;
      m_bIsLocked = false;
      m_tsIsPlaceholder = false;
      m_tsIsExpandable = false;
      m_iDentureStartTooth = 0;
      m_iDentureEndTooth = 0;
      m_eJaw = SiEElementJaw.eEJ_Unknown;
    }
  }
}
