/*
 * Holds the state shared between the hubs and the gRPC stream readers. This covers the hub client
 * proxies to broadcast to, the open duplex calls that hub requests are written into, and the
 * latest HMI reply, which is sent to each newly connected browser.
 */
using Microsoft.AspNetCore.SignalR;
using System.Collections.Generic;

using Grpc.Core;
using GrpcGenericDevice;
using generic_webserver.grpc;

namespace generic_webserver.Hubs
{
    public class HubCallerClientsHandler
    {
        /// <summary>
        /// Hmi Client that receive the data from the hmi RPC (HMI Server)
        /// </summary>
        public IHubCallerClients hmiClients;
        public HashSet<string> hmiConnectedIds;
        public GrpcHmiDataSet hmiReply;
        /// <summary>
        /// Null until the HMI stream has been opened by the service reader.
        /// </summary>
        public AsyncDuplexStreamingCall<HmiRequest, HmiReply> hmiCall;
        public IHubCallerClients logClient;
        public HashSet<string> logConnectedIds;
        public AsyncDuplexStreamingCall<GrpcGenericLogger.LogRequest, GrpcGenericLogger.Empty> logCall;

        public HubCallerClientsHandler()
        {
            System.Console.WriteLine("Create Hub Client Handler");

            hmiConnectedIds = new HashSet<string>();
            logConnectedIds = new HashSet<string>();
        }

        ~HubCallerClientsHandler()
        {

        }
    }
}
