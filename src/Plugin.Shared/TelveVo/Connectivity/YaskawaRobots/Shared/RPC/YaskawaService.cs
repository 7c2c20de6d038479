/*
 * Describes the gRPC service vsyaskawa.YaskawaService with four calls. ReadVariables,
 * WriteVariables and ReadConfig each take one request and return one response, while Watch streams
 * HealthCheckResponse messages for one HealthCheckRequest. Static marshallers turn each protobuf
 * message into bytes and back, and static Method descriptors pair those marshallers with a call
 * name and kind. A server subclasses YaskawaServiceBase, overrides the calls it supports and
 * registers it through BindService. A client wraps a channel or call invoker in
 * YaskawaServiceClient, whose overloads all end in the same descriptors.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace TelveVo.Connectivity.YaskawaRobots.Shared.RPC {
  public static class YaskawaService
  {
    /// <summary>
    /// Combined with each call name to form the request path, e.g.
    /// "/vsyaskawa.YaskawaService/ReadVariables". Client and server must agree on it exactly, or
    /// calls are answered as unimplemented.
    /// </summary>
    static readonly string __ServiceName = "vsyaskawa.YaskawaService";

    /// <summary>
    /// Serializes a message with ToByteArray and parses incoming bytes with the type's generated
    /// Parser. There is one marshaller per message type, shared by the client and server sides.
    /// </summary>
    static readonly grpc::Marshaller<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesRequest> __Marshaller_vsyaskawa_ReadVariablesRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesResponse> __Marshaller_vsyaskawa_ReadVariablesResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesRequest> __Marshaller_vsyaskawa_WriteVariablesRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesResponse> __Marshaller_vsyaskawa_WriteVariablesResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesResponse.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigRequest> __Marshaller_vsyaskawa_ReadConfigRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigResponse> __Marshaller_vsyaskawa_ReadConfigResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigResponse.Parser.ParseFrom);
    /// <summary>
    /// The health-check pair is used only by the streaming Watch call.
    /// </summary>
    static readonly grpc::Marshaller<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckRequest> __Marshaller_vsyaskawa_HealthCheckRequest = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckRequest.Parser.ParseFrom);
    static readonly grpc::Marshaller<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckResponse> __Marshaller_vsyaskawa_HealthCheckResponse = grpc::Marshallers.Create((arg) => global::Google.Protobuf.MessageExtensions.ToByteArray(arg), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckResponse.Parser.ParseFrom);

    /// <summary>
    /// Unary: one request in, one response out. This descriptor is reused by the client calls and
    /// by both BindService overloads, so this one object defines the call for both ends.
    /// </summary>
    static readonly grpc::Method<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesRequest, global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesResponse> __Method_ReadVariables = new grpc::Method<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesRequest, global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ReadVariables",
        __Marshaller_vsyaskawa_ReadVariablesRequest,
        __Marshaller_vsyaskawa_ReadVariablesResponse);

    /// <summary>
    /// Same pattern for writes. The string "WriteVariables" is the wire name and must match the
    /// peer.
    /// </summary>
    static readonly grpc::Method<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesRequest, global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesResponse> __Method_WriteVariables = new grpc::Method<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesRequest, global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "WriteVariables",
        __Marshaller_vsyaskawa_WriteVariablesRequest,
        __Marshaller_vsyaskawa_WriteVariablesResponse);

    /// <summary>
    /// The generic types are checked only at compile time. At run time each side decodes bytes with
    /// its own marshaller, so both need compatible message definitions.
    /// </summary>
    static readonly grpc::Method<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigRequest, global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigResponse> __Method_ReadConfig = new grpc::Method<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigRequest, global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ReadConfig",
        __Marshaller_vsyaskawa_ReadConfigRequest,
        __Marshaller_vsyaskawa_ReadConfigResponse);

    /// <summary>
    /// ServerStreaming: the client sends one HealthCheckRequest, and the server may write any
    /// number of HealthCheckResponse messages before ending the call.
    /// </summary>
    static readonly grpc::Method<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckRequest, global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckResponse> __Method_Watch = new grpc::Method<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckRequest, global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "Watch",
        __Marshaller_vsyaskawa_HealthCheckRequest,
        __Marshaller_vsyaskawa_HealthCheckResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Returns the first service in the file descriptor held by VsyaskawaReflection. Index 0
      // relies on this service being the first one declared in that protobuf file.
      get { return global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.VsyaskawaReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of YaskawaService</summary>
    [grpc::BindServiceMethod(typeof(YaskawaService), "BindService")]
    public abstract class YaskawaServiceBase
    {
      /// <summary>
      /// Default handler: throws an RpcException with status Unimplemented, which gRPC reports to
      /// the caller as that status. A subclass overrides this to answer ReadVariables.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesResponse> ReadVariables(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// If not overridden, WriteVariables calls fail with Unimplemented before the request is
      /// looked at.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesResponse> WriteVariables(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// ReadConfig behaves the same until overridden. The override's returned task supplies the
      /// single response.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigResponse> ReadConfig(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// An override writes each HealthCheckResponse to responseStream, awaiting each WriteAsync
      /// before starting the next. The stream ends when the returned task completes.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task Watch(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckRequest request, grpc::IServerStreamWriter<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for YaskawaService</summary>
    public class YaskawaServiceClient : grpc::ClientBase<YaskawaServiceClient>
    {
      /// <summary>Creates a new client for YaskawaService</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public YaskawaServiceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for YaskawaService that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public YaskawaServiceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected YaskawaServiceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected YaskawaServiceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Blocking form with loose options. Headers, deadline and cancellation token are packed into
      /// CallOptions and handed to the overload below. A null deadline sets no time limit.
      /// </summary>
      public virtual global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesResponse ReadVariables(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadVariables(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesResponse ReadVariables(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesRequest request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the reply arrives, and a non-OK status surfaces as an
        // RpcException. The null argument is the host, so the channel's own target is used.
        return CallInvoker.BlockingUnaryCall(__Method_ReadVariables, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesResponse> ReadVariablesAsync(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Same packing as the blocking form, so both async overloads reach the same CallOptions
        // path.
        return ReadVariablesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesResponse> ReadVariablesAsync(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesRequest request, grpc::CallOptions options)
      {
        // Returns at once. Await the returned call for the response, or read its response headers
        // and status from it. A failed call throws RpcException when awaited.
        return CallInvoker.AsyncUnaryCall(__Method_ReadVariables, null, options, request);
      }
      public virtual global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesResponse WriteVariables(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Cancelling the token aborts the call, and the caller then sees an RpcException with
        // status Cancelled.
        return WriteVariables(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesResponse WriteVariables(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesRequest request, grpc::CallOptions options)
      {
        // Blocking, so the thread waits for the server's single response.
        return CallInvoker.BlockingUnaryCall(__Method_WriteVariables, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesResponse> WriteVariablesAsync(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return WriteVariablesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesResponse> WriteVariablesAsync(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesRequest request, grpc::CallOptions options)
      {
        // Non-blocking write. Disposing the returned call before it finishes cancels it.
        return CallInvoker.AsyncUnaryCall(__Method_WriteVariables, null, options, request);
      }
      public virtual global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigResponse ReadConfig(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // The deadline is an absolute point in time, not a duration. Once it passes, the call ends
        // with status DeadlineExceeded.
        return ReadConfig(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigResponse ReadConfig(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigRequest request, grpc::CallOptions options)
      {
        // Takes full CallOptions, for callers that also set credentials or write options.
        return CallInvoker.BlockingUnaryCall(__Method_ReadConfig, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigResponse> ReadConfigAsync(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ReadConfigAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigResponse> ReadConfigAsync(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigRequest request, grpc::CallOptions options)
      {
        // Awaiting the result gives the ReadConfigResponse, or throws RpcException on a non-OK
        // status.
        return CallInvoker.AsyncUnaryCall(__Method_ReadConfig, null, options, request);
      }
      /// <summary>
      /// Watch has no blocking form, since replies arrive over time. The loose options are packed
      /// into CallOptions as in the unary calls.
      /// </summary>
      public virtual grpc::AsyncServerStreamingCall<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckResponse> Watch(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Watch(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncServerStreamingCall<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckResponse> Watch(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckRequest request, grpc::CallOptions options)
      {
        // Returns as soon as the call starts. Read replies with ResponseStream.MoveNext until it
        // returns false, and dispose the call to cancel it early.
        return CallInvoker.AsyncServerStreamingCall(__Method_Watch, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override YaskawaServiceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this when it derives a copy with changed configuration, such as
        // WithHost, so the copy keeps this client type.
        return new YaskawaServiceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(YaskawaServiceBase serviceImpl)
    {
      // Wires each descriptor to the matching method of serviceImpl, so overridden methods serve
      // calls and the rest answer Unimplemented. All four calls are registered every time.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_ReadVariables, serviceImpl.ReadVariables)
          .AddMethod(__Method_WriteVariables, serviceImpl.WriteVariables)
          .AddMethod(__Method_ReadConfig, serviceImpl.ReadConfig)
          .AddMethod(__Method_Watch, serviceImpl.Watch).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, YaskawaServiceBase serviceImpl)
    {
      // A null serviceImpl registers each method with a null handler, so the binder learns the
      // method names and kinds without any handlers to run. Otherwise each method is wrapped in a
      // delegate of the matching call kind.
      serviceBinder.AddMethod(__Method_ReadVariables, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesRequest, global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesResponse>(serviceImpl.ReadVariables));
      serviceBinder.AddMethod(__Method_WriteVariables, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesRequest, global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesResponse>(serviceImpl.WriteVariables));
      serviceBinder.AddMethod(__Method_ReadConfig, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigRequest, global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigResponse>(serviceImpl.ReadConfig));
      // Watch needs the ServerStreamingServerMethod delegate because its handler takes a response
      // stream instead of returning a response.
      serviceBinder.AddMethod(__Method_Watch, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckRequest, global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckResponse>(serviceImpl.Watch));
    }

  }
}
#endregion
