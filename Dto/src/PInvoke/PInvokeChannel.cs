/*
 * Base class for a channel to a native side; subclasses implement the two native calls, one that
 * sends a message for an agent and one that binds a callback. A filter binds the channel once
 * through GetInstance, which records whether binding succeeded. After that, SendMessage passes
 * text on only while the channel is bound, and Receive, the callback the filter binds, raises
 * EventQueue with the type name and the text.
 */
using System;
using NLog;

namespace PInvoke
{
    public abstract class PInvokeChannel : IDisposable
    {
        private bool _disposed;

        protected Logger Log { get; private set; }

        public delegate void MessageQueueHandler(object sender, MessageEventArgs e);

        public event MessageQueueHandler EventQueue;

        /// <summary>
        /// MessageType takes Type.ToString(), the full name the serializer cache uses, while
        /// AgentName takes only Name; a DTO type CDtoStatus in namespace Dto gives Dto.CDtoStatus.
        /// </summary>
        protected PInvokeChannel(Type dtoType, Type agentNameType)
        {
            Log = LogManager.GetLogger(GetType().FullName);
            MessageType = dtoType.ToString();
            AgentName = agentNameType.Name;
        }

        protected PInvokeChannel(string type, string agentName)
        {
            Log = LogManager.GetLogger(GetType().FullName);
            MessageType = type;
            AgentName = agentName;
        }

        /// <summary>
        /// The finalizer clears all subscribers before calling Dispose(true); Dispose() suppresses
        /// it, so it runs only for channels that were never disposed.
        /// </summary>
        ~PInvokeChannel()
        {
            EventQueue = null;
            Dispose(true);
        }

        public abstract bool PInvokeChannelMessage(string serviceAgentName, string type, string message);

        public abstract bool PInvokeChannelBind(string serviceAgentName, PInvokeChannelDelegate pfn);

        public string AgentName { get; private set; }

        public string MessageType { get; private set; }

        public bool IsBinded { get; private set; }

        internal void GetInstance(PInvokeChannelDelegate serviceLocatorDelegate)
        {
            // IsBinded keeps the result of the native binding and gates sending both here and in
            // the filter.
            IsBinded = PInvokeChannelBind(AgentName, serviceLocatorDelegate);
        }

        internal bool Receive(string type, string message)
        {
            // The delegate is copied first, so a subscriber removed between the null check and the
            // call cannot lead to invoking null.
            var handler = EventQueue;
            if (handler == null)
            {
                // false tells the caller that no subscriber received the message.
                return false;
            }

            handler(this, new MessageEventArgs(type, message));
            return true;
        }

        internal void SendMessage(string message, Dto.IDto valueDto)
        {
            if (!IsBinded)
            {
                Log.Fatal("Keine Bindung für {0}", message);
                return;
            }

            // The type name sent comes from the runtime type of valueDto, which need not equal
            // MessageType.
            if (!PInvokeChannelMessage(AgentName, valueDto.GetType().ToString(), message))
            {
                Log.Fatal("{0} konnte nicht auf C++ Seite verarbeitet werden!", MessageType);
            }
        }

        /// <summary>
        /// This only records disposal; with disposing false it returns without setting the flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
            {
                return;
            }

            if (!disposing)
            {
                return;
            }

            _disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
