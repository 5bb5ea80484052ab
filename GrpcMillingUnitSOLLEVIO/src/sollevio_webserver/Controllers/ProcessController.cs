/*
 * Serves POST api/Process/StartStream, whose JSON body is an integer matched against
 * EProcessDataStream. A start command asks the shared connection manager to start the process
 * stream and returns 1. Every other value stops the stream and returns 0. For example, a body of 0
 * starts the stream and returns 1, and a body of 1 stops it and returns 0.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using sollevio_webserver.Hubs;
using sollevio_webserver.grpc.ConnectionManager;
using System;
using Grpc.Core;
using GrpcGenericDevice;
using Newtonsoft.Json;


namespace sollevio_webserver.Controllers
{
    [Produces("application/json")]
	[Route("api/Process")]
	public class ProcessController : Controller
	{
		public enum EProcessDataStream : int
		{
			ePDS_Start = 0,
			ePDS_Stop = 1,
		};


		/// <summary>
		/// This is shared connection state, so a start and a stop sent in separate requests act on
		/// the same stream thread and flag.
		/// </summary>
		private GrpcConnectionManager grpcConnectionManager;

		public ProcessController(GrpcConnectionManager connectionManager)
		{
			grpcConnectionManager = connectionManager;
		}



		// Lifecyle test with websocket broadcast
		// curl -X POST -H "Content-Type: application/json" -d '0' http://localhost:5000/api/Process/StartStream
		// curl -X POST -H "Content-Type: application/json" -d '1' http://localhost:5000/api/Process/StartStream
		[Route("StartStream")]
		[HttpPost]
		public int ProcessDataStream([FromBody]EProcessDataStream command)
		{

			// Only ePDS_Start counts as a start, so any other number in the body takes the stop
			// branch.
			if (command == EProcessDataStream.ePDS_Start)
			{
				Console.WriteLine("start ProcessDataStream");
				grpcConnectionManager.StartProcessInfoRpc();

				return 1;
			}
			else
			{
				Console.WriteLine("stop ProcessDataStream");
				grpcConnectionManager.StopProcessInfoRpc();
			}


			return 0;
		}
	}
}
