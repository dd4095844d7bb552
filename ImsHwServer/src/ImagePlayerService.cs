/*
 * Starts image playback on the connected controller and keeps each running player under a numeric
 * handle until a client deletes it. CreatePlayback finds the image in the controller's table,
 * translates the request, sets compensation, then creates and starts the player. DeletePlayback
 * stops and disposes it. The handle table must outlive single calls, so the service is registered
 * as a singleton.
 */
using System.Collections.Concurrent;
using Grpc.Core;
using iMS;

namespace ImsHwServer;

/// <summary>ImagePlayer: plays an image of the controller's image table, until its playback is deleted.</summary>
public class ImagePlayerService : ImagePlayer.ImagePlayerBase
{
    readonly IMSSystem ims;
    readonly ConcurrentDictionary<uint, iMS.ImagePlayer> playbacks = new();
    int lastId;

    /// <summary>
    /// The default of null lets dependency injection build this service when no controller was
    /// registered at startup; CreatePlayback then answers Unavailable.
    /// </summary>
    public ImagePlayerService(IMSSystem ims = null)
    {
        this.ims = ims;
    }

    public override Task<PlaybackHandle> CreatePlayback(PlayConfiguration request, ServerCallContext context)
    {
        if (ims == null)
            throw new RpcException(new Status(StatusCode.Unavailable, "No controller is connected"));
        // Matches on handle, and also on UUID only when the request carries one. The bytes become
        // a Guid in the same layout ImageTableService sends. A request without Img matches nothing
        // and gets NotFound.
        var entry = new ImageTableViewer(ims).Cast<ImageTableEntry>().FirstOrDefault(e => request.Img != null && e.Handle == request.Img.Handle &&
            (request.Img.Uuid.IsEmpty || e.GetUUID == new Guid(request.Img.Uuid.ToByteArray())));
        if (entry == null)
            throw new RpcException(new Status(StatusCode.NotFound, $"No image {request.Img?.Handle} in the image table"));

        // The Rpts and polarity casts map by numeric value, so the message enums must keep the
        // library's order. Any trigger not listed, including unknown values, falls back to
        // continuous.
        var cfg = new iMS.ImagePlayer.PlayConfiguration
        {
            int_ext = request.IntExt == PlayConfiguration.Types.PointClock.ClkExternal ? iMS.ImagePlayer.PointClock.EXTERNAL : iMS.ImagePlayer.PointClock.INTERNAL,
            trig = request.Trig switch
            {
                PlayConfiguration.Types.ImageTrigger.TrigPostDelay => iMS.ImagePlayer.ImageTrigger.POST_DELAY,
                PlayConfiguration.Types.ImageTrigger.TrigExternal => iMS.ImagePlayer.ImageTrigger.EXTERNAL,
                PlayConfiguration.Types.ImageTrigger.TrigHost => iMS.ImagePlayer.ImageTrigger.HOST,
                _ => iMS.ImagePlayer.ImageTrigger.CONTINUOUS
            },
            rpts = (ImageRepeats)request.Rpts,
            n_rpts = request.NRpts,
            clk_pol = (Polarity)request.ClkPol,
            trig_pol = (Polarity)request.TrigPol,
            del = TimeSpan.FromSeconds(request.PostDelay)
        };
        // Compensation is applied through a short-lived SignalPath before the player is created
        // and started.
        using (var path = new SignalPath(ims))
            path.EnableImagePathCompensation(request.AmplCompEnabled ? SignalPath.Compensation.ACTIVE : SignalPath.Compensation.BYPASS,
                request.PhaseCompEnabled ? SignalPath.Compensation.ACTIVE : SignalPath.Compensation.BYPASS);
        // With an external clock, ExtDivide is passed as a divider. Otherwise ClockRate is divided
        // by 1000 for kHz, so 2,500,000 becomes 2500.
        var player = request.IntExt == PlayConfiguration.Types.PointClock.ClkExternal
            ? new iMS.ImagePlayer(ims, entry, cfg, (int)request.ExtDivide)
            : new iMS.ImagePlayer(ims, entry, cfg, new kHz(request.ClockRate / 1000));
        // A player that fails to start is disposed here and is never given a handle.
        if (!player.Play())
        {
            player.Dispose();
            throw new RpcException(new Status(StatusCode.FailedPrecondition, $"Image {entry.Handle} could not be played"));
        }
        // Handles start at 1 and stay distinct under concurrent calls.
        uint id = (uint)Interlocked.Increment(ref lastId);
        playbacks[id] = player;
        return Task.FromResult(new PlaybackHandle { Id = id });
    }

    public override Task<PlaybackHandle> DeletePlayback(PlaybackHandle request, ServerCallContext context)
    {
        // Removing the entry first means that when two deletes race, only one of them stops and
        // disposes the player.
        if (!playbacks.TryRemove(request.Id, out var player))
            throw new RpcException(new Status(StatusCode.NotFound, $"No playback {request.Id}"));
        player.Stop();
        player.Dispose();
        return Task.FromResult(request);
    }
}
