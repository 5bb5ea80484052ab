using SiConfiguration;
using Xunit;

namespace NetFramework.Tests.Configuration
{
    public class SiCMD5HelperTests
    {
        [Fact]
        public void HashIsLowercaseHexAndVerifiedIgnoringCase()
        {
            // The hash must come back as lowercase hex, while verification must accept the same
            // digits in uppercase and reject a different input.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", SiCMD5Helper.GetMd5Hash("abc"));
            Assert.True(SiCMD5Helper.VerifyMd5Hash("abc", "900150983CD24FB0D6963F7D28E17F72"));
            Assert.False(SiCMD5Helper.VerifyMd5Hash("abd", "900150983cd24fb0d6963f7d28e17f72"));
        }
    }
}
