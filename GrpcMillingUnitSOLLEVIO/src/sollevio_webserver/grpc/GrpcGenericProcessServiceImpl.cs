/*
 * Wraps the generic process client and streams process data from the device to hub clients.
 * ProcessData opens the ProcessData call and stores it in the hub client handler, where the
 * process websocket side can use it. It then relays each received message to every process hub
 * client until the stream ends or the cancel flag is set.
 */
using System;
using System.Threading.Tasks;
using Grpc.Core;
using GrpcGenericDevice;
using sollevio_webserver.Hubs;
using Microsoft.Extensions.Options;
using Microsoft.AspNetCore.SignalR;



namespace sollevio_webserver.grpc
{
	/// <summary>
	/// This class handles gRPC Service calls to the Generic Device IK2Building block "Process"
	/// </summary>
	public class GrpcGenericProcessServiceImpl : GenericProcess.GenericProcessBase
	{
		readonly GenericProcess.GenericProcessClient client;
		/// <summary>
		/// Set by the connection manager to stop the stream, and read between messages.
		/// </summary>
		public bool bCancelProcessDataStream;

		public GrpcGenericProcessServiceImpl(GenericProcess.GenericProcessClient client)
		{
			this.client = client;
		}


		public async Task ProcessData(IOptions<HubCallerClientsHandler> hubClientsHandler)
		{
			// The flag is cleared here so that a run started after a stop reads messages again.
			bCancelProcessDataStream = false;
			Empty data = new Empty();

			try
			{
                // Disposing the call when the block exits ends the call if it is still active, for
                // example after a cancel.
                using (var call = client.ProcessData())
                {

                    // Set Call in the Singleton for using within the Process Websocket
                    hubClientsHandler.Value.processCall = call;

                    var responseReaderTask = Task.Run(async () =>
                    {
                        // MoveNext is awaited before the flag is checked, so a cancel is noticed
                        // only once another message arrives or the stream ends.
                        while (await call.ResponseStream.MoveNext() && !bCancelProcessDataStream)
                        {
                            Console.WriteLine("Got message \"{0}\"", call.ResponseStream.Current.NumOfFreePacketSlots);

                            // Sends to the client method named process with two arguments, the
                            // string process and the received message.
                            await hubClientsHandler.Value.processClient.All.SendAsync("process", "process" ,call.ResponseStream.Current);
                        }
                    });

                    await responseReaderTask;

                    // Status is read only after a natural end, because after a cancel the call has
                    // not completed and its status is not yet available.
                    if (!bCancelProcessDataStream)
                    {
                        var status = call.GetStatus();
                        Console.WriteLine("Finished RPC with status: " + status.StatusCode);
                    }
				}
			}
			catch (RpcException e)
			{
				Console.WriteLine("RPC failed" + e.Status);
				// Rethrowing sends the error to the worker thread, where it is logged.
				throw;
			}
		}
	}
}
