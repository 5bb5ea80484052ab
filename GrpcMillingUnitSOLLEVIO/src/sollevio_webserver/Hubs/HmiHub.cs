/*
 * Connects browsers to the HMI channel and forwards their requests to a gRPC stream. A connect
 * records the ID, saves the client proxy, asks the connection manager to start the HMI RPC and
 * sends only the new client the last HMI reply held in the shared handler. A disconnect undoes the
 * bookkeeping. HmiRequest writes each incoming request into the request stream of the shared HMI
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using sollevio_webserver;
using sollevio_webserver.grpc.ConnectionManager;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Options;
using GrpcGenericDevice;

namespace sollevio_webserver.Hubs
{
    public class HmiHub : BaseHub
    {
        /// <summary>
        /// Static, so one lock serialises writes from every HmiHub instance, because a gRPC stream
        /// allows only one pending write at a time.
        /// </summary>
        private static readonly object hmiWriteLock = new object();

        public HmiHub(GrpcConnectionManager connectionManager, IOptions<HubCallerClientsHandler> hubClientsHandler) : base(connectionManager, hubClientsHandler)
        {
            Console.WriteLine("Create HmiHub Object");
        }

        ~HmiHub()
        {
            Console.WriteLine("Destroy HmiHub");
        }

        public async override Task OnConnectedAsync()
        {
            hubClientsHandler.Value.hmiConnectedIds.Add(Context.ConnectionId);
            hubClientsHandler.Value.hmiClients = this.Clients;
            grpcConnectionManager.StartHmiRpc();
            Console.WriteLine(Context.ConnectionId + " subscribed to HMI");
            // update only client who requested page
            await Clients.Client(Context.ConnectionId).SendAsync("hmi", "hmi", hubClientsHandler.Value.hmiReply);
        }

        public async override Task OnDisconnectedAsync(Exception ex)
        {
            hubClientsHandler.Value.hmiClients = this.Clients;
            hubClientsHandler.Value.hmiConnectedIds.Remove(Context.ConnectionId);
            Console.WriteLine(Context.ConnectionId + " unsubscribed from HMI");
        }

        public void HmiRequest(HmiRequest hmiRequest)
        {
            Console.WriteLine("HmiRequest received");
            Console.WriteLine("------- sollevio-hmi request --------");
            Console.WriteLine(hmiRequest);
            Console.WriteLine("----------------------------------");
            lock (hmiWriteLock)
            {
                // Blocks on the write because await is not allowed inside a lock body. The lock is
                // released only after the write completes.
                hubClientsHandler.Value.hmiCall.RequestStream.WriteAsync(hmiRequest).GetAwaiter().GetResult();
            }
        }
    }
}
