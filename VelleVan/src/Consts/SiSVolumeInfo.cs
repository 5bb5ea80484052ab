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
  public class SiSVolumeInfo : SiSListItemInfoBase
  {
    public UInt32 m_uiID;
    public string m_sPatientName;
    public string m_sBirthdate;
    public string m_sScanDate;
    public string m_sProducer;
    public string m_sDescription;
    public string m_sResolution;
    public string m_sPixelSize;
    public string m_sDataSetPath;
    public SiEVolumeImportAction m_eVolumeImportAction;
  }
}
