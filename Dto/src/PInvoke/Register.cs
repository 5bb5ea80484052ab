/*
 * Pairs a handler callback with a priority and a string key for the filter's dispatch; the
 * two-argument constructor sets an empty key. Priorities are declared from lowest to highest, and
 * the filter sorts by that numeric order before reversing it.
 */
using System;

namespace PInvoke
{
    public class Register
    {
        public Register(Action<object, HandlerEventArgs> value, HandlerPriority priority, string key)
        {
            Value = value;
            Priority = priority;
            Key = key;
        }
        public Register(Action<object, HandlerEventArgs> value, HandlerPriority priority)
        {
            Value = value;
            Priority = priority;
            Key = "";
        }

        public string Key { get; set; }
        public Action<object, HandlerEventArgs> Value { get; set; }
        public HandlerPriority Priority { get; set; }

        public enum HandlerPriority
        {
            Lowest,
            BelowNormal,
            Normal,
            AboveNormal,
            Highest
        }
    }
}
