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
  public class SiSAdhesiveCapInfo : SiSListItemInfoBase
  {
    public UInt32 m_uiAdhesiveCapID;
    public string m_sAdhesiveCapName;
  }
}
