namespace Evvovik.Connect.Logging.Interfaces
{
    /// <summary>
    /// Writes log messages. Templates may hold named holes ('{DownloadPath}'), filled in order from the arguments.
    /// </summary>
    public interface ILog
    {
        void InfoFormat(string format, params object[] args);
        void WarnFormat(string format, params object[] args);
        void ErrorFormat(string format, params object[] args);
        void FatalFormat(string format, params object[] args);
        void Error(object message);
    }

    /// <summary>
    /// Logger of one class.
    /// </summary>
    public interface IClassLogger : ILog
    {
        ILog Log { get; }
        void EnterCall(bool isConstructor, string methodName);
        void LeaveCall(bool isConstructor, string methodName);
    }
}
