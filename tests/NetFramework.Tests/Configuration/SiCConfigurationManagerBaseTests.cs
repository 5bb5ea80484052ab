/*
 * Tests for the shared configuration manager: typed values set per scope and section, written to
 * and read back from JSON files, filled from the registry when missing, parsed as bool, and
 * per-version data such as the licence flag, older version lists and copied parameters. The
 * constructor resets every setting a test may change on the singleton and calls
 * ReadJsonConfigurations last, after the folder and version it reads from are set. Dispose removes
 * the folder and the registry branch the test wrote.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using SiConfiguration;
using SiControls.Manager;
using Xunit;

namespace NetFramework.Tests.Configuration
{
    /// <summary>
    /// The configuration store over JSON files in a temporary folder, with Mono's emulated registry
    /// as fallback. Each test sets the singletons up as InitInstance does for its product (which it
    /// finds from a Windows process path), under a company key of its own.
    /// </summary>
    public class SiCConfigurationManagerBaseTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh, empty folder and
        /// sees no other test's files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "SiConfigurationTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A unique company key gives each test its own registry branch, which Dispose deletes.
        /// </summary>
        private readonly string _companyKey = "SiConfigurationTests-" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// The instance is shared by all tests, and some tests change Product or Version, so the
        /// constructor sets these again each time.
        /// </summary>
        private readonly SiCConfigurationManagerBase _manager = SiCConfigurationManagerBase.Instance;

        public SiCConfigurationManagerBaseTests()
        {
            _manager.Product = "ePROD_Cerec";
            SiCRegistryHelper.CompanyKey = _companyKey;
            _manager.Version = "5.2.2";
            _manager.UseVersionSpecificSettings = true;
            SiCJsonConfigHelper.Instance.ConfigurationFilePath = _folder;
            _manager.ReadJsonConfigurations();
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
            // Passing false means no exception is thrown when the test wrote nothing to the
            // registry and the key was never created.
            Registry.CurrentUser.DeleteSubKeyTree("Software/" + _companyKey, false);
        }

        private string FilePath(string relativePath)
        {
            // Paths are written Windows-style; for example @"Common\GUI\a.json" becomes
            // "Common/GUI/a.json" under the test folder, so it also resolves on Unix.
            return Path.Combine(_folder, relativePath.Replace('\\', '/'));
        }

        [Fact]
        public void TypedValuesAreWrittenToTheScopeFilesAndReadBack()
        {
            _manager.SetConfigInt(SiEConfigScope.User, SiEConfigSection.MainWindow, "Width", 1280);
            _manager.SetConfigString(SiEConfigScope.System, SiEConfigSection.ConnectPortal, "Server", "portal");
            _manager.SetConfigBool(SiEConfigScope.App, SiEConfigSection.Usability, "ShowHints", false);
            _manager.SetConfigInt(SiEConfigScope.User, SiEConfigSection.MainWindow, string.Empty, "Left", 7, isVersionSpecific: true);
            Assert.True(_manager.WriteJsonConfigurations());

            string userFile = FilePath(@"Common\GUI\global-config.User.ui.json");
            File.WriteAllText(userFile, File.ReadAllText(userFile).Replace("1280", "1920"));
            // Spaces are removed before the match, so the check holds however the writer indents
            // the JSON.
            Assert.Contains("\"__type\":\"SiCConfigurationArray:#SiConfiguration\"", File.ReadAllText(FilePath(@"5.2.2\GUI\global-config.Version.ui.json")).Replace(" ", ""));
            _manager.ReadJsonConfigurations();

            Assert.Equal(1920, _manager.GetConfigInt(SiEConfigScope.User, SiEConfigSection.MainWindow, "Width", 0));
            Assert.Equal("portal", _manager.GetConfigString(SiEConfigScope.System, SiEConfigSection.ConnectPortal, "Server", null));
            Assert.False(_manager.GetConfigBool(SiEConfigScope.App, SiEConfigSection.Usability, "ShowHints", true));
            Assert.Equal(7, _manager.GetConfigInt(SiEConfigScope.User, SiEConfigSection.MainWindow, string.Empty, "Left", 0, isVersionSpecific: true));
            // Each scope has its own file: System is stored under Common, while App is stored
            // under the version folder.
            Assert.True(File.Exists(FilePath(@"Common\GUI\config.System.ui.json")));
            Assert.True(File.Exists(FilePath(@"5.2.2\GUI\global-config.App.ui.json")));
        }

        [Fact]
        public void MissingValueIsReadFromTheRegistryAndKeptInJson()
        {
            SiCRegistryHelper.SetConfigInt(SiCRegistryHelper.SiERegistryScope.User, "UI/Usability", "ZoomSteps", 4);

            // useCache: false forces a real lookup. The value exists only in the registry, so 4 is
            // returned instead of the default 1, and it is then stored in the User JSON as the
            // text "4".
            Assert.Equal(4, _manager.GetConfigInt(SiEConfigScope.User, SiEConfigSection.Usability, "ZoomSteps", 1, useCache: false));
            Assert.Equal("4", SiCJsonConfigHelper.Instance.GetConfigValue("UI/Usability/ZoomSteps", SiEConfigScope.User));
            // Product ePROD_Cerec maps to the CADCAM/CEREC/Settings branch under the company key.
            Assert.NotNull(Registry.CurrentUser.OpenSubKey("Software/" + _companyKey + "/CADCAM/CEREC/Settings/UI/Usability"));
        }

        [Fact]
        public void ProductAndCommonRegistryBranchesAreCachedApart()
        {
            SiCRegistryHelper.SetConfigInt(SiCRegistryHelper.SiERegistryScope.User, "UI/Usability", "Steps", 4);
            SiCRegistryHelper.SetConfigInt(SiCRegistryHelper.SiERegistryScope.User, "UI/Usability", "Steps", 8, useCommonPath: true);

            // The same key holds 4 in the product branch and 8 in the common branch. Reading the
            // product branch returns 4, so the two branches are cached separately.
            Assert.Equal(4, SiCRegistryHelper.GetConfigInt(SiCRegistryHelper.SiERegistryScope.User, "UI/Usability", "Steps", 1));
        }

        [Fact]
        public void OraCheckIsKeptAsTheProductWithItsOwnRegistryBranch()
        {
            _manager.Product = "ePROD_OraCheck";
            SiCRegistryHelper.SetConfigInt(SiCRegistryHelper.SiERegistryScope.User, "UI/Usability", "Steps", 4);

            Assert.Equal("ePROD_OraCheck", _manager.Product);
            // After the product changes, registry writes go to the CADCAM/oraCheck branch.
            Assert.NotNull(Registry.CurrentUser.OpenSubKey("Software/" + _companyKey + "/CADCAM/oraCheck/Settings/UI/Usability"));
        }

        [Fact]
        public void ExcludedBoolKeyIsWrittenToTheRegistryWhereItIsRead()
        {
            _manager.SetConfigBool(SiEConfigScope.User, SiEConfigSection.ConnectPortal, "InstallUpdatesIfNeeded", true);

            Assert.Null(SiCJsonConfigHelper.Instance.GetConfigValue("ConnectPortal/InstallUpdatesIfNeeded", SiEConfigScope.User));
            Assert.True(_manager.GetConfigBool(SiEConfigScope.User, SiEConfigSection.ConnectPortal, string.Empty, "InstallUpdatesIfNeeded", false, useCache: false));
        }

        [Fact]
        public void OnlyZeroOrFalseTextReadsAsFalse()
        {
            SiCJsonConfigHelper.Instance.SetConfigValue("UI/Usability/A", "FALSE", SiEConfigScope.User);
            SiCJsonConfigHelper.Instance.SetConfigValue("UI/Usability/B", "0", SiEConfigScope.User);
            SiCJsonConfigHelper.Instance.SetConfigValue("UI/Usability/C", "", SiEConfigScope.User);

            // "FALSE" and "0" both read as false, even with a default of true.
            Assert.False(_manager.GetConfigBool(SiEConfigScope.User, SiEConfigSection.Usability, "A", true));
            Assert.False(_manager.GetConfigBool(SiEConfigScope.User, SiEConfigSection.Usability, "B", true));
            // Empty text reads as true, even with a default of false, so it is not treated as a
            // missing value.
            Assert.True(_manager.GetConfigBool(SiEConfigScope.User, SiEConfigSection.Usability, "C", false));
        }

        [Fact]
        public void LicenceAgreementIsAcceptedPerVersion()
        {
            Assert.False(_manager.GetLicenseAgreementAccepted());

            Assert.True(_manager.SetLicenseAgreementAccepted(true));
            Assert.True(_manager.GetLicenseAgreementAccepted());
            Assert.True(_manager.WriteJsonConfigurations());
            // The flag is written to an Installation file inside the 5.2.2 folder.
            Assert.Contains("LicenseAgreementAccepted", File.ReadAllText(FilePath(@"5.2.2\GUI\config.258712.Installation.ui.json")));

            _manager.Version = "5.3.0";
            _manager.ReadJsonConfigurations();
            // After switching to 5.3.0 and reading again, the flag from 5.2.2 no longer applies.
            Assert.False(_manager.GetLicenseAgreementAccepted());
        }

        [Fact]
        public void RegionAndCultureAreStored()
        {
            // The culture is process-wide, so it is saved here and restored in finally, even if an
            // assert fails.
            string culture = SiCLanguageManager.CurrentCulture.Name;
            try
            {
                Assert.True(_manager.SetRegion(276));
                Assert.True(_manager.SetCulture("de-DE"));

                Assert.Equal("276", _manager.GetRegion());
                Assert.Equal("276", SiCJsonConfigHelper.Instance.GetConfigValue("Region", SiEConfigScope.System));
                Assert.Equal("de-DE", _manager.GetCulture());
                Assert.Equal("de-DE", SiCLanguageManager.CurrentCulture.Name);
                // An empty culture name is refused.
                Assert.False(_manager.SetCulture(""));
            }
            finally
            {
                SiCLanguageManager.Init(culture);
            }
        }

        [Fact]
        public void OlderVersionsWithParametersOrUiSettingsAreListed()
        {
            Directory.CreateDirectory(FilePath(@"5.1.0\Parameters"));
            Directory.CreateDirectory(FilePath(@"5.1.9\GUI"));
            File.WriteAllText(FilePath(@"5.1.9\GUI\global-config.Version.ui.json"), "");
            Directory.CreateDirectory(FilePath("5.0.0"));
            Directory.CreateDirectory(FilePath(@"5.3.0\Parameters"));

            // 5.1.0 is listed for its Parameters folder and 5.1.9 for its GUI file. 5.0.0 has
            // neither, and 5.3.0 is newer than the current 5.2.2, so neither is listed.
            List<string> olderVersions = _manager.GetOlderVersionsList();

            // The list is sorted first, since the test does not assert the order in which entries
            // are returned.
            Assert.Equal(new[] { "CEREC 5.1.0", "CEREC 5.1.9" }, olderVersions.OrderBy(v => v));
        }

        [Fact]
        public void OlderVersionsDefaultParametersAndUiSettingsAreCopied()
        {
            _manager.Version = "5.1.9";
            _manager.ReadJsonConfigurations();
            _manager.SetConfigString(SiEConfigScope.Version, SiEConfigSection.MainWindow, "Layout", "compact");
            Assert.True(_manager.WriteJsonConfigurations());
            Directory.CreateDirectory(FilePath(@"5.1.9\Parameters\default\milling"));
            File.WriteAllText(FilePath(@"5.1.9\Parameters\default\milling\tool.txt"), "bur");
            Directory.CreateDirectory(FilePath(@"5.1.9\Parameters\user"));
            File.WriteAllText(FilePath(@"5.1.9\Parameters\user\own.txt"), "own");
            _manager.Version = "5.2.2";
            _manager.ReadJsonConfigurations();
            // The setting written under 5.1.9 is not visible under 5.2.2 before the copy, so the
            // default "standard" is returned.
            Assert.Equal("standard", _manager.GetConfigString(SiEConfigScope.Version, SiEConfigSection.MainWindow, "Layout", "standard"));

            // The argument uses the same "CEREC x.y.z" form that GetOlderVersionsList returns.
            _manager.CopyOldVersionParameter("CEREC 5.1.9");

            Assert.Equal("bur", File.ReadAllText(FilePath(@"5.2.2\Parameters\default\milling\tool.txt")));
            // Only the default parameter tree is copied, so the user folder's file stays behind in
            // 5.1.9.
            Assert.False(File.Exists(FilePath(@"5.2.2\Parameters\user\own.txt")));
            Assert.Equal("compact", _manager.GetConfigString(SiEConfigScope.Version, SiEConfigSection.MainWindow, "Layout", "standard"));
        }
    }
}
