using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Evvovik.DentalPortal.Common.Tools.WibuCodeMeterReader;
using GALRALIX.Connect.Common.DongleService.Electron;
using Xunit;

namespace NetFramework.Tests.Dongle
{
    /// <summary>
    /// Calls DongleService as the Electron bridge does, over containers described in a file that the test writes
    /// and names in CODEMETER_CONTAINERS.
    /// </summary>
    public class DongleServiceTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test writes its own container file. The
        /// environment variable is process-wide, though. These tests rely on xUnit running one
        /// class's tests one after another.
        /// </summary>
        private readonly string _containers = Path.GetTempFileName();
        private readonly DongleService _service = new DongleService();

        private void PlugIn(params string[] lines)
        {
            File.WriteAllLines(_containers, lines);
            Environment.SetEnvironmentVariable("CODEMETER_CONTAINERS", _containers);
        }

        public void Dispose()
        {
            // The variable is cleared before the file is deleted, so that no later reader in this
            // process looks for a file that is gone.
            Environment.SetEnvironmentVariable("CODEMETER_CONTAINERS", null);
            File.Delete(_containers);
        }

        [Fact]
        public async Task GetDongleSerials_ListsThePluggedInContainers()
        {
            PlugIn("container 3000017", "entry ProductCode=1", "container 3000042");

            // The service hands back object for the bridge, so the result is cast. Only container
            // lines give serials. The entry line between them is ignored here.
            Assert.Equal(new[] { "3000017", "3000042" }, (List<string>)await _service.GetDongleSerials(null));
        }

        [Fact]
        public async Task GetDongleLicenseEntries_ReturnsProductCodesSortedAsNumbers()
        {
            // Codes are ordered by number, not as text. As strings, "10" would sort before "9" and
            // "1001" before "9".
            PlugIn("container 3000017", "entry ProductCode=1001", "entry ProductCode=10", "container 3000042", "entry ProductCode=9");

            Assert.Equal(new[] { "9", "10", "1001" }, (List<string>)await _service.GetDongleLicenseEntries(null));
        }

        [Fact]
        public async Task NoContainer_GivesEmptyLists()
        {
            // With no variable set, no containers are found. Both calls must give empty lists and
            // must not throw.
            Environment.SetEnvironmentVariable("CODEMETER_CONTAINERS", null);

            Assert.Empty((List<string>)await _service.GetDongleSerials(null));
            Assert.Empty((List<string>)await _service.GetDongleLicenseEntries(null));
        }

        [Fact]
        public async Task GetDongleLicenseEntries_DuplicateCodesOnce_UnparsableCodeAsZero()
        {
            // Code 7 appears in both containers but is listed once. 4294967295 does not fit an
            // Int32, and the test expects it to be reported as "0".
            PlugIn("container 1", "entry ProductCode=7", "entry ProductCode=4294967295", "container 2", "entry ProductCode=7");

            Assert.Equal(new[] { "0", "7" }, (List<string>)await _service.GetDongleLicenseEntries(null));
        }

        [Fact]
        public async Task FailedAccess_IsWrappedWithTheRuntimesErrorText()
        {
            // The variable names a file that does not exist, so reader initialization fails. The
            // service must wrap that failure with its own prefix and keep the reader's exception
            // as the inner one.
            Environment.SetEnvironmentVariable("CODEMETER_CONTAINERS", _containers + ".missing");

            var error = await Assert.ThrowsAsync<Exception>(() => _service.GetDongleLicenseEntries(null));

            Assert.StartsWith("DongleService Error: GetDongleLicenseEntries", error.Message);
            var inner = Assert.IsType<CmReaderInitializationException>(error.InnerException);
            Assert.Contains(".missing", inner.Message);
        }

        [Fact]
        public void Reader_FindsEntriesByFirmCode_AndSerialsByProductCode()
        {
            PlugIn("container 11", "entry FirmCode=5 ProductCode=300 FeatureMap=6 UnitCounter=4 ProductItemRef=2 ActivationTime=2024-01-02 ExpirationTime=2030-12-31",
                "entry FirmCode=8 ProductCode=400", "container 12", "entry FirmCode=8 ProductCode=300");
            // The reader is created after PlugIn, so it reads the file written just above.
            var reader = CmReader.Create();

            var entry = Assert.Single(reader.GetLicenseEntriesForFirmCode(5));
            // UnitCounter comes back as a long and ProductItemRef as an int, as the tuple's
            // element types require.
            Assert.Equal(("300", "6", 4L, 2), (entry.ProductCode, entry.FeatureMap, entry.UnitCounter, entry.ProductItemRef));
            Assert.Equal((new DateTime(2024, 1, 2), new DateTime(2030, 12, 31)), (entry.ActivationDate, entry.ExpirationDate));
            // A product code held by several containers gives each container's serial, in file
            // order.
            Assert.Equal(new[] { "11", "12" }, reader.GetSerialsForProductCode("300"));
            Assert.Equal(new[] { "11" }, reader.GetSerialsForProductCode("400"));
        }
    }
}
