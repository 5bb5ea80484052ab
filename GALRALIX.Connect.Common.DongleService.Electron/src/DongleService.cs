/*
 * Reads the plugged-in CodeMeter dongles through a fresh reader per call and returns either their
 * serials or the distinct product codes of their license entries. Each public method logs its
 * start and success. On any exception it logs the full exception text and rethrows it wrapped.
 * License entries pass through ConvertToLicenseEntryWrapper, are deduplicated and sorted
 * numerically, then turned back into strings.
 */
namespace GALRALIX.Connect.Common.DongleService.Electron
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using Evvovik.Connect.Logging.Frontend.Library;
    using Evvovik.Connect.Logging.Interfaces;
    using Evvovik.DentalPortal.Common.Tools.WibuCodeMeterReader;

    /// <summary>
    /// Providing methods to access the WibuDongle.
    /// </summary>
    public class DongleService : IDongleService
    {
        private static readonly IClassLogger Log = LoggerFactory.GetClassLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Gets all serials of all plugged in dongles. 
        /// </summary>
        /// <returns>serials.</returns>
        public async Task<object> GetDongleSerials(object dummy)
        {
            try
            {
                var serials = new List<string>();
                Log.Log.InfoFormat("GetDongleSerials has been started");
                var enumSerials = CmReader.Create().GetSerialsOfDongles(); 
                // A null result from the reader yields an empty list rather than null.
                if (enumSerials != null)
                    serials = enumSerials.ToList();
                Log.Log.InfoFormat("GetDongleSerials has been executed successfully.");
                return serials;
            }
            catch (Exception ex)
            {
                Log.Log.ErrorFormat("GetDongleSerials throws an exception. Exception message: '{ExceptionMessage}' ", ex.ToString());
                // The caught exception is kept as the inner exception so callers still see the
                // reader's original failure.
                throw new Exception("DongleService Error: GetDongleSerials failed with exception.", ex);
            }
        }
        public async Task<object> GetDongleLicenseEntries(object dummy)
        {
            try
            {
                Log.Log.InfoFormat("GetDongleLicenseEntries has been started");
                var licEntries = CmReader.Create().GetAllLicenseEntries();
                // Distinct runs on the parsed ints, so the sort is numeric: codes "20", "5", "20"
                // become 20, 5, 20, then 20, 5, then 5, 20, and finally "5", "20".
                var stringEntries = ConvertToLicenseEntryWrapper(licEntries).Distinct(); 
                var entries = stringEntries.ToList();
                entries.Sort();
                var resultString = entries.ConvertAll(i => i.ToString());
                Log.Log.InfoFormat("GetDongleLicenseEntries has successfully read license entries");

                return resultString;
            }
            catch (Exception ex)
            {
                Log.Log.ErrorFormat("GetDongleLicenseEntries throws an exception. Exception message: '{ExceptionMessage}' ", ex.ToString());
                throw new Exception("DongleService Error: GetDongleLicenseEntries failed with exception.", ex);
            }
        }

        /// <summary>
        /// Keeps input order and one int per entry. A null sequence throws on enumeration, which
        /// the caller's catch logs and wraps.
        /// </summary>
        internal List<int> ConvertToLicenseEntryWrapper(IEnumerable<LicenseEntry> licEntries)
        {
            var listInts = new List<int>();
            foreach(var licEntry in licEntries)
            {
                // A code that is null, non-numeric or outside int range parses as 0, so all such
                // entries merge into a single "0".
                int.TryParse(licEntry.ProductCode, out int productCode);
                listInts.Add(productCode);
            }
            return listInts; 
        }
    }

}
