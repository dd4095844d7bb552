/*
 * Builds tone buffers in memory, downloads them to the controller and stores them in its file
 * system, tracking each one under a numeric handle. A client calls create, streams entries with
 * add, calls download, polls dlstatus, then calls store once the state is Finished. Each Download
 * record is shared between these calls and the library's event callback, which sets its state.
 */
using System.Collections.Concurrent;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using iMS;

namespace ImsHwServer;

/// <summary>tonebuffer_downloader: builds tone buffers, downloads them to the controller and stores them in its file system.</summary>
public class ToneBufferService : tonebuffer_downloader.tonebuffer_downloaderBase
{
    /// <summary>A tone buffer being built, and its download once started.</summary>
    class Download : IEventHandler
    {
        public ToneBuffer Buffer;
        public ToneBufferDownload Downloader;
        public DownloadStatus.Types.State State;

        public override void EventAction(SWIGTYPE_p_void sender, int message, int param)
        {
            // The record is subscribed only to finish and error events, so any event other than
            // finish counts as a failure.
            State = message == (int)ToneBufferEvents.DOWNLOAD_FINISHED ? DownloadStatus.Types.State.Finished : DownloadStatus.Types.State.Failed;
        }
    }

    readonly IMSSystem ims;
    readonly ConcurrentDictionary<uint, Download> downloads = new();
    int lastId;

    public ToneBufferService(IMSSystem ims = null)
    {
        this.ims = ims;
    }

    Download Find(DownloadHandle handle)
    {
        // A null handle gives NotFound with an empty id, the same as an unknown handle.
        if (handle == null || !downloads.TryGetValue(handle.Id, out var d))
            throw new RpcException(new Status(StatusCode.NotFound, $"No tone buffer {handle?.Id}"));
        return d;
    }

    public override Task<DownloadHandle> create(tonebuffer_header request, ServerCallContext context)
    {
        // A count of zero uses the parameterless constructor.
        var buffer = request.Entries == 0 ? new ToneBuffer() : new ToneBuffer((int)request.Entries);
        buffer.Name = request.Name;
        uint id = (uint)Interlocked.Increment(ref lastId);
        downloads[id] = new Download { Buffer = buffer };
        return Task.FromResult(new DownloadHandle { Id = id });
    }

    public override async Task<Empty> add(IAsyncStreamReader<tonebuffer_entry> requestStream, ServerCallContext context)
    {
        while (await requestStream.MoveNext(context.CancellationToken))
        {
            var e = requestStream.Current;
            // Each message names its own handle, so one stream can fill several buffers.
            var d = Find(e.Handle);
            var entry = new TBEntry();
            for (int ch = 0; ch < 4; ch++)
            {
                // Missing values default to 0. With two frequencies given, the third and fourth
                // channels get frequency 0.
                var fap = new FAP(ch < e.Freq.Count ? e.Freq[ch] : 0, ch < e.Ampl.Count ? e.Ampl[ch] : 0, ch < e.Phase.Count ? e.Phase[ch] : 0);
                entry.SetFAP(new RFChannel(RFChannel.min + ch), fap);
            }
            try
            {
                // An out-of-range index ends the whole stream with OutOfRange. Entries already
                // written stay in the buffer.
                d.Buffer[(int)e.Index] = entry;
            }
            catch (ArgumentOutOfRangeException)
            {
                throw new RpcException(new Status(StatusCode.OutOfRange, $"Entry {e.Index} is outside tone buffer {e.Handle.Id}"));
            }
        }
        return new Empty();
    }

    public override Task<DownloadStatus> download(DownloadHandle request, ServerCallContext context)
    {
        // The handle is checked before the controller, so an unknown handle is NotFound even when
        // no controller is connected.
        var d = Find(request);
        if (ims == null)
            throw new RpcException(new Status(StatusCode.Unavailable, "No controller is connected"));
        d.Downloader = new ToneBufferDownload(ims, d.Buffer);
        // Both subscriptions are made before the download starts, so its finish or error event
        // reaches this record.
        d.Downloader.ToneBufferDownloadEventSubscribe((int)ToneBufferEvents.DOWNLOAD_FINISHED, d);
        d.Downloader.ToneBufferDownloadEventSubscribe((int)ToneBufferEvents.DOWNLOAD_ERROR, d);
        if (!d.Downloader.StartDownload())
            d.State = DownloadStatus.Types.State.Failed;
        else
            d.Downloader.StartVerify();
        // The returned status is a snapshot taken right away; the download may still be running,
        // so clients poll dlstatus.
        return dlstatus(request, context);
    }

    public override Task<DownloadStatus> dlstatus(DownloadHandle request, ServerCallContext context)
    {
        var d = Find(request);
        // VerifyErrors is 0 until a download has been started.
        return Task.FromResult(new DownloadStatus { Handle = request, State = d.State, VerifyErrors = d.Downloader?.GetVerifyError() ?? 0 });
    }

    public override Task<FileStoreStatus> store(FileStoreSettings request, ServerCallContext context)
    {
        var d = Find(request.Handle);
        if (d.State != DownloadStatus.Types.State.Finished)
            throw new RpcException(new Status(StatusCode.FailedPrecondition, $"Tone buffer {request.Handle.Id} is not downloaded"));
        // A negative index from Store means the buffer could not be saved.
        int index = d.Downloader.Store(request.FileName, request.IsDefault ? FileDefault.DEFAULT : FileDefault.NON_DEFAULT);
        if (index < 0)
            throw new RpcException(new Status(StatusCode.ResourceExhausted, "The tone buffer could not be stored"));
        return Task.FromResult(new FileStoreStatus { Index = index });
    }
}
