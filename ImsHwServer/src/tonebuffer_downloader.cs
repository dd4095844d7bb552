#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace ImsHwServer {
  public static partial class tonebuffer_downloader
  {
    static readonly string __ServiceName = "ims_hw_server.tonebuffer_downloader";

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::ImsHwServer.tonebuffer_header> __Marshaller_ims_hw_server_tonebuffer_header = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ImsHwServer.tonebuffer_header.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::ImsHwServer.DownloadHandle> __Marshaller_ims_hw_server_DownloadHandle = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ImsHwServer.DownloadHandle.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::ImsHwServer.tonebuffer_entry> __Marshaller_ims_hw_server_tonebuffer_entry = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ImsHwServer.tonebuffer_entry.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Google.Protobuf.WellKnownTypes.Empty> __Marshaller_google_protobuf_Empty = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Google.Protobuf.WellKnownTypes.Empty.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::ImsHwServer.DownloadStatus> __Marshaller_ims_hw_server_DownloadStatus = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ImsHwServer.DownloadStatus.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::ImsHwServer.FileStoreSettings> __Marshaller_ims_hw_server_FileStoreSettings = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ImsHwServer.FileStoreSettings.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::ImsHwServer.FileStoreStatus> __Marshaller_ims_hw_server_FileStoreStatus = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ImsHwServer.FileStoreStatus.Parser));

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::ImsHwServer.tonebuffer_header, global::ImsHwServer.DownloadHandle> __Method_create = new grpc::Method<global::ImsHwServer.tonebuffer_header, global::ImsHwServer.DownloadHandle>(
        grpc::MethodType.Unary,
        __ServiceName,
        "create",
        __Marshaller_ims_hw_server_tonebuffer_header,
        __Marshaller_ims_hw_server_DownloadHandle);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::ImsHwServer.tonebuffer_entry, global::Google.Protobuf.WellKnownTypes.Empty> __Method_add = new grpc::Method<global::ImsHwServer.tonebuffer_entry, global::Google.Protobuf.WellKnownTypes.Empty>(
        grpc::MethodType.ClientStreaming,
        __ServiceName,
        "add",
        __Marshaller_ims_hw_server_tonebuffer_entry,
        __Marshaller_google_protobuf_Empty);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus> __Method_download = new grpc::Method<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "download",
        __Marshaller_ims_hw_server_DownloadHandle,
        __Marshaller_ims_hw_server_DownloadStatus);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus> __Method_dlstatus = new grpc::Method<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "dlstatus",
        __Marshaller_ims_hw_server_DownloadHandle,
        __Marshaller_ims_hw_server_DownloadStatus);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::ImsHwServer.FileStoreSettings, global::ImsHwServer.FileStoreStatus> __Method_store = new grpc::Method<global::ImsHwServer.FileStoreSettings, global::ImsHwServer.FileStoreStatus>(
        grpc::MethodType.Unary,
        __ServiceName,
        "store",
        __Marshaller_ims_hw_server_FileStoreSettings,
        __Marshaller_ims_hw_server_FileStoreStatus);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::ImsHwServer.ToneBufferReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of tonebuffer_downloader</summary>
    [grpc::BindServiceMethod(typeof(tonebuffer_downloader), "BindService")]
    public abstract partial class tonebuffer_downloaderBase
    {
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::ImsHwServer.DownloadHandle> create(global::ImsHwServer.tonebuffer_header request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> add(grpc::IAsyncStreamReader<global::ImsHwServer.tonebuffer_entry> requestStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::ImsHwServer.DownloadStatus> download(global::ImsHwServer.DownloadHandle request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::ImsHwServer.DownloadStatus> dlstatus(global::ImsHwServer.DownloadHandle request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::ImsHwServer.FileStoreStatus> store(global::ImsHwServer.FileStoreSettings request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for tonebuffer_downloader</summary>
    public partial class tonebuffer_downloaderClient : grpc::ClientBase<tonebuffer_downloaderClient>
    {
      /// <summary>Creates a new client for tonebuffer_downloader</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public tonebuffer_downloaderClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for tonebuffer_downloader that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public tonebuffer_downloaderClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected tonebuffer_downloaderClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected tonebuffer_downloaderClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ImsHwServer.DownloadHandle create(global::ImsHwServer.tonebuffer_header request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return create(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ImsHwServer.DownloadHandle create(global::ImsHwServer.tonebuffer_header request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_create, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadHandle> createAsync(global::ImsHwServer.tonebuffer_header request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return createAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadHandle> createAsync(global::ImsHwServer.tonebuffer_header request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_create, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncClientStreamingCall<global::ImsHwServer.tonebuffer_entry, global::Google.Protobuf.WellKnownTypes.Empty> add(grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return add(new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncClientStreamingCall<global::ImsHwServer.tonebuffer_entry, global::Google.Protobuf.WellKnownTypes.Empty> add(grpc::CallOptions options)
      {
        return CallInvoker.AsyncClientStreamingCall(__Method_add, null, options);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ImsHwServer.DownloadStatus download(global::ImsHwServer.DownloadHandle request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return download(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ImsHwServer.DownloadStatus download(global::ImsHwServer.DownloadHandle request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_download, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadStatus> downloadAsync(global::ImsHwServer.DownloadHandle request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return downloadAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadStatus> downloadAsync(global::ImsHwServer.DownloadHandle request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_download, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ImsHwServer.DownloadStatus dlstatus(global::ImsHwServer.DownloadHandle request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return dlstatus(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ImsHwServer.DownloadStatus dlstatus(global::ImsHwServer.DownloadHandle request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_dlstatus, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadStatus> dlstatusAsync(global::ImsHwServer.DownloadHandle request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return dlstatusAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.DownloadStatus> dlstatusAsync(global::ImsHwServer.DownloadHandle request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_dlstatus, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ImsHwServer.FileStoreStatus store(global::ImsHwServer.FileStoreSettings request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return store(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ImsHwServer.FileStoreStatus store(global::ImsHwServer.FileStoreSettings request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_store, null, options, request);
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.FileStoreStatus> storeAsync(global::ImsHwServer.FileStoreSettings request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return storeAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ImsHwServer.FileStoreStatus> storeAsync(global::ImsHwServer.FileStoreSettings request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_store, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected override tonebuffer_downloaderClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new tonebuffer_downloaderClient(configuration);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      #endif
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public static grpc::ServerServiceDefinition BindService(tonebuffer_downloaderBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_create, serviceImpl.create)
          .AddMethod(__Method_add, serviceImpl.add)
          .AddMethod(__Method_download, serviceImpl.download)
          .AddMethod(__Method_dlstatus, serviceImpl.dlstatus)
          .AddMethod(__Method_store, serviceImpl.store).Build();
    }

    /// <summary>Register service method with servicebinder</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public static void BindService(grpc::ServiceBinderBase serviceBinder, tonebuffer_downloaderBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_create, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ImsHwServer.tonebuffer_header, global::ImsHwServer.DownloadHandle>(serviceImpl.create));
      serviceBinder.AddMethod(__Method_add, serviceImpl == null ? null : new grpc::ClientStreamingServerMethod<global::ImsHwServer.tonebuffer_entry, global::Google.Protobuf.WellKnownTypes.Empty>(serviceImpl.add));
      serviceBinder.AddMethod(__Method_download, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus>(serviceImpl.download));
      serviceBinder.AddMethod(__Method_dlstatus, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ImsHwServer.DownloadHandle, global::ImsHwServer.DownloadStatus>(serviceImpl.dlstatus));
      serviceBinder.AddMethod(__Method_store, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ImsHwServer.FileStoreSettings, global::ImsHwServer.FileStoreStatus>(serviceImpl.store));
    }

  }
}
#endregion
