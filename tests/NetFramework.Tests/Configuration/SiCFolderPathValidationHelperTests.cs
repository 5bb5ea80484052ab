using System.IO;
using SiConfiguration.Validation;
using Xunit;

namespace NetFramework.Tests.Configuration
{
    public class SiCFolderPathValidationHelperTests
    {
        [Fact]
        public void NoPathAndADriveRootAreInvalid()
        {
            // A null path must be rejected as well as a real path.
            Assert.False(SiCFolderPathValidationHelper.IsFolderPathValid(null));
            // The drive root is taken from the temp path so that a real root exists on any
            // machine. Even so, a bare root is not a valid folder.
            Assert.False(SiCFolderPathValidationHelper.IsFolderPathValid(Path.GetPathRoot(Path.GetTempPath())));
        }
    }
}
