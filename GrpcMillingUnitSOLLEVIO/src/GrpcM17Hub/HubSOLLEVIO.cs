#pragma warning disable 1591, 0612
#region Designer generated code

using grpc = global::Grpc.Core;

namespace GrpcM17Hub {
  /// <summary>
  /// The Hub service of m17_hub.proto (HubM17), under the name the web server's HubBaseImpl uses.
  /// The device calls it to ask the web server for bur data.
  /// </summary>
  public static class HubSOLLEVIO
  {
    static readonly string __ServiceName = "GrpcM17Hub.HubM17";

    static readonly grpc::Marshaller<global::GrpcM17Hub.HubRequest> __Marshaller_GrpcM17Hub_HubRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcM17Hub.HubRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcM17Hub.HubReply> __Marshaller_GrpcM17Hub_HubReply = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcM17Hub.HubReply.Parser.ParseFrom);

    static readonly grpc::Method<global::GrpcM17Hub.HubRequest, global::GrpcM17Hub.HubReply> __Method_Hub = new grpc::Method<global::GrpcM17Hub.HubRequest, global::GrpcM17Hub.HubReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Hub",
        __Marshaller_GrpcM17Hub_HubRequest,
        __Marshaller_GrpcM17Hub_HubReply);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::GrpcM17Hub.M17HubReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of HubM17</summary>
    public abstract class HubM17Base
    {
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::GrpcM17Hub.HubReply> Hub(global::GrpcM17Hub.HubRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(HubM17Base serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_Hub, serviceImpl.Hub).Build();
    }
  }
}
#endregion
