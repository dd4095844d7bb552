/*
 * Downloads a 16-entry tone buffer through the library, verifies it, stores it to the file system
 * and checks that the stored file restores it; the second test does the same through the server's
 * tonebuffer_downloader service, streaming entries in and checking its status codes.
 */
using Grpc.Core;
using ImsHwServer;
using iMS;
using Xunit;

namespace iMSNET.Tests;

public class ToneBufferTests
{
    [Fact]
    public void DownloadAndStoreAToneBuffer()
    {
        var ims = TestSystem.Connect();
        var tones = new iMS.ToneBuffer(16) { Name = "tb-binding" };
        for (int i = 0; i < 16; i++)
            tones[i] = new TBEntry(new FAP(70.0 + i, 50.0, 0.0));
        var events = new Recorder();
        using var download = new ToneBufferDownload(ims, tones);
        download.ToneBufferDownloadEventSubscribe((int)ToneBufferEvents.DOWNLOAD_FINISHED, events);
        // Storing before any download is refused with -1.
        Assert.Equal(-1, download.Store("tb-early"));
        Assert.True(download.StartDownload());
        // The finish report carries 16, the number of entries downloaded.
        Assert.Contains(((int)ToneBufferEvents.DOWNLOAD_FINISHED, 16), events.Seen);
        Assert.True(download.StartVerify());
        Assert.Equal(0, download.GetVerifyError());

        // Store returns the file table index, which then selects the stored entry.
        int index = download.Store("tb-binding.tb", FileDefault.DEFAULT);
        var entry = new FileSystemTableViewer(ims)[index];
        Assert.Equal(("tb-binding.tb", FileSystemTypes.TONE_BUFFER, true), (entry.Name, entry.Type, entry.IsDefault));
        Assert.Throws<ArgumentNullException>(() => download.Store(null));

        tones[3] = new TBEntry();
        // A download built from the edited buffer is only verified, not downloaded: the device
        // still holds the original, so one entry differs, and storing without downloading is
        // refused.
        using var changed = new ToneBufferDownload(ims, tones);
        changed.StartVerify();
        Assert.Equal(1, changed.GetVerifyError());
        Assert.Equal(-1, changed.Store("tb-changed"));
        // Downloading the edited buffer and then executing the stored file puts the original back,
        // so the first download verifies clean again.
        Assert.True(changed.StartDownload() && new FileSystemManager(ims).Execute(index) && download.StartVerify());
        Assert.Equal(0, download.GetVerifyError());
    }

    [Fact]
    public async Task ServerCreatesDownloadsAndStoresAToneBuffer()
    {
        using var dir = new StandInDir();
        using var server = new ServerProcess(dir.Path);
        var client = new tonebuffer_downloader.tonebuffer_downloaderClient(server.Channel);
        var handle = client.create(new tonebuffer_header { Name = "tb-server", Entries = 4 });

        // Storing a buffer that was not yet downloaded is refused as a failed precondition.
        var early = Assert.Throws<RpcException>(() => client.store(new FileStoreSettings { Handle = handle, FileName = "early" }));
        Assert.Equal(StatusCode.FailedPrecondition, early.StatusCode);
        using (var add = client.add())
        {
            for (uint i = 0; i < 4; i++)
                await add.RequestStream.WriteAsync(new tonebuffer_entry { Handle = handle, Index = i, Freq = { 80 + i, 81, 82, 83 }, Ampl = { 40, 40, 40, 40 } });
            await add.RequestStream.CompleteAsync();
            await add.ResponseAsync;
        }
        // Index 4 is past the four entries created, and the OutOfRange error surfaces only when
        // the response is awaited.
        using (var add = client.add())
        {
            await add.RequestStream.WriteAsync(new tonebuffer_entry { Handle = handle, Index = 4 });
            await add.RequestStream.CompleteAsync();
            Assert.Equal(StatusCode.OutOfRange, (await Assert.ThrowsAsync<RpcException>(() => add.ResponseAsync)).StatusCode);
        }

        var status = client.download(handle);
        Assert.Equal((DownloadStatus.Types.State.Finished, 0), (status.State, status.VerifyErrors));
        Assert.Equal(status, client.dlstatus(handle));
        var stored = client.store(new FileStoreSettings { Handle = handle, FileName = "tb-server.tb" });

        var ims = TestSystem.Connect();
        var entry = new FileSystemTableViewer(ims)[stored.Index];
        Assert.Equal(("tb-server.tb", FileSystemTypes.TONE_BUFFER, false), (entry.Name, entry.Type, entry.IsDefault));
        // A download id that was never created is NotFound.
        var unknown = Assert.Throws<RpcException>(() => client.dlstatus(new DownloadHandle { Id = 999 }));
        Assert.Equal(StatusCode.NotFound, unknown.StatusCode);
    }
}
