/*
 * Defines the common SignalR hub shape that the concrete hubs derive from. On connect it records
 * the connection id, logs it and then awaits the subclass's OnNewConnection, and on disconnect it
 * drops the id. Browser calls to Request are logged and handed to the subclass's OnClientRequest.
 * Subclasses receive the gRPC connection manager and the shared client handler through the
 * constructor, and use them to start streams and forward requests.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR;
using generic_webserver.grpc.ConnectionManager;

namespace generic_webserver.Hubs
{
    public abstract class BaseHub<TRequest, TResponse> : Hub
    {
        /// <summary>
        ///  This class will define the template for every Hub, which will be used to communicate
        ///  any frontend on the client side
        /// </summary>

        protected GrpcConnectionManager grpcConnectionManager;
        /// <summary>
        /// Options wrapper around the handler through which hubs and the gRPC readers exchange
        /// client proxies and open calls; subclasses reach it through Value.
        /// </summary>
        protected Microsoft.Extensions.Options.IOptions<HubCallerClientsHandler> hubClientsHandler;
        /// <summary>
        /// This list keeps track of hub client subscriptions by id
        /// </summary>
        private HashSet<string> connectedIds;
        /// <summary>
        /// Label used only in console messages, such as "HMI" or "LOG" as passed by the subclasses.
        /// </summary>
        private string hubName;


        /// <summary>
        /// Protected Declarations for childs
        /// </summary>
        protected abstract Task OnNewConnection();
        protected abstract Task OnClientRequest(TRequest request);

        public BaseHub(GrpcConnectionManager connectionManager, Microsoft.Extensions.Options.IOptions<HubCallerClientsHandler> hubClientsHandler, string hubName)
        {
            this.grpcConnectionManager = connectionManager;
            this.hubClientsHandler = hubClientsHandler;

            connectedIds = new HashSet<string>();

            this.hubName = hubName;
        }

        ~BaseHub()
        {
            System.Console.WriteLine("Destroy DevHub");
        }

        public override Task OnDisconnectedAsync(Exception ex)
        {
            connectedIds.Remove(Context.ConnectionId);
            System.Console.WriteLine(Context.ConnectionId + " unsubscribed from " + hubName);
            return Task.CompletedTask;
        }

        public void Request(TRequest request)
        {
            System.Console.WriteLine("----------------------------------");
            System.Console.WriteLine(hubName + " Request received");
            System.Console.WriteLine(request);
            System.Console.WriteLine("----------------------------------");
            OnClientRequest(request);
        }

        public override async Task OnConnectedAsync()
        {
            // The id is recorded before the subclass hook runs, so it is already present when
            // OnNewConnection starts streams or sends the first reply.
            connectedIds.Add(Context.ConnectionId);
            System.Console.WriteLine(Context.ConnectionId + " subscribed to " + hubName);

            await OnNewConnection();
        }
    }
}
