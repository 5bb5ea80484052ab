// Stand-in for the native CAM engine's parameter store (native half of SiCAMManagedApiParameter, not available here):
// each flag is read from the parameters given to it by name; a parameter that is not set reads false.
using System.Collections.Generic;

namespace ParameterWrapper
{
    public static class SiCAMParameter
    {
        public static readonly Dictionary<string, bool> Parameters = new Dictionary<string, bool>();

        public static bool Is3DPrinterEnabled() { return Read(nameof(Is3DPrinterEnabled)); }
        public static bool IsMCXL2Enabled() { return Read(nameof(IsMCXL2Enabled)); }
        public static bool HideItemsForOtherActiveJobs() { return Read(nameof(HideItemsForOtherActiveJobs)); }
        public static bool EnableExportButton() { return Read(nameof(EnableExportButton)); }

        private static bool Read(string name)
        {
            bool value;
            return Parameters.TryGetValue(name, out value) && value;
        }
    }
}
