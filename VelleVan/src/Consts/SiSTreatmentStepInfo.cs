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
  public class SiSTreatmentStepInfo : SiSListItemInfoBase
  {
    public SiETreatmentStepType m_eTreatmentStepType;
    public int m_iStepNumber;
    public SiSItemInfoBase m_lowerJaw;
    public SiSItemInfoBase m_upperJaw;
    public SiEAddonIconType m_eAddon;
    public string m_sToolTip;
  }
}
