using iMS;
using Xunit;

// The tests share the one simulated controller of this process, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace iMSNET.Tests;

static class TestSystem
{
    /// <summary>The simulated controller, found by a scan and connected.</summary>
    public static IMSSystem Connect()
    {
        iMS.iMSNET.Init();
        var ims = new ConnectionList().Scan()[0];
        ims.Connect();
        return ims;
    }

    public static iMSImage Image(string name, int points, double clockKHz = 1)
    {
        var img = new iMSImage(name) { ClockRate = new kHz(clockKHz) };
        for (int i = 0; i < points; i++)
            img.Add(new ImagePoint(new FAP(new MHz(60 + i), new Percent(50), new Degrees(i))));
        return img;
    }
}

/// <summary>Records the events of the overload that carries an int.</summary>
class Recorder : IEventHandler
{
    public readonly List<(int Message, int Param)> Seen = new();
    public override void EventAction(SWIGTYPE_p_void sender, int message, int param)
    {
        lock (Seen) Seen.Add((message, param));
    }
    public bool WaitFor(int message, int ms = 5000)
    {
        for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(5))
            lock (Seen) if (Seen.Any(s => s.Message == message)) return true;
        return false;
    }
}

/// <summary>Records the events of the message-only and double overloads too.</summary>
class Readings : Recorder
{
    public readonly List<int> Messages = new();
    public readonly List<(int, double)> Doubles = new();
    public override void EventAction(SWIGTYPE_p_void sender, int message) => Messages.Add(message);
    public override void EventAction(SWIGTYPE_p_void sender, int message, double param) => Doubles.Add((message, param));
}

/// <summary>
/// A folder for the simulated controller's memory (IMS_STANDIN_DIR), set for this process's native
/// side too, so that what the binding stores here a started server shares.
/// </summary>
sealed class StandInDir : IDisposable
{
    [System.Runtime.InteropServices.DllImport("libc")]
    static extern int setenv(string name, string value, int overwrite);
    [System.Runtime.InteropServices.DllImport("libc")]
    static extern int unsetenv(string name);

    public readonly string Path = Directory.CreateTempSubdirectory("ims").FullName;
    public StandInDir() => setenv("IMS_STANDIN_DIR", Path, 1);
    public void Dispose()
    {
        unsetenv("IMS_STANDIN_DIR");
        Directory.Delete(Path, true);
    }
}
