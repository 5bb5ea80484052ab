/*
 * Drives one named pipe client at a time and exchanges data with the caller through untyped object
 * arguments. InitializeNamedPipe or SendNovaSearchParameters builds the client and keeps it and
 * its data bootstrapper in shared fields. Start then hooks the receive and status handlers and
 * begins receiving, and Stop cancels receiving and disposes the client. Received non-empty
 * dictionaries are handed to the current bootstrapper's SendData under a lock.
 * SendNovaSearchParameters replaces any existing client, sends one payload and waits until the
 * send finishes or the stream disconnects.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using GALRALIX.Connect.Common.NamedPipe.Base;
using GALRALIX.Connect.Common.NamedPipe.Data;
using GALRALIX.Connect.Common.NamedPipe.InterfacesNova;
using Evvovik.Connect.Logging.Frontend.Library;
using Evvovik.Connect.Logging.Frontend.Library.Postsharp;
using PostSharp.Aspects;
using PostSharp.Aspects.Advices;

namespace GALRALIX.Connect.Common.NamedPipe.Electron
{
    [LogTrace]
    public class NamedPipeService : INamedPipeService
    {
        /// <summary>
        /// Current client, replaced by InitializeNamedPipe and SendNovaSearchParameters and set to
        /// null by Stop, so Start needs one of those two calls first.
        /// </summary>
        private NamedPipeBase namedPipe = null;

        /// <summary>
        /// Serializes SendData calls made from receive callbacks.
        /// </summary>
        private object datalock = new object ();
        /// <summary>
        /// Cancels the receiver started by the latest Start call.
        /// </summary>
        private CancellationTokenSource tokenSource = null;
        private void ReceivedData (object sender, DataEventArgs e)
        {
            // Empty dictionaries are dropped rather than forwarded.
            if (e.DataDictionary.Count != 0)
            {
                NovaNamedPipeTransportData temp = new NovaNamedPipeTransportData ();
                temp.TransportData = e.DataDictionary;
                lock (this.datalock)
                {
                    this.bootstrapper?.SendData (temp);
                }
            }
        }

        [LogTrace(false)]
        private INovaNamedPipeConfig CastDynamicToNovaNamedPipeConfig (dynamic input)
        {
            INovaNamedPipeConfig stringPipeConfig = new NovaNamedPipeTransportData ();
            // Role and Direction are cast to their enums and stored as enum names; for example a
            // Direction of NamedPipeDirection.ToSC becomes "ToSC", which is the string
            // InitializeNamedPipe compares against.
            stringPipeConfig.Role = ((NamedPipeRole)input.Role).ToString ();
            stringPipeConfig.Direction = ((NamedPipeDirection)input.Direction).ToString ();
            stringPipeConfig.PipeName = input.PipeName;
            stringPipeConfig.JsonDataTemplate = input.JsonDataTemplate;
            return stringPipeConfig;
        }

        [LogTrace(false)]
        private bool IsConfigValid (INovaNamedPipeConfig config)
        {
            // A null config or an empty pipe name makes InitializeNamedPipe return null before the
            // current pipe is touched.
            if (config == null)
            {
                return false;
            }
            if (String.IsNullOrEmpty (config.PipeName))
            {
                return false;
            }
            return true;
        }

        [LogTrace (IsLongRunning = true)]
        public async Task<object> InitializeNamedPipe (dynamic input)
        {
            INovaNamedPipeConfig config = this.CastDynamicToNovaNamedPipeConfig (input);
            if (!this.IsConfigValid (config))
            {
                return null;
            }
            // The old client is disposed before a new one is built; both supported directions
            // create a Proxy-role client.
            if (this.namedPipe != null)
            {
                this.namedPipe?.Dispose ();
            }
            if (config.Direction == NamedPipeDirection.FromSCDS.ToString ())
            {
                NamedPipeBase temp = new
                    NamedPipeClient (config.PipeName, NamedPipeRole.Proxy, NamedPipeDirection.FromSCDS);
                this.bootstrapper = temp.NamedPipeDataBootstrapper;
                this.namedPipe = temp;
                return NamedPipeMessages.NAMED_PIPE_INITIALIZATION_SUCCESS;
            }
            if (config.Direction == NamedPipeDirection.ToSC.ToString ())
            {
                NamedPipeBase temp = new
                    NamedPipeClient (config.PipeName, NamedPipeRole.Proxy, NamedPipeDirection.ToSC);
                this.bootstrapper = temp.NamedPipeDataBootstrapper;
                this.namedPipe = temp;
                return NamedPipeMessages.NAMED_PIPE_INITIALIZATION_SUCCESS;
            }
            // Any direction other than FromSCDS or ToSC yields null.
            return null;
        }

        [LogTrace]
        public Task<object> Invoke (dynamic input)
        {
            return null;
        }

        /// <summary>
        /// Bootstrapper of the newest client, which ReceivedData sends through.
        /// </summary>
        private NamedPipeDataBootstrapper bootstrapper;

        /// <summary>
        /// Pipe that already carries this service's handlers, compared by reference.
        /// </summary>
        private NamedPipeBase subscribedPipe = null;

        [LogTrace (IsLongRunning = true)]
        public async Task<object> Start (object dummy)
        {
            // The data handler and status handler are attached once per pipe, so restarts after
            // disconnects reuse the handlers already on the same pipe.
            if (this.subscribedPipe != this.namedPipe)
            {
                this.subscribedPipe = this.namedPipe;
                this.namedPipe.NamedPipeDataBootstrapper.OnDataReceived += this.ReceivedData;
                this.namedPipe.NamedPipeStatusChanged += (sender, e) =>
                {
                    // On disconnect the receiver is restarted on the same pipe through Start,
                    // which then skips subscribing again.
                    if (e.Status == NamedPipeStatus.Disconnected)
                    {
                        this.Start (null);
                    }
                };
            }
            // Each start gets a new token source, and Stop cancels only the one stored last.
            this.tokenSource = new CancellationTokenSource ();
            this.namedPipe.StartReceiver (this.tokenSource);
            return NamedPipeMessages.NAMED_PIPE_CONNECTION_SUCCESS;
        }

        [LogTrace]
        public async Task<object> Stop (object dummy)
        {
            // Receiving is cancelled before the client is disposed.
            this.tokenSource?.Cancel ();
            this.tokenSource = null;
            if (this.namedPipe != null)
            {
                this.namedPipe?.Dispose ();
            }
            this.namedPipe = null;
            return NamedPipeMessages.NAMED_PIPE_STOP_SUCCESS;
        }

        [LogTrace (IsLongRunning = true)]
        public async Task<object> SendNovaSearchParameters (dynamic input)
        {
            if (this.namedPipe != null)
            {
                this.namedPipe?.Dispose ();
            }
            INovaNamedPipeConfig config = this.CastDynamicToNovaNamedPipeConfig (input);
            NamedPipeBase temp =
                new NamedPipeClient (config.PipeName, NamedPipeRole.Proxy, NamedPipeDirection.ToSC);
            this.bootstrapper = temp.NamedPipeDataBootstrapper;
            this.namedPipe = temp;
            IAsyncResult result = this.namedPipe.NamedPipeDataBootstrapper.SendData (
                    new NovaNamedPipeTransportData {
                    TransportData =
                    input.TransportData
                    });
            // Polls once a second, so a send that completes after 2.5 s is noticed on the check at
            // about 3 s.
            await Task.Run (
                    async () =>
                    {
                    while (!result.IsCompleted && this.namedPipe.BaseStream.IsConnected)
                    {
                    await Task.Delay (1000);
                    }
            });
            string returnMessage = NamedPipeMessages.NAMED_PIPE_DATA_SUCCESS;
            if (!this.namedPipe.BaseStream.IsConnected)
            {
                // The disconnect message is appended to the success text, so the caller gets both
                // in one string.
                returnMessage += NamedPipeMessages.NAMED_PIPE_DISCONNECTED;
            }
            return returnMessage;
        }
    }
}
