/*
 * Read-only view of a start notification handed to event subscribers; only ProductName and Version
 * lack setters here.
 */
using System;

namespace GALRALIX.Connect.Common.NamedPipe.InterfacesNova
{
    public interface INovaApplicationStartedEventArgs
    {
         string ProductName { get; }
         string Version { get; }
         string ApplicationBaseDirectory { get; set; }
         string CultureInfoName { get; set; }
         string JsonPayload { get; set; }




    }
}
