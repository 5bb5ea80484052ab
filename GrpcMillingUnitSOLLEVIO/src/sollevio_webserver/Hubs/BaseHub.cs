/*
 * Base for the SignalR hubs. It holds the gRPC connection manager and the shared client-handler
 * options, which derived hubs read in their connect, disconnect and request handlers.
 */
using System;
using sollevio_webserver;
using sollevio_webserver.grpc.ConnectionManager;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Options;

namespace sollevio_webserver.Hubs
{
    public class BaseHub : Hub
    {
        protected GrpcConnectionManager grpcConnectionManager;
        /// <summary>
        /// IOptions caches its Value, so this handler object is shared by every hub instance, and
        /// state written to it outlives each hub.
        /// </summary>
        protected IOptions<HubCallerClientsHandler> hubClientsHandler;

        public BaseHub(GrpcConnectionManager connectionManager, IOptions<HubCallerClientsHandler> hubClientsHandler)
        {
            this.grpcConnectionManager = connectionManager;
            this.hubClientsHandler = hubClientsHandler;
        }

        ~BaseHub()
        {
            Console.WriteLine("Destroy DevHub");
        }
    }
}
