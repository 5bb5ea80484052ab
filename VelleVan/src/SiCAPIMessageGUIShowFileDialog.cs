/*
 * Turns each native show-file-dialog message into a SiSFileDialogData and raises it to
 * subscribers, logging any exception and passing it to OnError.
 */
using System;
using VelleVan.Consts;
using System.Windows.Forms;
using System.Diagnostics;


using msclr.interop;

namespace VelleVan
{
  public partial class SiCAPIMessageGUIShowFileDialog : SiCAPIMessageHandler<VelleVan.Consts.SiSFileDialogData>
  {
    protected unsafe override Delegate CreateProxy()
    {
      return new MsgProxy(proxy);
    }

    protected unsafe virtual void proxy(SiCRTMessageGUIShowFileDialog* rMessage)
    {
      try
      {
        SetUserMessageData((SiCRTMessageGUIShowFileDialog*)m_pMessage, rMessage);

        VelleVan.Consts.SiSFileDialogData data = null;
        // The data pointer is taken once, so the same address feeds both ConvertUserData and
        // m_pData.
        SiSFileDialogData* pData = GetDataPointer(GetMessagePtr(rMessage));
        data = new VelleVan.Consts.SiSFileDialogData();
        data = ConvertUserData(pData);
        // Handlers receive the native structure's address alongside the converted fields.
        data.m_pData = new IntPtr(pData);
        raise_MessageArrived(data);

      }
      catch (Exception e)
      {
        Debug.WriteLine(e);
        OnError(e);
      }
    }

    public unsafe delegate void MsgProxy(SiCRTMessageGUIShowFileDialog* rMessage);
  }
}
