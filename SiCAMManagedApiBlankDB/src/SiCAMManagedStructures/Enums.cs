namespace SiCAMManagedStructures
{
    /// <summary>
    /// Managed processing mode; ePM_All stands for any native mode without its own case.
    /// </summary>
    public enum SiEProcessingMode
    {
        ePM_All,
        ePM_Grinding,
        ePM_Milling,
        ePM_SrigLaser
    }

    public enum SiEOperation
    {
    }
}
