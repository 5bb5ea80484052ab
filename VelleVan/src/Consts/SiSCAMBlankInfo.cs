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
  public class SiSCAMBlankInfo
  {
    public SiEBlankAction m_eBlankAction;
    public string m_sBlankGUID;
    public UInt32 m_uiBlankID;
    public string m_sDisplayName;
    public string m_sLOTNumber;
    public int m_iDeviceGroupTypeEnum;
    public string m_sBlankColor;
    public UInt32 m_uiBlankColorID;
    public float m_fBlowFactorX;
    public float m_fBlowFactorY;
    public float m_fBlowFactorZ;
    public string m_sBlowFactorBarcode;
    public string m_sQRCodeID;
    public bool m_bStartScanQRCode;
  }
}
