using System.Diagnostics;

namespace SiControls.Diagnostics
{
    /// <summary>
    /// Hands messages on to the trace listeners of the program's configuration.
    /// </summary>
    public static class SiCLogger
    {
        public static void Error(string message)
        {
            Trace.TraceError(message);
        }
    }
}
