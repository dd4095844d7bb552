// The binding's example: scan and connect, build an image of a few points, download it, list the
// controller's image table, play the image and stop it.
using iMS;

// Connects to the first controller a scan finds, downloads an eight-point image to it, prints the
// controller's image table, then plays the image and stops it. The program exits with 1 when no
// controller is found or Play fails, and with 0 otherwise.
iMSNET.Init();
using var connections = new ConnectionList();
using var found = connections.Scan();
if (found.Count == 0)
{
    Console.WriteLine("No controller found.");
    return 1;
}
var ims = found[0];
ims.Connect();
Console.WriteLine($"Connected to {ims.Ctlr.Model()} on {ims.ConnPort}: {ims.Ctlr.Description()}");

var image = new iMSImage(args.Length > 0 ? args[0] : "example") { ClockRate = new kHz(1) };
for (int i = 0; i < 8; i++)
    image.Add(new ImagePoint(new FAP(new MHz(70 + 2.5 * i), new Percent(80), new Degrees(0))));

var downloadEvents = new Events<DownloadEvents>();
using (var download = new ImageDownload(ims, image))
{
    download.SetFormat(new ImageFormat(ims));
    download.ImageDownloadEventSubscribe((int)DownloadEvents.DOWNLOAD_FINISHED, downloadEvents);
    download.ImageDownloadEventSubscribe((int)DownloadEvents.VERIFY_SUCCESS, downloadEvents);
    download.ImageDownloadEventSubscribe((int)DownloadEvents.VERIFY_FAIL, downloadEvents);
    download.StartDownload();
    download.StartVerify();
}

var table = new ImageTableViewer(ims);
Console.WriteLine($"Image table: {table.Count} image(s)");
foreach (ImageTableEntry entry in table)
    Console.WriteLine($"  {entry.Name}: {entry}");

var playerEvents = new Events<ImagePlayerEvents>();
// The player repeats forever, so playback runs until Stop is called.
using var player = new ImagePlayer(ims, image, new ImagePlayer.PlayConfiguration(ImageRepeats.FOREVER));
player.ImagePlayerEventSubscribe((int)ImagePlayerEvents.IMAGE_STARTED, playerEvents);
player.ImagePlayerEventSubscribe((int)ImagePlayerEvents.POINT_PROGRESS, playerEvents);
player.ImagePlayerEventSubscribe((int)ImagePlayerEvents.IMAGE_FINISHED, playerEvents);
if (!player.Play())
    return 1;
Thread.Sleep(20);
player.GetProgress();
player.Stop();
ims.Disconnect();
return 0;

// Prints each event it is subscribed to, by the name of its enum member.
class Events<T> : IEventHandler where T : struct, Enum
{
    public override void EventAction(SWIGTYPE_p_void sender, int message, int param)
    {
        // The message number is looked up in T. A number with no matching member prints an empty
        // name.
        Console.WriteLine($"  {Enum.GetName(typeof(T), message)} ({param})");
    }
}
