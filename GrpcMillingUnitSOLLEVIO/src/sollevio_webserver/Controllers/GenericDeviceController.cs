/*
 * Serves GET api/GenericDevice by opening a gRPC channel for that request and making one unary
 * GetDeviceInfo call with an Empty request. The reply message goes back to the caller as JSON. An
 * RpcException is logged and rethrown, so the caller gets no reply.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Grpc.Core;
using GrpcGenericDevice;
using System;
using Google.Protobuf;


namespace sollevio_webserver.Controllers
{
	[Produces("application/json")]
	[Route("api/GenericDevice")]
    public class GenericDeviceController : Controller
    {

		// GET: api/GenericDevice
		[HttpGet]
		 public GetDeviceInfoReply Get([FromServices] IConfiguration configuration)
		{
                // The target comes from the setting Grpc:GenericDeviceAddress, and the channel
                // uses no TLS.
                Channel channel = new Channel(configuration["Grpc:GenericDeviceAddress"], ChannelCredentials.Insecure);

                var client = new GenericBase.GenericBaseClient(channel);

                // Request device information via an RPC.
                GetDeviceInfoReply reply = null;
				try
				{
					reply = client.GetDeviceInfo(new Empty());
					Console.WriteLine("GetDeviceInfo RPC Finished");

				}
				catch (RpcException e)
				{
					Console.WriteLine("GetDeviceInfo RPC failed", e);
					// A bare throw keeps the original stack trace of the RpcException.
					throw;
				}

				// Shutdown channel since all calls are finished.
				channel.ShutdownAsync();

				// Return the received device information.
				return reply;
		}
    }
}
