namespace SiCommonPortalInterface.PortalReceiveOrder
{
    public class SiCPortalReceiveOrder
    {
        /// <summary>
        /// Starts at unknown, the enum's zero member, until it is set.
        /// </summary>
        public SiEPortal3DModelStatus m_eOrderRequest;
    }
}
