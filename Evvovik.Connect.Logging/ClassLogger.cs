using System;
using Evvovik.Connect.Logging.Interfaces;
using NLog;

namespace Evvovik.Connect.Logging.Core
{
    /// <summary>
    /// Logger of one class; hands each message on to NLog, whose message templates fill the named holes.
    /// </summary>
    public class ClassLogger : IClassLogger
    {
        private readonly Logger _logger;

        public ClassLogger(Type type)
        {
            // The logger is named after the type's full name, so NLog rules can select a single
            // class or a whole namespace by prefix.
            _logger = LogManager.GetLogger(type.FullName);
        }

        /// <summary>
        /// Returns this same instance, so callers that go through the ILog view reach the same
        /// logger.
        /// </summary>
        public ILog Log => this;

        public void InfoFormat(string format, params object[] args) => _logger.Info(format, args);

        public void WarnFormat(string format, params object[] args) => _logger.Warn(format, args);

        public void ErrorFormat(string format, params object[] args) => _logger.Error(format, args);

        public void FatalFormat(string format, params object[] args) => _logger.Fatal(format, args);

        public void Error(object message) => _logger.Error(message);

        /// <summary>
        /// Enter and leave records go out at Trace, so they appear only where the NLog
        /// configuration enables Trace for this logger.
        /// </summary>
        public void EnterCall(bool isConstructor, string methodName) =>
            _logger.Trace("Enter {MethodName} (constructor: {IsConstructor})", methodName, isConstructor);

        public void LeaveCall(bool isConstructor, string methodName) =>
            _logger.Trace("Leave {MethodName} (constructor: {IsConstructor})", methodName, isConstructor);
    }
}
