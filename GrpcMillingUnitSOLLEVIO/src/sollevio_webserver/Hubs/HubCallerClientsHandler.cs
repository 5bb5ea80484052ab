using System.Collections.Generic;
using Grpc.Core;
using GrpcGenericDevice;
using Microsoft.AspNetCore.SignalR;
using sollevio_webserver.grpc;

namespace sollevio_webserver.Hubs
{
    /// <summary>
    /// One shared holder, read through IOptions, that the hubs and the gRPC readers use to reach each
    /// other: each hub's connected ids and clients, the last replies for clients that join later, and
    /// the open device calls that browser requests are written to.
    /// </summary>
    public class HubCallerClientsHandler
    {
        public HashSet<string> devConnectedIds;
        public HashSet<string> hmiConnectedIds;
        public HashSet<string> machineInfoConnectedIds;
        public HashSet<string> processConnectedIds;

        public IHubCallerClients devClients;
        public IHubCallerClients hmiClients;
        public IHubCallerClients machineInfoClients;
        public IHubCallerClients processClient;

        public GrpcHmiDataSet hmiReply;
        public MachineInfoDataSet machineInfoReply;

        public AsyncDuplexStreamingCall<HmiRequest, HmiReply> hmiCall;
        public AsyncDuplexStreamingCall<ProcessDataRequest, ProcessDataReply> processCall;

        public HubCallerClientsHandler()
        {
            devConnectedIds = new HashSet<string>();
            hmiConnectedIds = new HashSet<string>();
            machineInfoConnectedIds = new HashSet<string>();
            processConnectedIds = new HashSet<string>();
        }
    }
}
