namespace SiCommonPortalInterface.PortalOrder
{
    /// <summary>
    /// Declares no members; it is used only as a type.
    /// </summary>
    public class SiCPortalOrder
    {
    }
}
