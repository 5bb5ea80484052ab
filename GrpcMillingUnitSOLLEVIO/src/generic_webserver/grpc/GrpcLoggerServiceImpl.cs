/*
 * Opens the logger duplex stream and keeps reading it until the server closes it. The open call is
 * stored in the shared handler for writers to use. A background task prints each Empty reply to
 * the console, and nothing is forwarded to the hubs. An RpcException is logged and rethrown to the
 * thread worker, which then resets the stream.
 */
using Grpc.Core;
using System.Threading.Tasks;
using System;

using generic_webserver.Hubs;
using GrpcGenericLogger;
using generic_webserver.grpc;
using Microsoft.Extensions.Options;

using Google.Protobuf;
using Google.Protobuf.Collections;

using Microsoft.AspNetCore.SignalR;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace generic_webserver.grpc
{
    public class GrpcLoggerServiceImpl : LoggerService.LoggerServiceBase
    {
        private readonly LoggerService.LoggerServiceClient client;
        public GrpcLoggerServiceImpl(LoggerService.LoggerServiceClient client)
        {
            this.client = client;
        }

        public async Task Log(Microsoft.Extensions.Options.IOptions<HubCallerClientsHandler> hubClientsHandler)
        {
            System.Console.WriteLine("public async Task Log");
            try
            {
                using (var call = client.Log())
                {
                    System.Console.WriteLine("public async Task Log");

                    // Stored before reading starts, so a writer holding the handler can send log
                    // requests into this call while it is open.
                    hubClientsHandler.Value.logCall = call;
                    System.Threading.Tasks.Task responseReaderTask = System.Threading.Tasks.Task.Run(async () =>
                    {

                        JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
                        serializerSettings.ContractResolver = new CamelCasePropertyNamesContractResolver();

                        while (await call.ResponseStream.MoveNext())
                        {

                            Empty response = call.ResponseStream.Current;
                            System.Console.WriteLine(call.ResponseStream.Current);
                        }
                    });

                    // Blocks until the server ends the response stream or it fails; the call is
                    // then disposed when the using block exits.
                    await responseReaderTask;
                    System.Console.WriteLine("Finished RPC with status: " + responseReaderTask.Status.ToString());
                }
            }
            catch (RpcException e)
            {
                System.Console.WriteLine("RPC failed", e);
                throw;
            }

        }



    }
}
