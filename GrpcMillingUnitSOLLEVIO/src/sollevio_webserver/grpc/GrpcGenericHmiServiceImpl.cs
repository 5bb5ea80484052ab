/*
 * Drives the Hmi gRPC call and relays its replies to SignalR clients. The call handle is published
 * in the shared handler as hmiCall before reading starts. Each reply's optional PageData Any
 * payload is unpacked by reflection into its concrete protobuf message and combined with the
 * header and page into a GrpcHmiDataSet. That set becomes the cached hmiReply and is broadcast to
 * hmiClients as "hmi" until the server ends the stream.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Grpc.Core;
using GrpcGenericDevice;
using static GrpcGenericDevice.GenericHmi;
using sollevio_webserver.Hubs;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Options;
using Google.Protobuf;

namespace sollevio_webserver.grpc
{
    public class GrpcGenericHmiServiceImpl : GenericHmiBase
    {
        private readonly GenericHmiClient client;

        public GrpcGenericHmiServiceImpl(GenericHmiClient client)
        {
            this.client = client;

        }


        /// <summary>
        /// Creates the type named by className, which must implement IMessage, and parses the
        /// stream into it. Unresolvable or non-message names throw ArgumentException.
        /// </summary>
        public static IMessage ReadMessage(string className, Stream stream)
        {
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
        /// hmiClients must be set in the handler before the first reply, since every reply is sent
        /// through it.
        /// </summary>
        public async Task Hmi( IOptions< HubCallerClientsHandler> hubClientsHandler)
        {
            try
            {
                using (var call = client.Hmi())
                {
                    // The call is published before the first read so other code can reach it while
                    // the loop below is waiting.
                    hubClientsHandler.Value.hmiCall = call;

                    async Task doWork1()
                    {
                        while (await call.ResponseStream.MoveNext().ConfigureAwait(false))
                        {

                            HmiReply hr = call.ResponseStream.Current;

                            GrpcHmiDataSet data = new GrpcHmiDataSet();
                            if( call.ResponseStream.Current.PageData != null )
                            {
                                string typeUrl = call.ResponseStream.Current.PageData.TypeUrl.ToString();
                                var split = typeUrl.Split('/');
                                // For a URL like "type.googleapis.com/pkg.Page", the segment
                                // "pkg.Page" names the type to build.
                                var m1 =  ReadMessage(split[1] , new MemoryStream(call.ResponseStream.Current.PageData.Value.ToByteArray()));

                                data = new GrpcHmiDataSet{
                                    hmiHeader = hr.HmiHeader,
                                    hmiPage = hr.HmiPage,
                                    pageData = m1,
                                    };
                            }
                            else
                            {
                                data = new GrpcHmiDataSet{
                                    hmiHeader = hr.HmiHeader,
                                    hmiPage = hr.HmiPage,
                                    };
                            }

                            // The cache holds only the newest reply.
                            hubClientsHandler.Value.hmiReply = data;

                            await hubClientsHandler.Value.hmiClients.All.SendAsync("hmi", "hmi" ,data);
                        }
                    }

                    var workTask = Task.Run(() => doWork1());
                    await workTask;

                    // A faulted loop rethrows at the await above, so on this path the status is
                    // always RanToCompletion.
                    Console.WriteLine("Finished RPC with status: " + workTask.Status);

                }

            }
            catch(RpcException e)
            {
                // The exception is rethrown unchanged after logging, keeping its original stack
                // trace for the caller.
                Console.WriteLine("RPC failed" , e);
                throw;

            }
        }
    }
}
