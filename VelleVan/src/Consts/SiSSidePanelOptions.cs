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
  public class SiSSidePanelOptions
  {
    public SiESidePanelDockingState m_eDefaultDockingState;
    public SiESidePanelDockingState m_eForcedDockingState;
    public int m_iDefaultFloatingPositionX;
    public int m_iDefaultFloatingPositionY;
    public int m_iForcedFloatingPositionX;
    public int m_iForcedFloatingPositionY;
    public bool? m_tsCanBeClosed;
    public bool? m_tsCanBeCompactView;
    public bool? m_tsCanBeDocked;
    public bool? m_tsCanBeMoved;
    public bool? m_tsCanBeMovedOutsideMainWindow;
    public bool m_bForceOpen;
    public bool m_bForceClose;
    public int m_iSortIndex;
    public string m_sHeaderResourceKey;
    public List<SiSArgumentData> m_aHeaderResourceKeyArguments;
    public List<SiSArgumentData> m_aHeaderArguments;
    public string m_sIconResourceKey;
    public List<SiSArgumentData> m_aIconResourceKeyArguments;
    public bool? m_tsSendSidePanelToggleUpdate;

    public SiSSidePanelOptions()
    {
      m_eDefaultDockingState = SiESidePanelDockingState.eSPDS_Ignore;
      m_eForcedDockingState = SiESidePanelDockingState.eSPDS_Ignore;
      m_iDefaultFloatingPositionX = -1;
      m_iDefaultFloatingPositionY = -1;
      m_iForcedFloatingPositionX = -1;
      m_iForcedFloatingPositionY = -1;
      m_bForceOpen = false;
      m_bForceClose = false;
      m_sHeaderResourceKey = "##ignore##";
      m_sIconResourceKey = "##ignore##";
      m_iSortIndex = -1;
    }
  }
}
