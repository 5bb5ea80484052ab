using System;
using System.Text;
using VelleVan.Consts;
using VelleVan.Internal;
using msclr.interop;
using System.Diagnostics;

namespace VelleVan
{
    /// <summary>
    /// Bridgeklasse für den Informationsaustausch zwischen Native Code (VelleVan_CPP)
    /// und Managed Code (VelleVan). Die Kopplung erfolgt über die Übergabe als Delegate
    /// unter Verwendung des Modifiers unsafe.
    /// </summary>
    public class SiCAPIMessageGUIShowMagazinInputLevel3 : SiCAPIMessageHandler<Consts.SiSDMUMagazineType>
    {

        #region Public Member-Functions

        /// <summary>
        /// konfiguriert die Signalisierung des Events und nimmt das Message-Object entgegen
        /// </summary>
        /// <param name="obj">als object typisiertes Message-Object</param>
        public override void Post(System.Object obj)
        {
            // Checks for the exact type only, so an instance of a subclass of SiSDMUMagazineType
            // is rejected as well.
            if (obj.GetType() == typeof(Consts.SiSDMUMagazineType))
            {
                // The cast selects the typed Post overload instead of calling this object overload
                // again.
                this.Post((Consts.SiSDMUMagazineType)obj);
            }
            else
            {
                // A null obj throws NullReferenceException at GetType before this line is reached;
                // only a non-null object of the wrong type ends up here.
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Übergabe des privaten Event-Handlers
        /// </summary>
        /// <returns>Referenz aud den privaten Event-Handler</returns>
        protected override unsafe System.Delegate CreateProxy()
        {
            return new MsgProxy(this.proxy);
        }


        #endregion


        #region private function
       
        
        
        // === Wrapperfunktion, die von VelleVan_CPP aufgerufen wird ==
        //     Argumente vom Typ CMessageContent oder von davon abgeleiteten Typen werden
        //     durch SiCCMessageHandler::ProcessSiCMessage in entsprechende SiCRTMessageType-Strukturen konvertiert
        protected virtual unsafe void proxy(SiCRTMessageGUIShowMagazinInputLevel3* rMessage)
        {
            try
            {
                // Updates the stored message from the native pointer before the managed copy is
                // made.
                FromNativeConverter.Convert(m_pMessage, rMessage);

                Consts.SiSDMUMagazineType gotMessage = FromNativeConverter.Convert(rMessage);

                // Subscribers receive a managed magazine record that does not depend on native
                // memory.
                raise_MessageArrived(gotMessage);
            }
            catch (Exception ex)
            {
                // Exceptions from conversion or handlers are reported through OnError rather than
                // passed back to native code.
                Debug.WriteLine(ex);

                OnError(ex);
            }
        }

        public unsafe delegate void MsgProxy(SiCRTMessageGUIShowMagazinInputLevel3* rMessage);

        #endregion
    }
}
