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
  public class SiSCAMPrintJobInfo
  {
    public SiEPrintJobAction m_ePrintJobAction;
    public string m_sPrintJobGUID;
    public string m_sDisplayName;
    public SiEPrinterPixelSize m_ePrinterPixelSize;
    public UInt32 m_uiBlankID;
    public SiEPrintingMode m_ePrintingMode;
    public bool m_bIsValid;
  }
}
