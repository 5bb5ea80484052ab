using System;
using System.Text;
using System.Diagnostics;

using VelleVan.Consts;
using VelleVan.Internal;
using msclr.interop;


namespace VelleVan
{
    /// <summary>
    /// Bridgeklasse für den Informationsaustausch zwischen Native Code (VelleVan_CPP)
    /// und Managed Code (VelleVan). Die Kopplung erfolgt über die Übergabe als Delegate
    /// unter Verwendung des Modifiers unsafe.
    /// </summary>
    public class SiCAPIMessageGUIPortalCommonContextLevel2 : SiCAPIMessageHandler<Consts.SiSMessageGUIPortalCommonContextData>
    {
        #region Public Member-Functions

        /// <summary>
        /// Übergabe des privaten Event-Handlers
        /// </summary>
        /// <returns>Referenz aud den privaten Event-Handler</returns>
        protected override unsafe System.Delegate CreateProxy()
        {
            // The delegate wraps this instance's proxy, so an override of proxy in a subclass is
            // what the native side ends up calling.
            return new MsgProxy(this.proxy);
        }


        #endregion

        #region private function



        // === Wrapperfunktion, die von VelleVan_CPP aufgerufen wird ==
        //     Argumente vom Typ CMessageContent oder von davon abgeleiteten Typen werden
        //     durch SiCCMessageHandler::ProcessSiCMessage in entsprechende SiCRTMessageType-Strukturen konvertiert
        protected virtual unsafe void proxy(SiCRTMessageGUIPortalCommonContextLevel2* rMessage)
        {
            try
            {
                // Copies the native message into the handler's stored message first, so it is
                // current before the managed record is built from the same pointer.
                FromNativeConverter.Convert(m_pMessage, rMessage);

                // Builds a new managed record from the native message; the event receives this
                // copy rather than the native memory.
                Consts.SiSMessageGUIPortalCommonContextData gotMessage = FromNativeConverter.Convert(rMessage);

                raise_MessageArrived(gotMessage);
            }
            catch (Exception ex)
            {
                // Any exception is caught here and passed to OnError, so it never propagates back
                // across the native callback boundary.
                System.Diagnostics.Debug.WriteLine(ex);

                OnError(ex);
            }
        }

        /// <summary>
        /// The signature has to match the native callback taking one pointer to the runtime message
        /// struct.
        /// </summary>
        public unsafe delegate void MsgProxy(SiCRTMessageGUIPortalCommonContextLevel2* rMessage);

        #endregion
    }
}
