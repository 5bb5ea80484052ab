/*
 * Reads the MachineInfo gRPC stream and relays each reply to SignalR clients. Each reply's
 * optional Any payload is unpacked into its concrete protobuf message by reflection and packed,
 * with name, session info and machine state, into a MachineInfoDataSet. That set replaces the
 * cached machineInfoReply in the shared handler and is broadcast to machineInfoClients as
 * "machineInfo". The method returns once the server ends the stream. An RpcException is logged and
 * rethrown so the caller sees the failure.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Grpc.Core;
using GrpcGenericDevice;
using static GrpcGenericDevice.GenericBase;
using sollevio_webserver.Hubs;
using Newtonsoft.Json;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Options;
using Google.Protobuf;

namespace sollevio_webserver.grpc
{
    public class GrpcGenericBaseServiceImpl : GenericBaseBase
    {
        private readonly GenericBaseClient client;

        public GrpcGenericBaseServiceImpl(GenericBaseClient client)
        {
            this.client = client;
        }

        /// <summary>
        /// Builds the message through its parameterless constructor and fills it by parsing the
        /// stream's protobuf bytes with MergeFrom. A name that does not resolve to an IMessage type
        /// throws ArgumentException.
        /// </summary>
        public static IMessage ReadMessage(string className, Stream stream)
        {
            // Type.GetType finds a type from a namespace-qualified name only in the calling
            // assembly or the core library. Other assemblies need an assembly-qualified name,
            // otherwise it returns null.
            var type = Type.GetType(className);
            if (type == null || !typeof(IMessage).IsAssignableFrom(type))
            {
                throw new ArgumentException("Unknown message type: " + className, nameof(className));
            }

            var rMessage = (IMessage) Activator.CreateInstance(type);

            rMessage.MergeFrom(stream);
            return rMessage;

        }
        /// <summary>
        /// machineInfoClients must be set in the handler before the first reply arrives, because
        /// every reply is broadcast through it.
        /// </summary>
        public async Task MachineInfo( IOptions< HubCallerClientsHandler> hubClientsHandler)
        {
            try
            {
                // Disposing the call at the end of the using block releases it whether the loop
                // finishes or throws.
                using (var call = client.MachineInfo())
                {
                    async Task doWork1()
                    {
                        // MoveNext returns false when the server completes the stream, and throws
                        // RpcException when the call ends with an error status.
                        while (await call.ResponseStream.MoveNext().ConfigureAwait(false))
                        {
                            Console.WriteLine(call.ResponseStream.Current);

                            MachineInfoDataSet machineInfoDataSet = new MachineInfoDataSet();

                            if( call.ResponseStream.Current.Data != null )
                            {
                                string typeUrl = call.ResponseStream.Current.Data.TypeUrl.ToString();
                                // For an Any type URL such as "type.googleapis.com/pkg.Msg",
                                // split[1] is "pkg.Msg". That segment is used as the type name.
                                var split = typeUrl.Split('/');
                                var m1 =  ReadMessage(split[1] , new MemoryStream(call.ResponseStream.Current.Data.Value.ToByteArray()));

                                machineInfoDataSet = new MachineInfoDataSet {
                                    name = call.ResponseStream.Current.Name,
                                    sessionInfo = call.ResponseStream.Current.SessionInfo,
                                    machineState = call.ResponseStream.Current.MachineState,
                                    data = m1
                                    };

                                Console.WriteLine(JsonConvert.SerializeObject(machineInfoDataSet));
                            }
                            else
                            {
                                machineInfoDataSet = new MachineInfoDataSet {
                                    name = call.ResponseStream.Current.Name,
                                    sessionInfo = call.ResponseStream.Current.SessionInfo,
                                    machineState = call.ResponseStream.Current.MachineState
                                    };

                                Console.WriteLine(call.ResponseStream.Current);
                            }

                            // Each reply overwrites the previous one, so only the latest state is
                            // kept.
                            hubClientsHandler.Value.machineInfoReply = machineInfoDataSet;

                            await hubClientsHandler.Value.machineInfoClients.All.SendAsync("machineInfo", "machineInfo", machineInfoDataSet);
                        }
                    }

                    // The read loop runs on the thread pool. Awaiting it keeps this method pending
                    // until the stream ends.
                    await Task.Run(() => doWork1());

                    Console.WriteLine("Machine Info RPC Finished");


                }

            }
            catch(RpcException e)
            {
                Console.WriteLine("Machine Info RPC failed" , e);
                throw;

            }
        }
    }
}
