/*
 * Talks to a running server process over gRPC: the version service is compared with this
 * assembly's version and with LibVersion, and the image table and playback calls are checked, with
 * their NotFound and FailedPrecondition failures, against images downloaded through the library
 * beforehand.
 */
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using ImsHwServer;
using iMS;
using Xunit;

namespace iMSNET.Tests;

public class ServerTests
{
    [Fact]
    public void AppVersionAnswersTheServerAndLibraryVersions()
    {
        using var server = new ServerProcess();
        var client = new app_version.app_versionClient(server.Channel);

        var app = client.app(new Empty());
        // The server's patch is compared with the assembly version's third part, Build.
        var own = typeof(AppVersionService).Assembly.GetName().Version;
        Assert.Equal((own.Major, own.Minor, own.Build), (app.Major, app.Minor, app.Patch));
        Assert.Equal($"{own.Major}.{own.Minor}.{own.Build}", app.AsString);

        var lib = client.lib(new Empty());
        Assert.Equal((LibVersion.GetMajor(), LibVersion.GetMinor(), LibVersion.GetPatch()), (lib.Major, lib.Minor, lib.Patch));
        Assert.Equal(LibVersion.GetVersion(), lib.AsString);
    }

    /// <summary>
    /// ImagePlayer is reached through hand-built method descriptors: the marshallers serialize with
    /// ToByteArray and parse with the generated Parser, and the service and method names must match
    /// those the server registers.
    /// </summary>
    static readonly Marshaller<PlayConfiguration> ConfigMarshaller = Marshallers.Create(m => m.ToByteArray(), PlayConfiguration.Parser.ParseFrom);
    static readonly Marshaller<PlaybackHandle> HandleMarshaller = Marshallers.Create(m => m.ToByteArray(), PlaybackHandle.Parser.ParseFrom);
    static readonly Method<PlayConfiguration, PlaybackHandle> Create = new(MethodType.Unary, "ims_hw_server.ImagePlayer", "CreatePlayback", ConfigMarshaller, HandleMarshaller);
    static readonly Method<PlaybackHandle, PlaybackHandle> Delete = new(MethodType.Unary, "ims_hw_server.ImagePlayer", "DeletePlayback", HandleMarshaller, HandleMarshaller);

    [Fact]
    public async Task ServerListsTheImagesAndPlaysOne()
    {
        // Declared before the server, the directory is disposed after it, so it outlives the
        // process that receives its path.
        using var dir = new StandInDir();
        var ims = TestSystem.Connect();
        var first = TestSystem.Image("first", 3);
        new ImageDownload(ims, first).StartDownload();
        new ImageDownload(ims, TestSystem.Image("second", 5)).StartDownload();

        using var server = new ServerProcess(dir.Path);
        var viewer = new image_table_viewer.image_table_viewerClient(server.Channel);
        var listed = new List<image_table_entry>();
        // The listing streams one entry per image, read until MoveNext returns false.
        using (var call = viewer.image_detail(new ims_system { Module = "CS_ETH", Port = ims.ConnPort }))
            while (await call.ResponseStream.MoveNext(default))
                listed.Add(call.ResponseStream.Current);
        Assert.Equal(new[] { ("first", 3u), ("second", 5u) }, listed.Select(e => (e.Name, e.NPts)));
        // The entry's UUID bytes rebuild the same Guid the library gave the image.
        Assert.Equal(first.GetUUID, new Guid(listed[0].Uuid.ToByteArray()));

        var player = server.Channel.CreateCallInvoker();
        var config = new PlayConfiguration { Img = listed[0], Rpts = PlayConfiguration.Types.Repeats.RptsForever, ClockRate = 1000, AmplCompEnabled = true, PhaseCompEnabled = true };
        var handle = player.BlockingUnaryCall(Create, null, new CallOptions(), config);
        Assert.Equal(handle, player.BlockingUnaryCall(Delete, null, new CallOptions(), handle));

        // Handle 99 names no listed image, so creation fails with NotFound; deleting the already
        // deleted handle fails the same way.
        var noImage = Assert.Throws<RpcException>(() => player.BlockingUnaryCall(Create, null, new CallOptions(), new PlayConfiguration { Img = new image_table_entry { Handle = 99 } }));
        Assert.Equal(StatusCode.NotFound, noImage.StatusCode);
        var noHandle = Assert.Throws<RpcException>(() => player.BlockingUnaryCall(Delete, null, new CallOptions(), handle));
        Assert.Equal(StatusCode.NotFound, noHandle.StatusCode);
        // The second image with no clock rate set is refused as a failed precondition.
        var noClock = Assert.Throws<RpcException>(() => player.BlockingUnaryCall(Create, null, new CallOptions(), new PlayConfiguration { Img = listed[1] }));
        Assert.Equal(StatusCode.FailedPrecondition, noClock.StatusCode);
        // For a port with no system, the error surfaces only when the response stream is first
        // read.
        var elsewhere = viewer.image_detail(new ims_system { Module = "CS_ETH", Port = "192.0.2.1" });
        Assert.Equal(StatusCode.NotFound, (await Assert.ThrowsAsync<RpcException>(() => elsewhere.ResponseStream.MoveNext(default))).StatusCode);
    }
}
