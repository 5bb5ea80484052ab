/*
 * Settings for a named-pipe connection: the pipe address plus product name, version, base
 * directory and culture.
 */
namespace GALRALIX.Connect.Common.NamedPipe.InterfacesNova
{
    public interface INovaNamedPipeConfig
    {
        string NamedPipeUri { get; set; }
        string ProductName { get; set; }
        string ProductVersion { get; set; }
        string ApplicationBaseDirectory { get; set; }
        string CultureName { get; set; }
    }
}
