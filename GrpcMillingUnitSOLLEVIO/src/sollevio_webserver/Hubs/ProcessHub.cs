/*
 * Bridges browser clients and the process gRPC stream through a SignalR hub. Connect and
 * disconnect events keep the shared handler's ID list and stored Clients up to date and announce
 * the change to everyone. Browser calls are either written onto the shared process request stream
 * or switch the process-info RPC on and off through the connection manager. Any call to
 * ProcessDataRequest needs processCall to be set in the handler first.
 */
using System;
using System.Threading.Tasks;
using GrpcGenericDevice;
using sollevio_webserver.grpc.ConnectionManager;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.Options;

namespace sollevio_webserver.Hubs
{
  public class ProcessHub : BaseHub
  {
      /// <summary>
      /// Passes both services to BaseHub, which exposes them here as grpcConnectionManager and
      /// hubClientsHandler.
      /// </summary>
      public ProcessHub(GrpcConnectionManager connectionManager, IOptions<HubCallerClientsHandler> hubClientsHandler):base (connectionManager,hubClientsHandler)
      {
        Console.WriteLine("Create ProcessHub Object");
      }

      ~ProcessHub()
      {
        Console.WriteLine("Destroy ProcessHub");
      }

      public override async Task OnConnectedAsync()
      {
          hubClientsHandler.Value.processConnectedIds.Add(Context.ConnectionId);
          // SignalR creates a hub instance for each call, so the Clients proxy is stored in the
          // shared handler for code that runs outside a hub call.
          hubClientsHandler.Value.processClient = Clients;
          Console.WriteLine(Context.ConnectionId + " subscribed to process");
          // The null fallback keeps the argument a string. The announcement also goes to the
          // client that just connected.
          await Clients.All.SendAsync("process", Context.ConnectionId ?? "", " connected");

      }

      public override async Task OnDisconnectedAsync(System.Exception ex)
      {
          hubClientsHandler.Value.processClient = Clients;
          hubClientsHandler.Value.processConnectedIds.Remove(Context.ConnectionId);
          Console.WriteLine(Context.ConnectionId + " unsubscribed from process");
          await Clients.All.SendAsync("process", Context.ConnectionId ?? "", " left");

      }

      /// <summary>
      /// The lock is static because each invocation gets a fresh hub instance, so an instance field
      /// would not serialize writes from different callers.
      /// </summary>
      private static readonly object processWriteLock = new object();

      public void ProcessDataRequest(ProcessDataRequest processUpdate)
      {
        Console.WriteLine(processUpdate);

        // Writes to the shared stream run one at a time and are waited on, so a failure or an
        // unset processCall reaches the browser caller.
        lock (processWriteLock)
        {
          hubClientsHandler.Value.processCall.RequestStream.WriteAsync(processUpdate).GetAwaiter().GetResult();
        }
      }
      public enum EProcessDataStream{
        /// <summary>
        /// Start is 0 and Stop is 1.
        /// </summary>
        ePDS_Stop=1,
        ePDS_Start=0
      }
      public void StartProcessDataStream(EProcessDataStream command)
      {
        // Any other value stops the stream, including an undefined number such as 5.
        if( command == EProcessDataStream.ePDS_Start )
        {
            Console.WriteLine("start ProcessDataStream");
            grpcConnectionManager.StartProcessInfoRpc();
        }
        else
        {
            Console.WriteLine("stop ProcessDataStream");
            grpcConnectionManager.StopProcessInfoRpc();
        }
      }
  }
}
