using System;

namespace GALRALIX.Connect.Common.BITS
{
    /// <summary>
    /// A failed BITS call, with the original exception inside.
    /// </summary>
    public class BitsException : Exception
    {
        public BitsException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
