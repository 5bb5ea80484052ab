/*
 * Settable holder for named-pipe settings that matches the interface member for member, with no
 * checks or defaults.
 */
using GALRALIX.Connect.Common.NamedPipe.InterfacesNova;

namespace GALRALIX.Connect.Common.NamedPipe
{
    public class NovaNamedPipeConfig : INovaNamedPipeConfig
    {
        public string NamedPipeUri { get; set; }
        public string ProductName { get; set; }
        public string ProductVersion { get; set; }
        public string ApplicationBaseDirectory { get; set; }
        public string CultureName { get; set; }
    }
}
