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
  public class SiSCAMJobAutomationInfo
  {
    public UInt32 m_uiBlankID;
    public float m_fBlowFactorX;
    public float m_fBlowFactorY;
    public float m_fBlowFactorZ;
    public string m_sBlowFactorBarcode;
    public List<string> m_sRestorationGUIDList;
  }
}
