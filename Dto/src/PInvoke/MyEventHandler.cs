/*
 * Defines event arguments that carry a generic value, an IDto passed from the handler to
 * registered callbacks, or a raw type name with message text delivered by a channel.
 */
using System;
using Dto;

namespace PInvoke
{
    public class HandlerEventArgs<T> : EventArgs
    {
        public T Value;

        public HandlerEventArgs(T value)
        {
            Value = value;
        }
    }

    public class HandlerEventArgs : EventArgs
    {
        public IDto Value;

        public HandlerEventArgs(IDto value)
        {
            Value = value;
        }
    }

    public class MessageEventArgs : EventArgs
    {
        public readonly string Type;
        public readonly string Message;

        public MessageEventArgs(string type, string message)
        {
            Type = type;
            Message = message;
        }
    }
}
