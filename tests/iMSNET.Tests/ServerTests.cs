using Google.Protobuf.WellKnownTypes;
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
        var own = typeof(AppVersionService).Assembly.GetName().Version;
        Assert.Equal((own.Major, own.Minor, own.Build), (app.Major, app.Minor, app.Patch));
        Assert.Equal($"{own.Major}.{own.Minor}.{own.Build}", app.AsString);

        var lib = client.lib(new Empty());
        Assert.Equal((LibVersion.GetMajor(), LibVersion.GetMinor(), LibVersion.GetPatch()), (lib.Major, lib.Minor, lib.Patch));
        Assert.Equal(LibVersion.GetVersion(), lib.AsString);
    }
}
