/*
 * Answers two version queries: one built from this server assembly's own version, the other read
 * from the native iMS library.
 */
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using iMS;

namespace ImsHwServer;

/// <summary>app_version: the server's own version and the native library's.</summary>
public class AppVersionService : app_version.app_versionBase
{
    public override Task<VersionInfo> app(Empty request, ServerCallContext context)
    {
        var v = typeof(AppVersionService).Assembly.GetName().Version;
        return Task.FromResult(new VersionInfo { Major = v.Major, Minor = v.Minor, Patch = v.Build, AsString = $"{v.Major}.{v.Minor}.{v.Build}" });
    }

    public override Task<VersionInfo> lib(Empty request, ServerCallContext context)
    {
        return Task.FromResult(new VersionInfo
        {
            Major = LibVersion.GetMajor(),
            Minor = LibVersion.GetMinor(),
            Patch = LibVersion.GetPatch(),
            AsString = LibVersion.GetVersion()
        });
    }
}
