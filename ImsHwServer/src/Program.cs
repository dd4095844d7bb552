/*
 * Hosts the gRPC services and, at startup, connects to the first controller a scan finds, sharing
 * it with the services that drive hardware.
 */
using ImsHwServer;
using iMS;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddGrpc();

// At start: scan, and connect to the controller found.
iMSNET.Init();
var connections = new ConnectionList();
builder.Services.AddSingleton(connections);
using (var found = connections.Scan())
{
    // Only the first controller is used. When none is found, no controller is registered and the
    // player and tone buffer services receive null.
    if (found.Count > 0)
    {
        var ims = found[0];
        ims.Connect();
        builder.Services.AddSingleton(ims);
        Console.WriteLine($"Connected to {ims.Ctlr.Model()} on {ims.ConnPort}");
    }
    else
        Console.WriteLine("No controller found");
}
builder.Services.AddSingleton<ImagePlayerService>();
builder.Services.AddSingleton<ToneBufferService>();

var app = builder.Build();
app.MapGrpcService<AppVersionService>();
app.MapGrpcService<ImageTableService>();
app.MapGrpcService<ImagePlayerService>();
app.MapGrpcService<ToneBufferService>();
app.Run();
