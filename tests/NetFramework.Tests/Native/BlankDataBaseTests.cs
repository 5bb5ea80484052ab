using BlankDBWrapper;
using ParameterWrapper;
using SiCAMManagedApiBlankDB;
using SiCAMManagedApiParameter;
using SiCAMManagedStructures;
using Xunit;

namespace NetFramework.Tests.Native
{
    public class BlankDataBaseTests
    {
        [Fact]
        public void QueriesTheBlankDataBaseById()
        {
            SiCAMBlankRecord record = new SiCAMBlankRecord
            {
                MaterialClassID = 5, DefaultBlowFactor = 1.5f, ScrewChannelCompatibleMaterial = true, TiBaseBlank = true,
                ComplexLayeredBlank = true, BlowFactorEnabled = true, HasDiscShape = true
            };
            // Blanks is a shared static table. Each test uses its own ids so that no test
            // overwrites another's record.
            SiCAMBlankDataBase.Blanks[901] = record;
            SiCAMBlankDataBaseWrapper wrapper = new SiCAMBlankDataBaseWrapper();

            Assert.Equal(5u, wrapper.GetMaterialClassID(901));
            Assert.Equal(1.5f, wrapper.GetDefaultBlowFactor(901));
            // Flags not set in the record must read false. HasBlowFactor is expected false even
            // with BlowFactorEnabled true and a default blow factor of 1.5.
            Assert.Equal(new[] { true, false, true, false, true, false, true, false, true }, new[]
            {
                wrapper.IsScrewChannelCompatibleMaterial(901), wrapper.IsPreformBlank(901), wrapper.IsTiBaseBlank(901),
                wrapper.IsClassicIntegralBlank(901), wrapper.IsComplexLayeredBlank(901), wrapper.IsAbutmentCompatibleBlank(901),
                wrapper.IsBlowFactorEnabled(901), wrapper.HasBlowFactor(901), wrapper.HasDiscShape(901)
            });
            Assert.Equal(24u, SiCAMBlankDataBaseWrapper.GetMiscManufacturerID());
            Assert.Equal(126u, SiCAMBlankDataBaseWrapper.GetWildcardMaterialID());
        }

        [Theory]
        [InlineData(BlankDB.SiEProcessingMode.ePM_Grinding, SiEProcessingMode.ePM_Grinding)]
        [InlineData(BlankDB.SiEProcessingMode.ePM_Milling, SiEProcessingMode.ePM_Milling)]
        [InlineData(BlankDB.SiEProcessingMode.ePM_SrigLaser, SiEProcessingMode.ePM_SrigLaser)]
        [InlineData((BlankDB.SiEProcessingMode)9, SiEProcessingMode.ePM_All)]
        public void MapsTheNativeProcessingMode(BlankDB.SiEProcessingMode native, SiEProcessingMode expected)
        {
            // The record id is 910 plus the mode value, which gives each case its own entry. For
            // the cast 9 that is 919.
            SiCAMBlankDataBase.Blanks[910 + (uint)native] = new SiCAMBlankRecord { ProcessingMode = native };

            Assert.Equal(expected, new SiCAMBlankDataBaseWrapper().GetProcessingMode(910 + (uint)native));
        }

        // The only test that reads the flags: the wrapper keeps the first answers for the whole process.
        [Fact]
        public void ReadsTheFeatureFlagsOncePerProcess()
        {
            // The flags must be set before the first read in the process, because the wrapper
            // keeps whatever it reads first.
            SiCAMParameter.Parameters["Is3DPrinterEnabled"] = true;
            SiCAMParameter.Parameters["IsMCXL2Enabled"] = false;
            SiCAMParameter.Parameters["HideItemsForOtherActiveJobs"] = true;
            SiCAMParameter.Parameters["EnableExportButton"] = false;
            bool[] first = ReadFlags();
            foreach (string name in new[] { "Is3DPrinterEnabled", "IsMCXL2Enabled", "HideItemsForOtherActiveJobs", "EnableExportButton" })
            {
                // Every flag is flipped after the first read, so a second read that still matches
                // proves the values are cached.
                SiCAMParameter.Parameters[name] = !SiCAMParameter.Parameters[name];
            }

            Assert.Equal(new[] { true, false, true, false }, first);
            Assert.Equal(first, ReadFlags());
        }

        private static bool[] ReadFlags()
        {
            return new[]
            {
                SiCAMParameterWrapper.Is3DPrinterEnabled(), SiCAMParameterWrapper.IsMCXL2Enabled(),
                SiCAMParameterWrapper.HideItemsForOtherActiveJobs(), SiCAMParameterWrapper.EnableExportButton()
            };
        }
    }
}
