using Grpc.Core;
using GrpcGenericDevice;
using GrpcM17Hub;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using sollevio_webserver.grpc.ConnectionManager;
using Newtonsoft.Json;
using Evvovik.Dummy.Models.SOLLEVIO;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Dynamic;


namespace sollevio_webserver.grpc.hub
{

	public class HubBaseImpl : HubSOLLEVIO.HubM17Base
	{
		private HubBurRequestHandler _burRequestHandler = new HubBurRequestHandler();

		/// <summary>
		/// Handles a unary HubSOLLEVIO call. An unrecognised oneof case gets an empty HubReply.
		/// </summary>
		public override Task<HubReply> Hub(HubRequest request, ServerCallContext context)
		{

			Console.WriteLine("hub rpc received !!!");
			Console.WriteLine("uuid: " + request.Uuid);
			Console.WriteLine("hub bur command: " + request.HubBurCommand);

			HubReply reply = new HubReply();
			// The request carries a oneof. HubCommandCase says which command field is set, and
			// only one can be set.
			if (request.HubCommandCase == HubRequest.HubCommandOneofCase.HubBurCommand)
			{
				reply = _burRequestHandler.HandleHubBurRequest(request);
			}
			else if (request.HubCommandCase == HubRequest.HubCommandOneofCase.HubBlockCommand)
			{
				HandleHubBlockCommand(request);
			}

			return Task.FromResult(reply);
		}


		public HubReply HandleHubBurCommand(HubRequest request)
        {
			return null;
         }

			public HubReply HandleHubBlockCommand(HubRequest request)
        {
            return null;
        }
	}

	/// <summary>
	/// This class provides handling of Bur requests from bib-application
	/// </summary>
	public class HubBurRequestHandler
	{
		/// <summary>
		/// These are static, so every HubBurRequestHandler instance shares one HttpClient and one
		/// handler.
		/// </summary>
		private static HttpClientHandler httpClientHandler = new HttpClientHandler();
		private static HttpClient client = new HttpClient(httpClientHandler);
		// The bur REST API; the program sets it from the setting Hub:BurApiUrl before the first handler.
		public static string URL = "https://192.168.230.207:11042/api/v2/Bur/" ;

		public GrpcGenericBaseServiceImpl baseServiceClient;

		public HubBurRequestHandler()
		{
			// The first handler sets up the shared static client; later ones find it set.
			if (client.BaseAddress != null) return;
			client.BaseAddress = new Uri(URL);
			client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
		}

		/// <summary>
		/// This method handles HubBurRequests by checking and forwarding them to the corresponding API endpoint and its request received via a REST call
		/// </summary>
		public HubReply HandleHubBurRequest(HubRequest request)
		{
			// The reply always echoes the requested command, including for commands that are not
			// handled.
			HubReply reply = new HubReply();

			// For now set first some default values, based on provided info from bib-application
			reply.HubBurCommand = request.HubBurCommand;

			Bur bur = new Bur();
			// Only GetCurrentBurData fills HubBurData. Every other command returns the echoed
			// command with an empty HubBurData list.
			switch (request.HubBurCommand)
			{
				// Get current bur data
				case HubBurCommand.GetCurrentBurData:
					// Query the Bur information
					bur = GetBurInfo(request.Uuid);

					// Copies the REST Bur model field by field into the protobuf message. Nested
					// messages (Magazine, BurPosition, BurType) are reached through their
					// properties, so each one must be non-null.
					HubBurData hubBurData = new HubBurData();
					hubBurData.Magazine = new HubMagazine { Color = new HubIdName(), MaterialClassMpGroupColor = new HubIdName(), MachineType = new HubIdName(), MaterialClass = new HubIdName() };
					hubBurData.BurPosition = new HubIdName();
					hubBurData.BurType = new HubBurType { MaterialClass = new HubIdName(), MaterialClassMpGroupColor = new HubIdName() };
					hubBurData.BurId = bur.BurId;

					hubBurData.Magazine.Id = bur.Magazine.Id;
					hubBurData.Magazine.Name = bur.Magazine.Name;
					hubBurData.Magazine.Color.Id = bur.Magazine.ColorID.Id;
					hubBurData.Magazine.Color.Name = bur.Magazine.ColorID.Name;
					hubBurData.Magazine.MaterialClassMpGroupColor.Id = bur.Magazine.MaterialClassMPGroupColorID.Id;
					hubBurData.Magazine.MaterialClassMpGroupColor.Name = bur.Magazine.MaterialClassMPGroupColorID.Name;
					hubBurData.Magazine.MachineSerialNumber = bur.Magazine.MachineSerialNumber;
					hubBurData.Magazine.MachineType.Id = bur.Magazine.MachineTypeID.Id;
					hubBurData.Magazine.MachineType.Name = bur.Magazine.MachineTypeID.Name;
					hubBurData.Magazine.MaterialClass.Id = bur.Magazine.MaterialClassID.Id;
					hubBurData.Magazine.MaterialClass.Name = bur.Magazine.MaterialClassID.Name;

					hubBurData.BurPosition.Id = bur.BurPosition.PositionID;
					hubBurData.BurPosition.Name = bur.BurPosition.PositionName;

					hubBurData.BurType.Id = bur.BurType.BurTypeID;
					hubBurData.BurType.MaterialClass.Id = bur.BurType.MaterialClassID.Id;
					hubBurData.BurType.MaterialClass.Name = bur.BurType.MaterialClassID.Name;
					hubBurData.BurType.MaterialClassMpGroupColor.Id = bur.BurType.MaterialClassMPGroupColorID.Id;
					hubBurData.BurType.MaterialClassMpGroupColor.Name = bur.BurType.MaterialClassMPGroupColorID.Name;
					hubBurData.BurType.Length = bur.BurType.Length;
					hubBurData.BurType.Diameter = bur.BurType.Diameter;
					hubBurData.BurType.ImageName = bur.BurType.ImageName;
					hubBurData.BurType.ImageSize = bur.BurType.ImageSize;
					hubBurData.Abrasion = bur.Abrasion;
					hubBurData.LastChangeDate = bur.LastChangeDate;
					hubBurData.InsertionDate = bur.InsertionDate;
					hubBurData.Condition = bur.Condition;
					// HubBurData is a repeated field. This case adds exactly one entry.
					reply.HubBurData.Add(hubBurData);


					break;

				default:
					Console.WriteLine("HubBurRequestHandler::HandleHubBurRequest: HubBurCommand = {0} not handled", request.HubBurCommand);
					break;
			}
			return reply;
		}

		public Bur GetBurInfo(string sBurTypeId)
		{
			Bur bur = JsonConvert.DeserializeObject<Bur>(client.GetStringAsync(sBurTypeId).Result);
			return bur;
		}

	}

}
