/*
 * Describes the GenericUtils gRPC service, whose two calls, FileDownload and FileUpload, are both
 * duplex streaming. Protobuf marshallers feed two method descriptors that are shared by the
 * GenericUtilsBase server handlers and the GenericUtilsClient wrappers. BindService connects a
 * handler object to those descriptors. Static fields initialize in textual order, so the
 * marshallers must stay above the descriptors.
 */
#pragma warning disable 0414, 1591

#region Generated code

using grpc = global::Grpc.Core;

namespace GrpcGenericDevice
{
  /// <summary>
  /// This static class only holds descriptors and the nested client and base types. It has no
  /// instance state.
  /// </summary>
  public static class GenericUtils
  {
    /// <summary>
    /// Calls to this service arrive at paths such as /GrpcGenericDevice.GenericUtils/FileUpload.
    /// Client and server only match if this string agrees on both sides.
    /// </summary>
    static readonly string __ServiceName = "GrpcGenericDevice.GenericUtils";

    /// <summary>
    /// Each of the four message types serializes with ToByteArray and parses with its own Parser.
    /// Invalid bytes make ParseFrom throw.
    /// </summary>
    static readonly grpc::Marshaller<global::GrpcGenericDevice.FileDownloadRequest> __Marshaller_GrpcGenericDevice_FileDownloadRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.FileDownloadRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcGenericDevice.FileDownloadReply> __Marshaller_GrpcGenericDevice_FileDownloadReply = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.FileDownloadReply.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcGenericDevice.FileUploadRequest> __Marshaller_GrpcGenericDevice_FileUploadRequest = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.FileUploadRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::GrpcGenericDevice.FileUploadReply> __Marshaller_GrpcGenericDevice_FileUploadReply = grpc::Marshallers.Create(arg => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::GrpcGenericDevice.FileUploadReply.Parser.ParseFrom);

    /// <summary>
    /// This is a duplex call, so a transfer can be split over many request and reply messages on a
    /// single call.
    /// </summary>
    static readonly grpc::Method<global::GrpcGenericDevice.FileDownloadRequest, global::GrpcGenericDevice.FileDownloadReply> __Method_FileDownload = new grpc::Method<global::GrpcGenericDevice.FileDownloadRequest, global::GrpcGenericDevice.FileDownloadReply>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "FileDownload",
        __Marshaller_GrpcGenericDevice_FileDownloadRequest,
        __Marshaller_GrpcGenericDevice_FileDownloadReply);

    /// <summary>
    /// This has the same duplex shape as FileDownload, with its own message types and wire name.
    /// </summary>
    static readonly grpc::Method<global::GrpcGenericDevice.FileUploadRequest, global::GrpcGenericDevice.FileUploadReply> __Method_FileUpload = new grpc::Method<global::GrpcGenericDevice.FileUploadRequest, global::GrpcGenericDevice.FileUploadReply>(
        grpc::MethodType.DuplexStreaming,
        __ServiceName,
        "FileUpload",
        __Marshaller_GrpcGenericDevice_FileUploadRequest,
        __Marshaller_GrpcGenericDevice_FileUploadReply);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 2 is this service's position in the file descriptor's service list. It must follow
      // any reordering of services in the proto definition.
      get { return global::GrpcGenericDevice.GenericReflection.Descriptor.Services[2]; }
    }

    /// <summary>Base class for server-side implementations of GenericUtils</summary>
    public abstract class GenericUtilsBase
    {
      /// <summary>
      /// If not overridden, this fails the whole stream with status Unimplemented before any
      /// message is read.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task FileDownload(grpc::IAsyncStreamReader<global::GrpcGenericDevice.FileDownloadRequest> requestStream, grpc::IServerStreamWriter<global::GrpcGenericDevice.FileDownloadReply> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override owns both streams. The call ends when its Task completes, and a thrown
      /// RpcException ends it with that status.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task FileUpload(grpc::IAsyncStreamReader<global::GrpcGenericDevice.FileUploadRequest> requestStream, grpc::IServerStreamWriter<global::GrpcGenericDevice.FileUploadReply> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for GenericUtils</summary>
    public class GenericUtilsClient : grpc::ClientBase<GenericUtilsClient>
    {
      /// <summary>Creates a new client for GenericUtils</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public GenericUtilsClient(grpc::Channel channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for GenericUtils that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public GenericUtilsClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected GenericUtilsClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected GenericUtilsClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// This packs headers, deadline and cancellation token into CallOptions and delegates to the
      /// overload below.
      /// </summary>
      public virtual grpc::AsyncDuplexStreamingCall<global::GrpcGenericDevice.FileDownloadRequest, global::GrpcGenericDevice.FileDownloadReply> FileDownload(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return FileDownload(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncDuplexStreamingCall<global::GrpcGenericDevice.FileDownloadRequest, global::GrpcGenericDevice.FileDownloadReply> FileDownload(grpc::CallOptions options)
      {
        // This starts the call and returns immediately. The caller writes requests, calls
        // CompleteAsync on RequestStream, reads replies from ResponseStream, and can dispose the
        // call to cancel it early.
        return CallInvoker.AsyncDuplexStreamingCall(__Method_FileDownload, null, options);
      }
      public virtual grpc::AsyncDuplexStreamingCall<global::GrpcGenericDevice.FileUploadRequest, global::GrpcGenericDevice.FileUploadReply> FileUpload(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return FileUpload(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncDuplexStreamingCall<global::GrpcGenericDevice.FileUploadRequest, global::GrpcGenericDevice.FileUploadReply> FileUpload(grpc::CallOptions options)
      {
        // This is the same pattern as FileDownload. The null host sends the call to the channel's
        // own target.
        return CallInvoker.AsyncDuplexStreamingCall(__Method_FileUpload, null, options);
      }
      /// <summary>
      /// ClientBase uses this to build a reconfigured copy of the client, so it must construct
      /// GenericUtilsClient itself.
      /// </summary>
      protected override GenericUtilsClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new GenericUtilsClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(GenericUtilsBase serviceImpl)
    {
      // Both duplex handlers are registered with their descriptors. Any handler not overridden in
      // serviceImpl still answers Unimplemented.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_FileDownload, serviceImpl.FileDownload)
          .AddMethod(__Method_FileUpload, serviceImpl.FileUpload).Build();
    }

  }
}
#endregion
