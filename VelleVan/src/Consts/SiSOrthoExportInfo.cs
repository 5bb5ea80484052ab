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
  public class SiSOrthoExportInfo : SiSListItemInfoBase
  {
    public SiEOrthoExportItemFunction m_eItemFunction;
    public SiEOrthoExportItemGroup m_eItemGroup;
    public bool? m_tsIsFavorite;
  }
}
