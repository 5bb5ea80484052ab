using Microsoft.Extensions.Options;
using Microsoft.AspNetCore.SignalR;
using generic_webserver.grpc.ConnectionManager;
using GrpcGenericDevice;
using System.Threading.Tasks;
using Newtonsoft.Json;

using Grpc.Core;
using Newtonsoft.Json.Serialization;

namespace generic_webserver.Hubs
{
    /// <summary>
    /// HmiHub Class, this class inherit from an abstract BaseHub class
    /// All hubs will be created specifically using this BaseHub class
    /// BaseHub<TRequest, TResponse> : Hub
    /// "TRequest" defines the request type between client (Browser) and this Hub
    /// "TRsponse" defines the response type between the client (Browser) and this Hub
    /// </summary>
    public class HmiHub : BaseHub<HmiRequest, HmiReply>
    {
        public HmiHub(GrpcConnectionManager connectionManager, IOptions<HubCallerClientsHandler> hubClientsHandler) : base(connectionManager, hubClientsHandler, "HMI")
        {
            System.Console.WriteLine("Create HmiHub Object");
        }

        ~HmiHub()
        {
            System.Console.WriteLine("Destroy HmiHub");
        }

        /// <summary>
        /// Each new browser replaces the shared client proxy with its own Clients, then makes sure
        /// the HMI stream is running.
        /// </summary>
        protected override async Task OnNewConnection()
        {
            this.hubClientsHandler.Value.hmiClients = this.Clients;
            this.grpcConnectionManager.StartHmiRpc();

            JsonSerializerSettings serializerSettings = new JsonSerializerSettings();
            serializerSettings.ContractResolver = new CamelCasePropertyNamesContractResolver();
            // Sends the latest cached screen straight away so a new browser need not wait for the
            // next update. Before any update arrives, hmiReply is null.
            await Clients.Client(Context.ConnectionId).SendAsync("hmi", "hmi", JsonConvert.SerializeObject(this.hubClientsHandler.Value.hmiReply, serializerSettings));
        }

        /// <summary>
        /// Writes to the device stream opened by the HMI thread. Until that stream exists, hmiCall
        /// is null.
        /// </summary>
        protected override async Task OnClientRequest(HmiRequest request)
        {
            await hubClientsHandler.Value.hmiCall.RequestStream.WriteAsync(request);
        }
    }
}
