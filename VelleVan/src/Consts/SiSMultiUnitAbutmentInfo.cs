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
  public class SiSMultiUnitAbutmentInfo : SiSListItemInfoBase
  {
    public UInt32 m_uiMultiUnitAbutmentID;
    public string m_sMultiUnitAbutmentName;
  }
}
