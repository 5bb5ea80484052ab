#pragma warning disable 1591, 0612
#region Designer generated code

using grpc = global::Grpc.Core;

namespace GrpcGenericDevice {
  /// <summary>
  /// This class holds the method descriptors that the client and the server binding share, so both
  /// sides agree on the call names, the call kinds and the message types.
  /// </summary>
  public static class GenericBase
  {
    /// <summary>
    /// This name forms the first half of every call path, e.g.
    /// "/GrpcGenericDevice.GenericBase/Session". Client and server must use the same string. A
    /// server registered under another name answers each call with status Unimplemented.
    /// </summary>
    static readonly string __ServiceName = "GrpcGenericDevice.GenericBase";

    /// <summary>
    /// Messages are sent as their protobuf wire bytes and parsed back with the generated parser.
    /// Bytes that fail to parse fail the call rather than reaching a handler.
    /// </summary>
    static readonly grpc::Marshaller<global::GrpcGenericDevice.Empty> __Marshaller_GrpcGenericDevice_Empty = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.Empty.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcGenericDevice.MachineInfoReply> __Marshaller_GrpcGenericDevice_MachineInfoReply = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.MachineInfoReply.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcGenericDevice.GetDeviceInfoReply> __Marshaller_GrpcGenericDevice_GetDeviceInfoReply = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.GetDeviceInfoReply.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcGenericDevice.SessionRequest> __Marshaller_GrpcGenericDevice_SessionRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.SessionRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcGenericDevice.SessionReply> __Marshaller_GrpcGenericDevice_SessionReply = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.SessionReply.Parser.ParseFrom);

    /// <summary>
    /// Although the server streams replies, the request type is Empty. Each message the client
    /// writes carries no fields, so only the number and timing of writes reach the server. The call
    /// ends when both sides complete their streams.
    /// </summary>
    static readonly grpc::Method<global::GrpcGenericDevice.Empty, global::GrpcGenericDevice.MachineInfoReply> __Method_MachineInfo = new grpc::Method<global::GrpcGenericDevice.Empty, global::GrpcGenericDevice.MachineInfoReply>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "MachineInfo",
        __Marshaller_GrpcGenericDevice_Empty,
        __Marshaller_GrpcGenericDevice_MachineInfoReply);

    /// <summary>
    /// This is a unary call, so exactly one Empty request is sent and exactly one
    /// GetDeviceInfoReply is expected back.
    /// </summary>
    static readonly grpc::Method<global::GrpcGenericDevice.Empty, global::GrpcGenericDevice.GetDeviceInfoReply> __Method_GetDeviceInfo = new grpc::Method<global::GrpcGenericDevice.Empty, global::GrpcGenericDevice.GetDeviceInfoReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetDeviceInfo",
        __Marshaller_GrpcGenericDevice_Empty,
        __Marshaller_GrpcGenericDevice_GetDeviceInfoReply);

    static readonly grpc::Method<global::GrpcGenericDevice.SessionRequest, global::GrpcGenericDevice.SessionReply> __Method_Session = new grpc::Method<global::GrpcGenericDevice.SessionRequest, global::GrpcGenericDevice.SessionReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Session",
        __Marshaller_GrpcGenericDevice_SessionRequest,
        __Marshaller_GrpcGenericDevice_SessionReply);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 0 takes the first service declared in the generated file descriptor. This is correct
      // only while GenericBase is the first service in its proto file.
      get { return global::GrpcGenericDevice.GenericReflection.Descriptor.Services[0]; }
    }

    #pragma warning disable 1591
    /// <summary>Base class for server-side implementations of GenericBase</summary>
    public abstract class GenericBaseBase
    {
      /// <summary>
      /// Handling machine info
      /// </summary>
      /// <param name="requestStream">Used for reading requests from the client.</param>
      /// <param name="responseStream">Used for sending responses back to the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>A task indicating completion of the handler.</returns>
      public virtual global::System.Threading.Tasks.Task MachineInfo(grpc::IAsyncStreamReader<global::GrpcGenericDevice.Empty> requestStream, grpc::IServerStreamWriter<global::GrpcGenericDevice.MachineInfoReply> responseStream, grpc::ServerCallContext context)
      {
        // Each default handler fails the call with status Unimplemented. A subclass must override
        // every method it means to serve. Methods left alone stay bound in BindService and fail
        // with that status.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Used to request information about the generic device
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::GrpcGenericDevice.GetDeviceInfoReply> GetDeviceInfo(global::GrpcGenericDevice.Empty request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Used to start a session with the device
      /// </summary>
      /// <param name="request">The request received from the client.</param>
      /// <param name="context">The context of the server-side call handler being invoked.</param>
      /// <returns>The response to send back to the client (wrapped by a task).</returns>
      public virtual global::System.Threading.Tasks.Task<global::GrpcGenericDevice.SessionReply> Session(global::GrpcGenericDevice.SessionRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for GenericBase</summary>
    public class GenericBaseClient : grpc::ClientBase<GenericBaseClient>
    {
      /// <summary>Creates a new client for GenericBase</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public GenericBaseClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for GenericBase that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public GenericBaseClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected GenericBaseClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected GenericBaseClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Handling machine info
      /// </summary>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncDuplexStreamingCall<global::GrpcGenericDevice.Empty, global::GrpcGenericDevice.MachineInfoReply> MachineInfo(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Headers, deadline and token are packed into one CallOptions. A null deadline means the
        // call has no time limit. The default token never cancels.
        return MachineInfo(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Handling machine info
      /// </summary>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncDuplexStreamingCall<global::GrpcGenericDevice.Empty, global::GrpcGenericDevice.MachineInfoReply> MachineInfo(grpc::CallOptions options)
      {
        // The null host leaves the choice of host to the channel or call invoker. Only the
        // CallOptions given here apply to this call.
        return CallInvoker.AsyncDuplexStreamingCall(__Method_MachineInfo, null, options);
      }
      /// <summary>
      /// Used to request information about the generic device
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::GrpcGenericDevice.GetDeviceInfoReply GetDeviceInfo(global::GrpcGenericDevice.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDeviceInfo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Used to request information about the generic device
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::GrpcGenericDevice.GetDeviceInfoReply GetDeviceInfo(global::GrpcGenericDevice.Empty request, grpc::CallOptions options)
      {
        // This waits on the calling thread until the reply arrives or the call fails. A failure,
        // including a missed deadline, surfaces as an RpcException carrying the status. The Async
        // overloads avoid holding the thread.
        return CallInvoker.BlockingUnaryCall(__Method_GetDeviceInfo, null, options, request);
      }
      /// <summary>
      /// Used to request information about the generic device
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::GrpcGenericDevice.GetDeviceInfoReply> GetDeviceInfoAsync(global::GrpcGenericDevice.Empty request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetDeviceInfoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Used to request information about the generic device
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::GrpcGenericDevice.GetDeviceInfoReply> GetDeviceInfoAsync(global::GrpcGenericDevice.Empty request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetDeviceInfo, null, options, request);
      }
      /// <summary>
      /// Used to start a session with the device
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::GrpcGenericDevice.SessionReply Session(global::GrpcGenericDevice.SessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Session(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Used to start a session with the device
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The response received from the server.</returns>
      public virtual global::GrpcGenericDevice.SessionReply Session(global::GrpcGenericDevice.SessionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_Session, null, options, request);
      }
      /// <summary>
      /// Used to start a session with the device
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="headers">The initial metadata to send with the call. This parameter is optional.</param>
      /// <param name="deadline">An optional deadline for the call. The call will be cancelled if deadline is hit.</param>
      /// <param name="cancellationToken">An optional token for canceling the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::GrpcGenericDevice.SessionReply> SessionAsync(global::GrpcGenericDevice.SessionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SessionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// Used to start a session with the device
      /// </summary>
      /// <param name="request">The request to send to the server.</param>
      /// <param name="options">The options for the call.</param>
      /// <returns>The call object.</returns>
      public virtual grpc::AsyncUnaryCall<global::GrpcGenericDevice.SessionReply> SessionAsync(global::GrpcGenericDevice.SessionRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_Session, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override GenericBaseClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this when it derives a client with changed settings, for example
        // through WithHost. It must return this client type so the generated methods stay
        // available on the copy.
        return new GenericBaseClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(GenericBaseBase serviceImpl)
    {
      // Each handler is bound to this one instance, and because the handlers are virtual, the
      // instance's overrides are what run. A method left out of this builder is not served at all,
      // even if the instance overrides it.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_MachineInfo, serviceImpl.MachineInfo)
          .AddMethod(__Method_GetDeviceInfo, serviceImpl.GetDeviceInfo)
          .AddMethod(__Method_Session, serviceImpl.Session).Build();
    }

    #pragma warning restore 1591
  }
}
#endregion
