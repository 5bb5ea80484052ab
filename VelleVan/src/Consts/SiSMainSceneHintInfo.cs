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
  public class SiSMainSceneHintInfo : SiSListItemInfoBase
  {
    public SiEHintId m_eHintId;
    public SiEHintType m_eHintType;
  }
}
