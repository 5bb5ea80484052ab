using System;
using Evvovik.Connect.Logging.Core;
using Evvovik.Connect.Logging.Interfaces;

namespace Evvovik.Connect.Logging.Frontend.Library
{
    public static class LoggerFactory
    {
        public static IClassLogger GetClassLogger(Type type) => new ClassLogger(type);
    }
}

namespace Evvovik.Connect.Logging.Frontend.Library.Postsharp
{
    /// <summary>
    /// Marks a method whose calls are traced. A plain attribute: the weaver it was written for is not part of this build.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
    public class LogTraceAttribute : Attribute
    {
    }
}
