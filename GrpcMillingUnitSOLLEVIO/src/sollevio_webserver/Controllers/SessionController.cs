using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Grpc.Core;
using GrpcGenericDevice;
using sollevio_webserver.grpc;
using System;

namespace sollevio_webserver.Controllers
{
	[Produces("application/json")]
	[Route("api/Session")]
	public class SessionController : Controller
	{

		public GrpcGenericBaseServiceImpl baseServiceClient;

		// POST: api/Session
		[HttpPost]
		public SessionReply Post([FromBody] SessionRequest sessionRequest, [FromServices] IConfiguration configuration)
		{
			// A new channel to the session address setting is created for every request and is never shut down
			// here.
			Channel channel = new Channel(configuration["Grpc:SessionAddress"], ChannelCredentials.Insecure);

			var client = new GenericBase.GenericBaseClient(channel);

			Console.WriteLine(sessionRequest);
			SessionReply reply=null;
				try
				{
					// Forwards the request body unchanged as a blocking unary call. An
					// RpcException is logged and rethrown to the caller.
					reply = client.Session(sessionRequest);
					Console.WriteLine("Session Finished RPC");

				}
			catch (RpcException e)
			{
				Console.WriteLine("Session RPC failed", e);
				throw;
			}
			return reply;
	
		}
	}
}
