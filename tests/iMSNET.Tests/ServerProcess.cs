/*
 * Starts the server assembly under dotnet as a child process on a free loopback port, waits until
 * its output says it is listening, and exposes a gRPC channel to it; Dispose closes the channel,
 * then ends the process tree.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Grpc.Net.Client;

namespace iMSNET.Tests;

/// <summary>The server, started as a user starts it, on a free loopback port.</summary>
public sealed class ServerProcess : IDisposable
{
    readonly Process process;
    public GrpcChannel Channel { get; }

    public ServerProcess(string standInDir = null)
    {
        // Port 0 makes the OS choose a free port; the probe is stopped so the server can bind that
        // port itself.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var info = new ProcessStartInfo("dotnet", $"ImsHwServer.dll --urls http://127.0.0.1:{port}")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        if (standInDir != null) info.Environment["IMS_STANDIN_DIR"] = standInDir;
        process = Process.Start(info);
        var started = new TaskCompletionSource<bool>();
        // An exit before the listening line sets false, so a failed start ends the wait early
        // instead of after thirty seconds; EnableRaisingEvents is what makes Exited fire.
        process.OutputDataReceived += (_, e) => { if (e.Data?.Contains("Now listening on") == true) started.TrySetResult(true); };
        process.Exited += (_, _) => started.TrySetResult(false);
        process.EnableRaisingEvents = true;
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        if (!started.Task.Wait(TimeSpan.FromSeconds(30)) || !started.Task.Result)
            throw new InvalidOperationException("The server did not start.");
        Channel = GrpcChannel.ForAddress($"http://127.0.0.1:{port}");
    }

    public void Dispose()
    {
        Channel.Dispose();
        if (!process.HasExited) process.Kill(true);
        process.WaitForExit();
        process.Dispose();
    }
}
