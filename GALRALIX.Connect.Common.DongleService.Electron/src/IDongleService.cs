namespace GALRALIX.Connect.Common.DongleService.Electron
{
    using System.Threading.Tasks;

    /// <summary>
    /// Interface defining public methods of the DongleService.
    /// Methods can be called from web ui javascript side
    /// (using electronjs dot net invoke hook).
    /// </summary>
    internal interface IDongleService
    {
        /// <summary>
        /// Gets all serials of all plugged in dongles.
        /// </summary>
        /// <returns>List of all plugged in Dongle Serials.</returns>
        Task<object> GetDongleSerials(object dummy);

        /// <summary>
        /// Returns a List of product-code strings typed as object. The dummy argument is ignored by
        /// DongleService.
        /// </summary>
        Task<object> GetDongleLicenseEntries(object dummy);

    }
}
