/*
 * Opens the HMI duplex stream and relays each reply to the browsers. The open call is published in
 * the shared handler so hub requests can be written into it. Meanwhile a background task reads the
 * replies, unpacks any packed page data into its concrete protobuf message, stores the result as
 * the latest reply and broadcasts it as camel-case JSON to all HMI clients. Hmi returns once the
 * server ends the response stream, and it rethrows an RpcException to the calling thread worker.
 */
using Grpc.Core;
using System.Threading.Tasks;
using System;

using generic_webserver.Hubs;
using GrpcGenericDevice;
using generic_webserver.grpc;
using Microsoft.Extensions.Options;

using Google.Protobuf;
using Google.Protobuf.Collections;

using Microsoft.AspNetCore.SignalR;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

using System.IO;

namespace generic_webserver.grpc
{
    public class GrpcGenericHmiServiceImpl : GenericHmi.GenericHmiBase
    {
        private readonly GenericHmi.GenericHmiClient client;

        public GrpcGenericHmiServiceImpl(GenericHmi.GenericHmiClient client)
        {
            this.client = client;
        }

        /// <summary>
        /// Builds an empty message of the named type and fills it from the stream. If Type.GetType
        /// cannot resolve the name it returns null, CreateInstance throws, and the reader task
        /// ends.
        /// </summary>
        public static IMessage ReadMessage(string className, Stream stream)
        {
            Type type = Type.GetType(className);
            IMessage message = (IMessage)Activator.CreateInstance(type);
            message.MergeFrom(stream);
            return message;

        }

        public async Task Hmi(Microsoft.Extensions.Options.IOptions<HubCallerClientsHandler> hubClientsHandler)
        {
            System.Console.WriteLine("public async Task Hmi");
            try
            {
                using (var call = client.Hmi())
                {
                    // The call is published before reading starts, so OnClientRequest in the hub
                    // can write into it; the using block disposes the call once the reader
                    // finishes.
                    hubClientsHandler.Value.hmiCall = call;
                    System.Threading.Tasks.Task responseReaderTask = System.Threading.Tasks.Task.Run(async () =>
                    {
                        JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
                        serializerSettings.ContractResolver = new CamelCasePropertyNamesContractResolver();
                        while (await call.ResponseStream.MoveNext())
                        {
                            HmiReply hmiReply = call.ResponseStream.Current;

                            GrpcHmiDataSet hmiDataSet = new GrpcHmiDataSet();

                            if (call.ResponseStream.Current.PageData != null)
                            {

                                System.Console.WriteLine("convert pagedata");
                                string response = call.ResponseStream.Current.PageData.TypeUrl.ToString();
                                // A packed type URL has the form prefix/full.message.Name, so
                                // splitResp[1] is the name after the slash; for example,
                                // "prefix/Machine.Page" gives "Machine.Page".
                                string[] splitResp = response.Split('/');

                                IMessage unknownMessage = ReadMessage(splitResp[1], new MemoryStream(call.ResponseStream.Current.PageData.Value.ToByteArray()));
                                
                                hmiDataSet = new GrpcHmiDataSet { hmiHeader = hmiReply.HmiHeader, hmiPage = hmiReply.HmiPage, errorList = hmiReply.ErrorList, pageData = unknownMessage, id = hmiReply.Id };

                            }
                            else
                            {
                                hmiDataSet = new GrpcHmiDataSet { hmiHeader = hmiReply.HmiHeader, hmiPage = hmiReply.HmiPage, errorList = hmiReply.ErrorList, id = hmiReply.Id };
                            }

                            // Stored so that a browser connecting later gets this reply first.
                            hubClientsHandler.Value.hmiReply = hmiDataSet;

                            string jsonString = JsonConvert.SerializeObject(hmiDataSet, serializerSettings);
                            System.Console.WriteLine(jsonString);
                            // Broadcasting needs hmiClients, which the HMI hub assigns before it
                            // starts this stream.
                            await hubClientsHandler.Value.hmiClients.All.SendAsync("hmi", "hmi", jsonString);

                        }
                    });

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
