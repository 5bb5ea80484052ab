/*
 * Start-notification data that NovaEventManager fills from incoming call arguments; every property
 * is settable here, while subscribers see it only through the interface.
 */
using System;
using GALRALIX.Connect.Common.NamedPipe.InterfacesNova;

namespace GALRALIX.Connect.Common.NamedPipe
{
    public class NovaApplicationStartedEventArgs : INovaApplicationStartedEventArgs { 

         public string ProductName { get; set; }
         public string Version { get; set; }
         public string ApplicationBaseDirectory { get; set; }
         public string CultureInfoName { get; set; }
         public string JsonPayload { get; set; }


    }
}
