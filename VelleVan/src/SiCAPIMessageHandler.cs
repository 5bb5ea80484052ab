using System;
using System.Diagnostics;

namespace VelleVan
{
    /// <summary>
    /// Base of the managed message handlers. On creation the handler hands its proxy to the native message engine,
    /// which calls it with each native message of the proxy's type and keeps the storage of the handler's copy of the
    /// last message (m_pMessage). The proxy converts the message and raises MessageArrived with the managed data.
    /// </summary>
    public abstract class SiCAPIMessageHandler<T>
    {
        protected unsafe void* m_pMessage;

        public event Action<T> MessageArrived;

        protected unsafe SiCAPIMessageHandler()
        {
            m_pMessage = SiCCMessageHandler.Register(CreateProxy());
        }

        /// <summary>
        /// The delegate that the native engine calls with a pointer to the native message.
        /// </summary>
        protected abstract Delegate CreateProxy();

        public virtual void Post(object obj)
        {
            Post((T)obj);
        }

        /// <summary>
        /// Takes a message on the managed side and raises MessageArrived with it.
        /// </summary>
        public void Post(T message)
        {
            raise_MessageArrived(message);
        }

        protected void raise_MessageArrived(T message)
        {
            Action<T> handler = MessageArrived;
            if (handler != null)
            {
                handler(message);
            }
        }

        /// <summary>
        /// Receives what failed while a native message was taken over; it never goes back to the native caller.
        /// </summary>
        protected virtual void OnError(Exception ex)
        {
            Trace.TraceError("{0}: {1}", GetType().Name, ex);
        }
    }
}
