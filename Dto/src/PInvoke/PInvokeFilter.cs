/*
 * Connects one channel to a list of prioritized handlers. Send raises the private handler's
 * MessageSend event, which leads to SendMessage; SendMessage serializes the DTO and passes the
 * text to the channel. The constructor binds the channel with the channel's own Receive as
 * callback and subscribes ReceiveData to EventQueue. Incoming text is deserialized into
 * ReceiveDtoData and handed to matching handlers, highest priority first. The finalizer removes
 * both subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dto;
using NLog;

namespace PInvoke
{
    public abstract class PInvokeFilter
    {
        private PInvokeChannel _pinvokeChannel;
        private PInvokeChannelDelegate _serviceAgentDelegate;
        /// <summary>
        /// Registrations in the order they were added; this order decides ties between equal
        /// priorities in ReceiveData.
        /// </summary>
        private readonly IList<Register> _listRegisterHandlers = new List<Register>();
        private IPInvokeHandler _pinvokeHandler;

        public Logger Log { get; private set; }

        ~PInvokeFilter()
        {
            if (_pinvokeChannel != null)
            {
                // Eventhandler des Service entfernen
                _pinvokeChannel.EventQueue -= ReceiveData;
                _pinvokeChannel.Dispose();
            }

            if (_pinvokeHandler != null)
            {
                // Eventhandler zu diesem Filter entfernen
                _pinvokeHandler.MessageSend -= OnPInvokeHandlerMessageSend;
            }
        }

        /// <summary>
        /// invokeChannel must not be null, because SetPInvokeChannel uses it immediately and
        /// binding happens during construction.
        /// </summary>
        protected PInvokeFilter(PInvokeChannel invokeChannel)
        {
            Log = LogManager.GetLogger(GetType().FullName);
            SetPInvokeHandler();
            SetPInvokeChannel(invokeChannel);
        }

        public IPInvokeHandler Handler
        {
            get { return _pinvokeHandler; }
        }

        public void Send(IDto value)
        {
            // Routing through the MessageSend event lets anything else subscribed to Handler see
            // the same DTO.
            _pinvokeHandler.Send(value);
        }

        public void Init()
        {
            Log.Trace("Registriere " + ToString() + "...");
        }

        /// <summary>
        /// Uses the verb name as the key, for example GET; in ReceiveData this handler is picked
        /// for a DTO type only when the raw incoming type equals that key.
        /// </summary>
        protected void Register(Action<object, HandlerEventArgs> messageHandlerReceived, HttpVerbs httpVerbs, Register.HandlerPriority priority = PInvoke.Register.HandlerPriority.Normal)
        {
            _listRegisterHandlers.Add(new Register(messageHandlerReceived, priority, httpVerbs.ToString()));
        }

        /// <summary>
        /// Registers with an empty key, so the handler runs for every non-DTO type, but for a DTO
        /// type only when the raw incoming type is empty.
        /// </summary>
        public void Register(Action<object, HandlerEventArgs> messageHandlerReceived, Register.HandlerPriority priority = PInvoke.Register.HandlerPriority.Normal)
        {
            _listRegisterHandlers.Add(new Register(messageHandlerReceived, priority));
        }

        private void SetPInvokeHandler()
        {
            _pinvokeHandler = new PInvokeHandler();
            _pinvokeHandler.MessageSend += OnPInvokeHandlerMessageSend;
        }

        private void SetPInvokeChannel(PInvokeChannel invokeChannel)
        {
            _pinvokeChannel = invokeChannel;
            // The delegate stays in a field for as long as the filter lives and is passed to the
            // channel's binding.
            _serviceAgentDelegate = _pinvokeChannel.Receive;

            _pinvokeChannel.GetInstance(_serviceAgentDelegate);
            // The subscription comes after GetInstance, so ReceiveData sees only events raised
            // after this line.
            _pinvokeChannel.EventQueue += ReceiveData;
        }

        private void OnPInvokeHandlerMessageSend(object sender, HandlerEventArgs e)
        {
            SendMessage(e.Value);
        }

        private void SendMessage(IDto value)
        {
            // The bound state is also checked here, so an unbound channel does not cost a
            // serialization.
            if (!_pinvokeChannel.IsBinded)
            {
                Log.Fatal("Nachricht kann nicht versendet werden (PInvokechannel nicht verbunden), " + value);
                return;
            }

            // If serialization fails this is an empty string, which is still passed to the
            // channel.
            var message = MessageSerializer.Serialize(value);
            _pinvokeChannel.SendMessage(message, value);
            Log.Trace("Nachricht wurde versendet" + value);
        }

        public enum HttpVerbs
        {
            GET,
            DELETE,
            POST,
            PUT
        }

        protected IDto ReceiveDtoData { get; private set; }
        /// <summary>
        /// The type name starts as the channel's MessageType; if the incoming type differs and the
        /// text contains CDto, the name runs from there to the next space. For text containing
        /// &lt;CDtoStatus followed by a space, Substring takes the ten characters CDtoStatus and
        /// the name becomes Dto.CDtoStatus.
        /// </summary>
        private void ReceiveData(object sender, MessageEventArgs e)
        {
            try
            {
                var type = _pinvokeChannel.MessageType;

                if (e.Type != type)
                {
                    var inx = e.Message.IndexOf("CDto", StringComparison.Ordinal);
                    if (inx != -1)
                    {
                        var last = e.Message.IndexOf(" ", inx, StringComparison.Ordinal);
                        type = "Dto." + e.Message.Substring(inx, last - inx);
                    }
                }
                // This is replaced on every message and is null when deserialization fails; the
                // handlers still run with that null.
                ReceiveDtoData = MessageSerializer.Deserialize(type, e.Message);

                IEnumerable<Register> reversList;

                if (type.Contains("Dto."))
                {
                    // OrderBy is stable and Reverse flips its result, so Highest runs first and,
                    // among equal priorities, the handler registered last runs first.
                    reversList = _listRegisterHandlers.Where(s => s.Key == e.Type).OrderBy(s => s.Priority).Reverse();
                }
                else
                {
                    reversList = _listRegisterHandlers.OrderBy(s => s.Priority).Reverse();
                }

                // An exception in one handler ends the loop, so the handlers after it do not
                // receive that message.
                try
                {
                    foreach (var item in reversList)
                    {
                        // Each handler gets its own priority as sender instead of the filter, and
                        // all handlers share the same deserialized object.
                        item.Value(item.Priority, new HandlerEventArgs(ReceiveDtoData));
                    }
                }
                catch (Exception ex)
                {
                    Log.Fatal(ex);
                }
            }
            catch (Exception ex)
            {
                Log.Fatal(ex);
                Log.Fatal(ex);
            }
        }
    }
}
