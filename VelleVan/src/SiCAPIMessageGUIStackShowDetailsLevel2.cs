using System;
using System.Text;
using VelleVan.Consts;
using VelleVan.Internal;
using System.Diagnostics;

namespace VelleVan
{
    /// <summary>
    /// Bridge class for the data exchange between the native code (VelleVan_CPP) and 
    /// managed code (VelleVan). The coupling takes place by handover of the delegate using the
    /// function modifier unsafe. Catch of the re-occurring messages and provide of them via events.
    /// </summary>
    public class SiCAPIMessageGUIStackShowDetailsLevel2 : SiCAPIMessageHandler<Consts.SiSStackOrderInfo>
    {
        #region public member functions



        /// <summary>
        /// configures the signalization of the event and takes the message-object
        /// </summary>
        /// <param name="obj">message-object typified as object</param>
        public override void Post(System.Object obj)
        {
            // Only the exact type matches; null fails at GetType with NullReferenceException
            // before the check runs.
            if (obj.GetType() == typeof(Consts.SiSStackOrderInfo))
            {
                // The cast sends the call to the strongly typed Post overload, so there is no
                // recursion.
                this.Post((Consts.SiSStackOrderInfo)obj);
            }
            else
            {
                // Thrown for any non-null object whose runtime type is not exactly
                // SiSStackOrderInfo.
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// handover of the private event-handler.
        /// </summary>
        /// <returns>Reference to the private event-handler</returns>
        protected override unsafe System.Delegate CreateProxy()
        {
            return new MsgProxy(this.proxy);
        }


        #endregion

        #region private member functions

        // === Wrapperfunktion, die von VelleVan_CPP aufgerufen wird ==
        //     Argumente vom Typ CMessageContent oder von davon abgeleiteten Typen werden
        //     durch SiCCMessageHandler::ProcessSiCMessage in entsprechende SiCRTMessageType-Strukturen konvertiert
        protected virtual unsafe void proxy(SiCRTMessageGUIStackShowDetailsLevel2* rMessage)
        {
            try
            {
                // Refreshes the stored message from the native pointer before the order record is
                // converted.
                FromNativeConverter.Convert(m_pMessage, rMessage);

                // The managed order, including its job list, is built from the native message
                // before the event is raised.
                Consts.SiSStackOrderInfo gotMessage = FromNativeConverter.Convert(rMessage);

                raise_MessageArrived(gotMessage);
            }
            catch (Exception ex)
            {
                // Failures are logged and passed to OnError so they do not escape into the native
                // caller.
                Debug.WriteLine(ex);

                OnError(ex);
            }
        }

        public unsafe delegate void MsgProxy(SiCRTMessageGUIStackShowDetailsLevel2* rMessage);

        #endregion
    }
}
