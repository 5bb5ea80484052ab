/*
 * Serves the machine-info channel. A connect registers the ID and client proxy in the shared
 * handler, asks the connection manager to start the machine-info RPC and sends only the caller the
 * last stored machine-info reply. A disconnect removes the ID and tells all clients which
 * connection left. Two client-callable methods broadcast to every connected client: a fixed
 * JoinGroup acknowledgement and a page-change notice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Grpc.Core;
using sollevio_webserver;
using sollevio_webserver.grpc.ConnectionManager;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Options;
using GrpcGenericDevice;
using Newtonsoft.Json;

namespace sollevio_webserver.Hubs
{
    public class MachineInfoHub : BaseHub
    {
        public MachineInfoHub(GrpcConnectionManager optionsAccessor, IOptions<HubCallerClientsHandler> hubClientsHandler) : base(optionsAccessor, hubClientsHandler)
        {
            Console.WriteLine("Create MachineInfoHub Object");
        }

        ~MachineInfoHub()
        {
            Console.WriteLine("Destroy MachineInfoHub");
        }

        public async override Task OnConnectedAsync()
        {
            hubClientsHandler.Value.machineInfoConnectedIds.Add(Context.ConnectionId);
            hubClientsHandler.Value.machineInfoClients = this.Clients;
            grpcConnectionManager.StartMachineInfoRpc();
            Console.WriteLine(Context.ConnectionId + " subscribed to MachineInfo");
            // update only client who requested page
            await Clients.Client(Context.ConnectionId).SendAsync("machineInfo", "machineInfo", hubClientsHandler.Value.machineInfoReply);

        }

        public async override Task OnDisconnectedAsync(Exception ex)
        {
            hubClientsHandler.Value.machineInfoClients = this.Clients;
            hubClientsHandler.Value.machineInfoConnectedIds.Remove(Context.ConnectionId);
            Console.WriteLine(Context.ConnectionId + " unsubscribed from MachineInfo");
            // A null connection ID is sent as an empty string, so the message always has a string
            // as its second argument.
            await Clients.All.SendAsync("machineInfo", Context.ConnectionId?? "", " left");
           
        }

        public async Task JoinGroup(string groupName)
        {
            await Clients.All.SendAsync("machineInfo", "JoinGroup", "done");
        }

        public void UpdatePageFromClient(string nextPage)
        {

            Console.WriteLine("Next Page: " + nextPage);
            // Every client of this hub, the sender included, receives nextPage as the "updatePage"
            // message.
            Clients.All.SendAsync("updatePage", nextPage);
        }

        

    }
}
