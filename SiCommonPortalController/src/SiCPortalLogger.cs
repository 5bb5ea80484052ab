using NLog;
using System;
using System.Runtime.CompilerServices;

namespace SiCommonPortalController
{
    /// <summary>
    /// The portal's log: the controller's own messages and those its clients raise through the
    /// OnLogPortal* events go to NLog (logger "SiCommonPortal") with the caller's member, file and
    /// line. Enter and leave calls are logged at Trace. With no NLog configuration nothing is logged.
    /// </summary>
    public class SiCPortalLogger
    {
        /// <summary>
        /// The single shared instance; every portal log call goes through it to the one NLog
        /// logger.
        /// </summary>
        public static SiCPortalLogger Instance { get; } = new SiCPortalLogger();

        private readonly Logger logger = LogManager.GetLogger("SiCommonPortal");

        /// <summary>
        /// The caller attributes are filled in by the compiler at the call site; pass them by hand
        /// only when relaying another caller's position.
        /// </summary>
        public void Debug(object message, Exception ex = null, [CallerMemberName] string callerMember = "", [CallerFilePath] string callerFile = "", [CallerLineNumber] int callerLineNumber = 0)
            => write(LogLevel.Debug, message, null, ex, callerMember, callerFile, callerLineNumber);

        public void Info(object message, Exception ex = null, [CallerMemberName] string callerMember = "", [CallerFilePath] string callerFile = "", [CallerLineNumber] int callerLineNumber = 0)
            => write(LogLevel.Info, message, null, ex, callerMember, callerFile, callerLineNumber);

        public void Warn(object message, Exception ex = null, [CallerMemberName] string callerMember = "", [CallerFilePath] string callerFile = "", [CallerLineNumber] int callerLineNumber = 0)
            => write(LogLevel.Warn, message, null, ex, callerMember, callerFile, callerLineNumber);

        public void Error(object message, Exception ex = null, [CallerMemberName] string callerMember = "", [CallerFilePath] string callerFile = "", [CallerLineNumber] int callerLineNumber = 0)
            => write(LogLevel.Error, message, null, ex, callerMember, callerFile, callerLineNumber);

        public void Fatal(object message, Exception ex = null, [CallerMemberName] string callerMember = "", [CallerFilePath] string callerFile = "", [CallerLineNumber] int callerLineNumber = 0)
            => write(LogLevel.Fatal, message, null, ex, callerMember, callerFile, callerLineNumber);

        /// <summary>
        /// The *Format variants take the caller info and message arguments explicitly, for relays
        /// such as the OnLogPortal* events, where the attributes would otherwise name the relay
        /// itself.
        /// </summary>
        public void DebugFormat(object message, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
            => write(LogLevel.Debug, message, args, ex, callerMember, callerFile, callerLineNumber);

        public void InfoFormat(object message, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
            => write(LogLevel.Info, message, args, ex, callerMember, callerFile, callerLineNumber);

        public void WarnFormat(object message, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
            => write(LogLevel.Warn, message, args, ex, callerMember, callerFile, callerLineNumber);

        public void ErrorFormat(object message, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
            => write(LogLevel.Error, message, args, ex, callerMember, callerFile, callerLineNumber);

        public void FatalFormat(object message, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
            => write(LogLevel.Fatal, message, args, ex, callerMember, callerFile, callerLineNumber);

        /// <summary>
        /// Arguments are joined with ", ". For example, EnterCall("Save", "a", 3) logs "Enter
        /// Save(a, 3)". A null array or no arguments log "Enter Save()".
        /// </summary>
        public void EnterCall(string methodName, params object[] args)
            => logger.Trace("Enter {0}({1})", methodName, args == null ? string.Empty : string.Join(", ", args));

        public void LeaveCall(string methodName, params object[] args)
            => logger.Trace("Leave {0}({1})", methodName, args == null ? string.Empty : string.Join(", ", args));

        private void write(LogLevel level, object message, object[] args, Exception ex, string callerMember, string callerFile, int callerLineNumber)
        {
            // Convert.ToString turns a null message into an empty string. With args null, the text
            // is logged as it stands, with no template filled in.
            LogEventInfo logEvent = LogEventInfo.Create(level, logger.Name, ex, null, Convert.ToString(message), args);
            // The caller info is set by hand so the record shows the original caller, not write or
            // the public wrapper.
            logEvent.SetCallerInfo(null, callerMember, callerFile, callerLineNumber);
            logger.Log(logEvent);
        }
    }
}
