/*
 * Describes the GenericProcess gRPC service and wires it to both ends of a connection. Each
 * message type gets a marshaller that turns it into protobuf bytes and back, and each RPC gets a
 * method descriptor that pairs its call type and name with those marshallers. The server base
 * class and the client class both reuse these descriptors. On the server, a subclass of
 * GenericProcessBase overrides handlers and BindService registers them. On the client,
 * GenericProcessClient exposes blocking and async overloads that all end in the inherited
 * CallInvoker. Static fields initialize in textual order, so the marshallers and service name must
 * stay above the descriptors that read them.
 */
#pragma warning disable 0414, 1591

#region Generated code

using grpc = global::Grpc.Core;

namespace GrpcGenericDevice
{
  /// <summary>
  /// The class is static and is never instantiated. The client and server base classes are nested
  /// inside it so they can reach the private descriptors below.
  /// </summary>
  public static class GenericProcess
  {
    /// <summary>
    /// gRPC builds each call path as /service/method, for example
    /// /GrpcGenericDevice.GenericProcess/Stop. Client and server only find each other if this
    /// string matches on both sides.
    /// </summary>
    static readonly string __ServiceName = "GrpcGenericDevice.GenericProcess";

    /// <summary>
    /// Outgoing messages are written with the protobuf ToByteArray extension, and incoming bytes
    /// are rebuilt through the type's static Parser. ParseFrom throws if the bytes are not a valid
    /// message of that type.
    /// </summary>
    static readonly grpc::Marshaller<global::GrpcGenericDevice.StopRequest> __Marshaller_GrpcGenericDevice_StopRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.StopRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcGenericDevice.StopReply> __Marshaller_GrpcGenericDevice_StopReply = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.StopReply.Parser.ParseFrom);
    /// <summary>
    /// Marshaller is generic over the message type, so each request and reply type needs its own
    /// instance. These ten cover one request and one reply for each of the five RPCs.
    /// </summary>
    static readonly grpc::Marshaller<global::GrpcGenericDevice.ProcessDataRequest> __Marshaller_GrpcGenericDevice_ProcessDataRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.ProcessDataRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcGenericDevice.ProcessDataReply> __Marshaller_GrpcGenericDevice_ProcessDataReply = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.ProcessDataReply.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcGenericDevice.ProcessHmiUpdateRequest> __Marshaller_GrpcGenericDevice_ProcessHmiUpdateRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.ProcessHmiUpdateRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcGenericDevice.ProcessHmiUpdateReply> __Marshaller_GrpcGenericDevice_ProcessHmiUpdateReply = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.ProcessHmiUpdateReply.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcGenericDevice.ProcessDataUploadRequest> __Marshaller_GrpcGenericDevice_ProcessDataUploadRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.ProcessDataUploadRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcGenericDevice.ProcessDataUploadReply> __Marshaller_GrpcGenericDevice_ProcessDataUploadReply = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.ProcessDataUploadReply.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcGenericDevice.ProcessDataDownloadRequest> __Marshaller_GrpcGenericDevice_ProcessDataDownloadRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.ProcessDataDownloadRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcGenericDevice.ProcessDataDownloadReply> __Marshaller_GrpcGenericDevice_ProcessDataDownloadReply = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.ProcessDataDownloadReply.Parser.ParseFrom);

    /// <summary>
    /// This is a unary call: one StopRequest is sent and exactly one StopReply comes back, or the
    /// call fails.
    /// </summary>
    static readonly grpc::Method<global::GrpcGenericDevice.StopRequest, global::GrpcGenericDevice.StopReply> __Method_Stop = new grpc::Method<global::GrpcGenericDevice.StopRequest, global::GrpcGenericDevice.StopReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Stop",
        __Marshaller_GrpcGenericDevice_StopRequest,
        __Marshaller_GrpcGenericDevice_StopReply);

    /// <summary>
    /// This is a duplex streaming call: both sides can send any number of messages on one call,
    /// independently of each other. Because of that, handler and client work with streams instead
    /// of a single request and reply.
    /// </summary>
    static readonly grpc::Method<global::GrpcGenericDevice.ProcessDataRequest, global::GrpcGenericDevice.ProcessDataReply> __Method_ProcessData = new grpc::Method<global::GrpcGenericDevice.ProcessDataRequest, global::GrpcGenericDevice.ProcessDataReply>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "ProcessData",
        __Marshaller_GrpcGenericDevice_ProcessDataRequest,
        __Marshaller_GrpcGenericDevice_ProcessDataReply);

    /// <summary>
    /// This is a unary call with one request and one reply. It is registered under the name
    /// ProcessHmiUpdate, which must match the server's method name.
    /// </summary>
    static readonly grpc::Method<global::GrpcGenericDevice.ProcessHmiUpdateRequest, global::GrpcGenericDevice.ProcessHmiUpdateReply> __Method_ProcessHmiUpdate = new grpc::Method<global::GrpcGenericDevice.ProcessHmiUpdateRequest, global::GrpcGenericDevice.ProcessHmiUpdateReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ProcessHmiUpdate",
        __Marshaller_GrpcGenericDevice_ProcessHmiUpdateRequest,
        __Marshaller_GrpcGenericDevice_ProcessHmiUpdateReply);

    /// <summary>
    /// This is a unary call. The descriptor only fixes the call type and the wire name; the message
    /// contents are defined by the request and reply types.
    /// </summary>
    static readonly grpc::Method<global::GrpcGenericDevice.ProcessDataUploadRequest, global::GrpcGenericDevice.ProcessDataUploadReply> __Method_ProcessDataUpload = new grpc::Method<global::GrpcGenericDevice.ProcessDataUploadRequest, global::GrpcGenericDevice.ProcessDataUploadReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ProcessDataUpload",
        __Marshaller_GrpcGenericDevice_ProcessDataUploadRequest,
        __Marshaller_GrpcGenericDevice_ProcessDataUploadReply);

    /// <summary>
    /// This is a unary call, with the same shape as the three unary calls above but its own message
    /// types and name.
    /// </summary>
    static readonly grpc::Method<global::GrpcGenericDevice.ProcessDataDownloadRequest, global::GrpcGenericDevice.ProcessDataDownloadReply> __Method_ProcessDataDownload = new grpc::Method<global::GrpcGenericDevice.ProcessDataDownloadRequest, global::GrpcGenericDevice.ProcessDataDownloadReply>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ProcessDataDownload",
        __Marshaller_GrpcGenericDevice_ProcessDataDownloadRequest,
        __Marshaller_GrpcGenericDevice_ProcessDataDownloadReply);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 1 picks this service from the file descriptor's service list, which follows the
      // order in which services are declared in the proto definition. If that order changes, this
      // index must change with it.
      get { return global::GrpcGenericDevice.GenericReflection.Descriptor.Services[1]; }
    }

    /// <summary>Base class for server-side implementations of GenericProcess</summary>
    public abstract class GenericProcessBase
    {
      /// <summary>
      /// Every handler in this base class fails the call with status Unimplemented unless a
      /// subclass overrides it. A server that forgets an override therefore rejects the call
      /// instead of returning an empty reply.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::GrpcGenericDevice.StopReply> Stop(global::GrpcGenericDevice.StopRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override reads requests from requestStream and writes replies to responseStream. The
      /// call stays open until the returned Task completes.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task ProcessData(grpc::IAsyncStreamReader<global::GrpcGenericDevice.ProcessDataRequest> requestStream, grpc::IServerStreamWriter<global::GrpcGenericDevice.ProcessDataReply> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::GrpcGenericDevice.ProcessHmiUpdateReply> ProcessHmiUpdate(global::GrpcGenericDevice.ProcessHmiUpdateRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override returns the reply through the Task. Throwing RpcException from it sends that
      /// status back to the client.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::GrpcGenericDevice.ProcessDataUploadReply> ProcessDataUpload(global::GrpcGenericDevice.ProcessDataUploadRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      public virtual global::System.Threading.Tasks.Task<global::GrpcGenericDevice.ProcessDataDownloadReply> ProcessDataDownload(global::GrpcGenericDevice.ProcessDataDownloadRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for GenericProcess</summary>
    public class GenericProcessClient : grpc::ClientBase<GenericProcessClient>
    {
      /// <summary>Creates a new client for GenericProcess</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public GenericProcessClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for GenericProcess that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public GenericProcessClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected GenericProcessClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected GenericProcessClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// This convenience overload packs headers, deadline and cancellation token into CallOptions
      /// and delegates. When all three are left at their defaults, the call has no extra metadata,
      /// no deadline and no cancellation.
      /// </summary>
      public virtual global::GrpcGenericDevice.StopReply Stop(global::GrpcGenericDevice.StopRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Stop(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::GrpcGenericDevice.StopReply Stop(global::GrpcGenericDevice.StopRequest request, grpc::CallOptions options)
      {
        // This blocks the calling thread until the reply arrives. A failed call raises
        // RpcException here. The null host lets the channel use its own target.
        return CallInvoker.BlockingUnaryCall(__Method_Stop, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::GrpcGenericDevice.StopReply> StopAsync(global::GrpcGenericDevice.StopRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return StopAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::GrpcGenericDevice.StopReply> StopAsync(global::GrpcGenericDevice.StopRequest request, grpc::CallOptions options)
      {
        // This returns at once without waiting. The reply or an RpcException appears when the
        // returned call, or its ResponseAsync, is awaited.
        return CallInvoker.AsyncUnaryCall(__Method_Stop, null, options, request);
      }
      public virtual grpc::AsyncDuplexStreamingCall<global::GrpcGenericDevice.ProcessDataRequest, global::GrpcGenericDevice.ProcessDataReply> ProcessData(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ProcessData(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncDuplexStreamingCall<global::GrpcGenericDevice.ProcessDataRequest, global::GrpcGenericDevice.ProcessDataReply> ProcessData(grpc::CallOptions options)
      {
        // No request is passed here. The caller writes to RequestStream, calls CompleteAsync on it
        // when finished, and reads ResponseStream. Disposing the call cancels it if it has not
        // finished.
        return CallInvoker.AsyncDuplexStreamingCall(__Method_ProcessData, null, options);
      }
      public virtual global::GrpcGenericDevice.ProcessHmiUpdateReply ProcessHmiUpdate(global::GrpcGenericDevice.ProcessHmiUpdateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ProcessHmiUpdate(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::GrpcGenericDevice.ProcessHmiUpdateReply ProcessHmiUpdate(global::GrpcGenericDevice.ProcessHmiUpdateRequest request, grpc::CallOptions options)
      {
        // This has the same blocking behaviour as Stop: the thread waits for the single reply, and
        // failures throw.
        return CallInvoker.BlockingUnaryCall(__Method_ProcessHmiUpdate, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::GrpcGenericDevice.ProcessHmiUpdateReply> ProcessHmiUpdateAsync(global::GrpcGenericDevice.ProcessHmiUpdateRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ProcessHmiUpdateAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::GrpcGenericDevice.ProcessHmiUpdateReply> ProcessHmiUpdateAsync(global::GrpcGenericDevice.ProcessHmiUpdateRequest request, grpc::CallOptions options)
      {
        // This is the non-blocking form of the call above and shares its descriptor, so both reach
        // the same server handler.
        return CallInvoker.AsyncUnaryCall(__Method_ProcessHmiUpdate, null, options, request);
      }
      public virtual global::GrpcGenericDevice.ProcessDataUploadReply ProcessDataUpload(global::GrpcGenericDevice.ProcessDataUploadRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ProcessDataUpload(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::GrpcGenericDevice.ProcessDataUploadReply ProcessDataUpload(global::GrpcGenericDevice.ProcessDataUploadRequest request, grpc::CallOptions options)
      {
        // This is the blocking unary form. Choose ProcessDataUploadAsync instead when the calling
        // thread must not wait.
        return CallInvoker.BlockingUnaryCall(__Method_ProcessDataUpload, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::GrpcGenericDevice.ProcessDataUploadReply> ProcessDataUploadAsync(global::GrpcGenericDevice.ProcessDataUploadRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ProcessDataUploadAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::GrpcGenericDevice.ProcessDataUploadReply> ProcessDataUploadAsync(global::GrpcGenericDevice.ProcessDataUploadRequest request, grpc::CallOptions options)
      {
        // The request is serialized by its marshaller when the call starts. The reply is parsed
        // only once it arrives.
        return CallInvoker.AsyncUnaryCall(__Method_ProcessDataUpload, null, options, request);
      }
      public virtual global::GrpcGenericDevice.ProcessDataDownloadReply ProcessDataDownload(global::GrpcGenericDevice.ProcessDataDownloadRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ProcessDataDownload(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::GrpcGenericDevice.ProcessDataDownloadReply ProcessDataDownload(global::GrpcGenericDevice.ProcessDataDownloadRequest request, grpc::CallOptions options)
      {
        // This is the blocking unary form for ProcessDataDownload. Its options come either
        // directly from the caller or from the overload above.
        return CallInvoker.BlockingUnaryCall(__Method_ProcessDataDownload, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::GrpcGenericDevice.ProcessDataDownloadReply> ProcessDataDownloadAsync(global::GrpcGenericDevice.ProcessDataDownloadRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ProcessDataDownloadAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::GrpcGenericDevice.ProcessDataDownloadReply> ProcessDataDownloadAsync(global::GrpcGenericDevice.ProcessDataDownloadRequest request, grpc::CallOptions options)
      {
        // This is the last async wrapper. Every client method in this class ends in one of the
        // CallInvoker calls on the shared descriptors.
        return CallInvoker.AsyncUnaryCall(__Method_ProcessDataDownload, null, options, request);
      }
      /// <summary>
      /// ClientBase calls this when it needs a copy of the client with changed configuration, such
      /// as through WithHost. It must return this same class so the copy keeps every method.
      /// </summary>
      protected override GenericProcessClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new GenericProcessClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(GenericProcessBase serviceImpl)
    {
      // Each descriptor is paired with the matching virtual handler, so the override in
      // serviceImpl is what runs for that call. Handlers that were not overridden are still
      // registered and answer Unimplemented. The built definition is what a server adds to its
      // services.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_Stop, serviceImpl.Stop)
          .AddMethod(__Method_ProcessData, serviceImpl.ProcessData)
          .AddMethod(__Method_ProcessHmiUpdate, serviceImpl.ProcessHmiUpdate)
          .AddMethod(__Method_ProcessDataUpload, serviceImpl.ProcessDataUpload)
          .AddMethod(__Method_ProcessDataDownload, serviceImpl.ProcessDataDownload).Build();
    }

  }
}
#endregion
