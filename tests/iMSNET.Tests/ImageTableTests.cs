/*
 * Downloads images to a connected system, finds them in the image table, then verifies, erases and
 * plays them, checking the events each step raises. Recorder is subscribed one event at a time and
 * is checked through the (message, parameter) pairs in Seen. A subclass of IEventHandler receives
 * events only through the overload it overrides. Changing an image after download makes
 * verification fail, with GetVerifyError reporting 2 after one point is changed and one is added.
 */
using iMS;
using Xunit;

namespace iMSNET.Tests;

public class ImageTableTests
{
    [Fact]
    public void DownloadedImageIsListedInTheImageTable()
    {
        var ims = TestSystem.Connect();
        var image = TestSystem.Image("listed", 6);
        var events = new Recorder();
        using var download = new ImageDownload(ims, image);
        // The format is taken from the connected system before the download starts.
        download.SetFormat(new ImageFormat(ims));
        download.ImageDownloadEventSubscribe((int)DownloadEvents.DOWNLOAD_FINISHED, events);
        download.ImageDownloadEventSubscribe((int)DownloadEvents.VERIFY_SUCCESS, events);
        Assert.True(download.StartDownload());
        Assert.True(download.StartVerify());
        Assert.Equal(0, download.GetVerifyError());

        var entry = Assert.Single(new ImageTableViewer(ims).Cast<ImageTableEntry>(), e => e.GetUUID == image.GetUUID);
        Assert.Equal(("listed", 6), (entry.Name, entry.NPts));
        // DOWNLOAD_FINISHED carries the new entry's handle as its parameter, and VERIFY_SUCCESS
        // carries 0.
        Assert.Contains(((int)DownloadEvents.DOWNLOAD_FINISHED, entry.Handle), events.Seen);
        Assert.Contains(((int)DownloadEvents.VERIFY_SUCCESS, 0), events.Seen);

        image[2] = new ImagePoint(new FAP(99.0, 1.0, 1.0));
        image.Add(new ImagePoint());
        using var changed = new ImageDownload(ims, image);
        changed.ImageDownloadEventSubscribe((int)DownloadEvents.VERIFY_FAIL, events);
        changed.StartVerify();
        Assert.Equal(2, changed.GetVerifyError());
        Assert.Contains(((int)DownloadEvents.VERIFY_FAIL, 2), events.Seen);
    }

    [Fact]
    public void TableIndexesEnumeratorAndErase()
    {
        var ims = TestSystem.Connect();
        new ImageDownload(ims, TestSystem.Image("erase-me", 2)).StartDownload();
        var table = new ImageTableViewer(ims);
        int count = table.Count;
        Assert.Throws<ArgumentOutOfRangeException>(() => table[count]);
        // Index count is one past the end: the indexer throws and Erase returns false.
        Assert.False(table.Erase((uint)count));

        var enumerator = table.GetEnumerator();
        Assert.True(enumerator.MoveNext());
        new ImageDownload(ims, TestSystem.Image("added", 2)).StartDownload();
        // Downloading another image ends the live enumeration: MoveNext returns false, and Current
        // then throws.
        Assert.False(enumerator.MoveNext());
        Assert.Throws<InvalidOperationException>(() => enumerator.Current);

        var entry = table.Cast<ImageTableEntry>().First(e => e.Name == "erase-me");
        Assert.True(table.Erase(entry));
        // An erased entry cannot be erased again. With one image erased and one added, the count
        // is back where it started.
        Assert.False(table.Erase(entry));
        Assert.Equal(count, table.Count);
        // A system that was scanned but never connected shows an empty table.
        Assert.Equal(0, new ImageTableViewer(new ConnectionList().Scan()[0]).Count);
    }

    [Fact]
    public void HandlersAreCalledOnlyThroughTheOverloadsTheyOverride()
    {
        var ims = TestSystem.Connect();
        var withParam = new Recorder();
        var withoutParam = new MessageOnly();
        using var download = new ImageDownload(ims, TestSystem.Image("events", 2));
        download.ImageDownloadEventSubscribe((int)DownloadEvents.DOWNLOAD_FINISHED, withParam);
        download.ImageDownloadEventSubscribe((int)DownloadEvents.DOWNLOAD_FINISHED, withoutParam);
        download.StartDownload();
        Assert.Single(withParam.Seen);
        // The download raises the overload that takes a parameter, so a handler overriding only
        // the two-argument form receives nothing.
        Assert.Equal(0, withoutParam.Count);

        // The base overloads a subclass leaves alone do nothing; the overridden one is called.
        withoutParam.EventAction(null, 1, 2);
        withoutParam.EventAction(null, 1);
        Assert.Equal(1, withoutParam.Count);

        // After unsubscribing, a second download adds nothing to the recorder.
        download.ImageDownloadEventUnsubscribe((int)DownloadEvents.DOWNLOAD_FINISHED, withParam);
        download.StartDownload();
        Assert.Single(withParam.Seen);
    }

    /// <summary>
    /// Overrides only the message-only overload and counts its calls.
    /// </summary>
    class MessageOnly : IEventHandler
    {
        public int Count;
        public override void EventAction(SWIGTYPE_p_void sender, int message) => Count++;
    }

    [Fact]
    public void PlayingAnEntryRaisesItsEvents()
    {
        var ims = TestSystem.Connect();
        var image = TestSystem.Image("played", 4, clockKHz: 2);
        new ImageDownload(ims, image).StartDownload();
        var entry = new ImageTableViewer(ims).Cast<ImageTableEntry>().Single(e => e.GetUUID == image.GetUUID);

        var events = new Recorder();
        // Plays the table entry three times as a program repeat at 2 kHz. A second Play while it
        // runs returns false. Once IMAGE_FINISHED arrives, GetProgress and Stop both return false.
        var cfg = new ImagePlayer.PlayConfiguration(ImageRepeats.PROGRAM, 3);
        using var player = new ImagePlayer(ims, entry, cfg, new kHz(2));
        foreach (ImagePlayerEvents e in Enum.GetValues<ImagePlayerEvents>())
            player.ImagePlayerEventSubscribe((int)e, events);
        Assert.True(player.Play());
        Assert.False(player.Play());
        Assert.True(events.WaitFor((int)ImagePlayerEvents.IMAGE_FINISHED));
        Assert.False(player.GetProgress());
        Assert.False(player.Stop());
        // Only the start and finish events arrive, each carrying the entry's handle.
        Assert.Equal(new[] { ((int)ImagePlayerEvents.IMAGE_STARTED, entry.Handle), ((int)ImagePlayerEvents.IMAGE_FINISHED, entry.Handle) }, events.Seen);

        // An image played forever keeps running, so progress is available and it has to be stopped
        // immediately.
        using var forever = new ImagePlayer(ims, image, new ImagePlayer.PlayConfiguration(ImageRepeats.FOREVER));
        forever.ImagePlayerEventSubscribe((int)ImagePlayerEvents.POINT_PROGRESS, events);
        Assert.True(forever.Play());
        Assert.True(forever.GetProgress());
        Assert.True(events.WaitFor((int)ImagePlayerEvents.POINT_PROGRESS));
        Assert.True(forever.Stop(ImagePlayer.StopStyle.IMMEDIATELY));
    }

    [Fact]
    public void ImagesNeedAConnectedSystemAndADownloadedImage()
    {
        var ims = TestSystem.Connect();
        // Playing an image that was never downloaded fails. On an unconnected system, building a
        // player throws and a download returns false.
        Assert.False(new ImagePlayer(ims, TestSystem.Image("never downloaded", 3)).Play());
        var idle = new ConnectionList().Scan()[0];
        Assert.Throws<ApplicationException>(() => new ImagePlayer(idle, TestSystem.Image("x", 1)));
        Assert.False(new ImageDownload(idle, TestSystem.Image("x", 1)).StartDownload());
    }
}
