/*
 * A relay whose Send raises MessageSend with the DTO wrapped in HandlerEventArgs; if there are no
 * subscribers, the DTO is dropped silently.
 */
using System;
using Dto;

namespace PInvoke
{
    public interface IPInvokeHandler
    {
        event EventHandler<HandlerEventArgs> MessageSend;

        void Send(IDto item);
    }

    public class PInvokeHandler : IPInvokeHandler
    {
        public event EventHandler<HandlerEventArgs> MessageSend;

        public void Send(IDto item)
        {
            var handler = MessageSend;

            if (handler != null)
            {
                handler(this, new HandlerEventArgs(item));
            }
        }
    }
}
