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
  public class SiSPickPointInfo : SiSListItemInfoBase
  {
    public UInt32 m_uiID;
    public string m_sManufacturer;
    public string m_sToothColor;
    public string m_sRestorationColor;
    public string m_sRestorationLabel;
    public double m_dPositionX;
    public double m_dPositionY;
  }
}
