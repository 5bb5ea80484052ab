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
  [SiCGenerateViewModel]
  public class SiSConfigArchiveInfo : SiSListItemInfoBase
  {
    public string m_sArchivePath;
    public int m_iDeleteBlankRule;
    public int m_iDeleteItemRule;
    public int m_iMoveToArchiveRule;
    public bool m_bIsDeleteBlanksActive;
    public bool m_bIsDeleteItemsActive;
    public bool m_bIsMoveToArchiveActive;
  }
}
