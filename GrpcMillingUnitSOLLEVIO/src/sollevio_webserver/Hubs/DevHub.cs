/*
 * Tracks browser connections to the dev channel. On connect it records the connection ID, stores
 * the hub's client proxy in the shared handler, asks the connection manager to start the
 * machine-config RPC and announces the join to all clients under "machineConfig". On disconnect it
 * refreshes the proxy, drops the ID and announces the departure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using sollevio_webserver;
using sollevio_webserver.grpc.ConnectionManager;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Options;

namespace sollevio_webserver.Hubs
{
    public class DevHub : BaseHub
    {
        public DevHub(GrpcConnectionManager connectionManager, IOptions<HubCallerClientsHandler> hubClientsHandler) : base(connectionManager, hubClientsHandler)
        {
            Console.WriteLine("Create DevHub Object");
        }

        ~DevHub()
        {
            Console.WriteLine("Destroy DevHub");
        }

        public async override Task OnConnectedAsync()
        {
            hubClientsHandler.Value.devConnectedIds.Add(Context.ConnectionId);
            // SignalR creates a new hub object for each call, so the Clients proxy is kept in the
            // shared handler for use outside this instance.
            hubClientsHandler.Value.devClients = this.Clients;
            grpcConnectionManager.StartMachineConfigRpc();
            Console.WriteLine(Context.ConnectionId + " subscribed to Dev");
            await Clients.All.SendAsync("machineConfig", "", " joined");
        }

        public async override Task OnDisconnectedAsync(Exception ex)
        {
            hubClientsHandler.Value.devClients = this.Clients;
            hubClientsHandler.Value.devConnectedIds.Remove(Context.ConnectionId);
            Console.WriteLine(Context.ConnectionId + " unsubscribed from Dev");
            await Clients.All.SendAsync("machineConfig", "", " left");
        }
    }
}
