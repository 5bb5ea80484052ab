using System;
using System.Windows.Threading;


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
  public  class SiSMessageGUIShowMillInfo
  {
    public UInt32 m_uiSerialNumber;    // unsigned int
    public string m_strRestorationID;    // string
    public bool? m_isVisible;    // bool
    public SiEDeviceType m_eDeviceType;    // SiEDeviceType
    public bool? m_tsIsWorkIndicatorVisible;    // bool

  }
}
