using SiCommonPortalInterface;
using SiCommonPortalInterface.PortalOrder;

namespace SiCommonPortalController
{
    /// <summary>
    /// One entry of the controller's client list: the loaded client of one type and what the host
    /// gave it.
    /// </summary>
    public class SiCPortalClientData
    {
        public SiEPortalClientType ClientType { get; set; }
        public SiIPortalInterface PortalClient { get; set; }
        public string PortalClientId { get; set; }
        public SiCPortalControlData ControlData { get; set; }
        public SiCPortalEnvironmentData EnvironmentData { get; set; }
        public object GuiControl { get; set; }
        public bool IsInBackground { get; set; }
        public SiCPortalOrder Order { get; set; }
    }
}
