/*
 * Hub for logger clients. Each new connection stores the hub's client proxies in the shared
 * handler and asks the connection manager to start the logger stream, which starts only if it is
 * not already running. Client requests complete immediately without being forwarded.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;
using Microsoft.AspNetCore.SignalR;
using generic_webserver.grpc.ConnectionManager;
using GrpcGenericLogger;

namespace generic_webserver.Hubs
{
    public class LogHub : BaseHub<LogRequest, Empty>
    {
        public LogHub(GrpcConnectionManager connectionManager, IOptions<HubCallerClientsHandler> hubClientsHandler) : base(connectionManager, hubClientsHandler, "LOG")
        {
            System.Console.WriteLine("Create LogHub Object");
        }

        ~LogHub()
        {
            System.Console.WriteLine("Destroy LogHub");
        }

        protected override Task OnNewConnection()
        {
            this.hubClientsHandler.Value.logClient = this.Clients;
            this.grpcConnectionManager.StartLogRpc();
            return Task.CompletedTask;
        }

        protected override Task OnClientRequest(LogRequest request)
        {
            return Task.CompletedTask;
        }
    }
}
