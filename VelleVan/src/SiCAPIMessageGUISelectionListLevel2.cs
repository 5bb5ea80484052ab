/*
 * Bridges selection-list messages between managed and native code: Post forwards only
 * SiSMessageGUISelectionListData objects, and the delegate from CreateProxy converts each arriving
 * native message into that type and raises it to subscribers.
 */
using System;
using VelleVan.Consts;
using System.Diagnostics;

namespace VelleVan
{
  public partial class SiCAPIMessageGUISelectionListLevel2 : SiCAPIMessageHandler<VelleVan.Consts.SiSMessageGUISelectionListData>
  {
    public override void Post(object obj)
    {
      // Exact type comparison, so an instance of a derived class is also rejected with
      // ArgumentException.
      if (obj.GetType() == typeof(VelleVan.Consts.SiSMessageGUISelectionListData))
      {
        this.Post((VelleVan.Consts.SiSMessageGUISelectionListData)(obj));
      }
      else
      {
        throw new ArgumentException();
      }
    }

    protected unsafe override Delegate CreateProxy()
    {
      return new MsgProxy(proxy);
    }

    protected unsafe virtual void proxy(SiCRTMessageGUISelectionListLevel2* rMessage)
    {
      try
      {
        SetUserMessageData((SiCRTMessageGUISelectionListLevel2*)m_pMessage, rMessage);
        VelleVan.Consts.SiSMessageGUISelectionListData data = null;

        data = ConvertUserData(GetDataPointer(GetMessagePtr(rMessage)));

        raise_MessageArrived(data);
      }
      catch (Exception e)
      {
        // Exceptions stop here so none escapes from the callback; OnError reports them after the
        // debug log.
        Debug.WriteLine(e);
        OnError(e);
      }
    }

    public unsafe delegate void MsgProxy(SiCRTMessageGUISelectionListLevel2* rMessage);
  }
}
