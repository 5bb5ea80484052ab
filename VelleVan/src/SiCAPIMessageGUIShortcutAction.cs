using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using VelleVan.Consts;
using VelleVan.Internal;
using msclr.interop;
using System.Windows;

namespace VelleVan
{
    /// <summary>
    /// Bridgeklasse für den Informationsaustausch zwischen Native Code (VelleVan_CPP_)
    /// und Managed Code (VelleVan). Die Kopplung erfolgt über die Übergabe als Delegate
    /// unter Verwendung des Modifiers unsafe.
    /// </summary>
    public class SiCAPIMessageGUIShortcutAction : SiCAPIMessageHandler<Consts.SiSMessageGUIShortcutActionData>
    {
        #region public member Functions

        /// <summary>
        /// Übergabe des privaten Event-Handlers
        /// </summary>
        /// <returns>Referenz aud den privaten Event-Handler</returns>
        protected override unsafe System.Delegate CreateProxy()
        {
            // Returns a new delegate bound to this instance; an override of proxy in a derived
            // class is the one that gets called.
            return new MsgProxy(this.proxy);
        }


        #endregion

        #region private member functions

        // === Wrapperfunktion, die von VelleVan_CPP aufgerufen wird ==
        //     Argumente vom Typ CMessageContent oder von davon abgeleiteten Typen werden
        //     durch SiCCMessageHandler::ProcessSiCMessage in entsprechende SiCRTMessageType-Strukturen konvertiert
        protected virtual unsafe void proxy(SiCRTMessageGUIShortcutAction* rMessage)
        {
            // The order matters: the stored message is refreshed before the event data is
            // converted and raised.
            try
            {
                //Übergabe des Mess. Native An Managed
                FromNativeConverter.Convert(m_pMessage, rMessage);
                //Dataset Object
                Consts.SiSMessageGUIShortcutActionData gotMessage = new Consts.SiSMessageGUIShortcutActionData();
                //Convert from Native to Managed Code
                gotMessage = FromNativeConverter.Convert(rMessage);

                // Event auslösen
                raise_MessageArrived(gotMessage);
            }
            catch (Exception ex)
            {
                // Failures in conversion or in an event subscriber are logged and sent to OnError
                // instead of reaching the native caller.
                Debug.WriteLine(ex);
                OnError(ex);
            }
        }

        /// <summary>
        /// The pointer parameter must match the struct layout the native side passes for this
        /// message type.
        /// </summary>
        public unsafe delegate void MsgProxy(SiCRTMessageGUIShortcutAction* rMessage);

        #endregion
    }
}
