/*
 * Drives SequenceManager through downloading image sequences into the queue, running it, editing
 * its order and termination, and reporting errors, and checks how SequenceEntry compares and
 * converts. Each queue test clears the queue first so counts and indices start from empty. Events
 * land in a Recorder whose Seen list holds event and value pairs in arrival order.
 */
using iMS;
using Xunit;

namespace iMSNET.Tests;

public class SequenceTests
{
    [Fact]
    public void DownloadTwoSequencesAndRunTheQueue()
    {
        var ims = TestSystem.Connect();
        var image = TestSystem.Image("seq-image", 4, clockKHz: 1);
        // The image is downloaded before any sequence uses it; the second test shows that a
        // sequence naming an image never downloaded raises SEQUENCE_ERROR when played.
        new ImageDownload(ims, image).StartDownload();
        var manager = new SequenceManager(ims);
        manager.QueueClear();

        var first = new ImageSequence(SequenceTermAction.DISCARD);
        first.Add(new ImageSequenceEntry(image, ImageRepeats.PROGRAM, 2));
        var second = new ImageSequence(SequenceTermAction.STOP_RECYCLE);
        second.Add(new ImageSequenceEntry(image));
        var downloads = new Recorder();
        foreach (var seq in new[] { first, second })
        {
            var download = new SequenceDownload(ims, seq);
            download.SequenceDownloadEventSubscribe((int)DownloadEvents.DOWNLOAD_FINISHED, downloads);
            Assert.True(download.StartDownload());
        }
        Assert.Equal(new[] { (0, 0), (0, 1) }, downloads.Seen);
        Assert.Equal(2, manager.QueueCount());
        // Queue order follows download order, so index 0 is the first sequence, and index 2, past
        // the end, returns false.
        Assert.True(manager.GetSequenceUUID(0, out var uuid0));
        Assert.True(manager.GetSequenceUUID(1, out var uuid1));
        Assert.Equal((first.GetUUID, second.GetUUID), (uuid0, uuid1));
        Assert.False(manager.GetSequenceUUID(2, out _));

        var events = new Recorder();
        foreach (SequenceEvents e in new[] { SequenceEvents.SEQUENCE_START, SequenceEvents.SEQUENCE_FINISHED })
            manager.SequenceEventSubscribe((int)e, events);
        Assert.True(manager.StartSequenceQueue(new SequenceManager.SeqConfiguration()));
        Assert.True(events.WaitFor((int)SequenceEvents.SEQUENCE_FINISHED));
        // WaitFor is asked only about a finish, so this loop polls for up to five seconds until
        // four events are seen, letting the order check below cover both sequences.
        for (var end = DateTime.Now.AddSeconds(5); events.Seen.Count < 4 && DateTime.Now < end;) Thread.Sleep(5);
        Assert.Equal(new[] { (0, 2), (1, 1), (0, 1), (1, 1) }, events.Seen);
        // The first was discarded; the second recycled and stopped the queue.
        Assert.Equal(1, manager.QueueCount());
        // Stop returns false because the STOP_RECYCLE termination has already halted the queue.
        Assert.False(manager.Stop());

        // With RECYCLE the remaining sequence keeps cycling instead of stopping the queue, so the
        // later Stop finds a running queue and succeeds.
        manager.UpdateTermination(second, SequenceTermAction.RECYCLE);
        Assert.True(manager.StartSequenceQueue());
        Assert.True(manager.Stop());
        Assert.True(manager.RemoveSequence(second.GetUUID));
        Assert.Equal(0, manager.QueueCount());
    }

    [Fact]
    public void QueueEditsAndErrors()
    {
        var ims = TestSystem.Connect();
        var manager = new SequenceManager(ims);
        manager.QueueClear();
        // Three empty sequences plus one naming an image never downloaded are queued in that
        // order.
        var seqs = Enumerable.Range(0, 3).Select(_ => new ImageSequence()).ToList();
        var missing = new ImageSequence();
        missing.Add(new ImageSequenceEntry(TestSystem.Image("never downloaded", 2)));
        foreach (var s in seqs.Append(missing))
            new SequenceDownload(ims, s).StartDownload();
        Assert.False(new SequenceDownload(ims, seqs[0]).StartDownload());

        // Order trace: after download the queue is s0, s1, s2, missing; moving s0 to the end gives
        // s1, s2, missing, s0; MoveSequence then puts its second argument in front of its first,
        // giving missing, s1, s2, s0 as checked below.
        Assert.True(manager.MoveSequenceToEnd(seqs[0]));
        Assert.True(manager.MoveSequence(seqs[1], missing));
        Guid Uuid(int i) { manager.GetSequenceUUID(i, out var u); return u; }
        Assert.Equal(new[] { missing.GetUUID, seqs[1].GetUUID, seqs[2].GetUUID, seqs[0].GetUUID }, Enumerable.Range(0, 4).Select(Uuid));
        Assert.True(manager.UpdateTermination(seqs[2].GetUUID, SequenceTermAction.REPEAT, 3));
        Assert.False(manager.UpdateTermination(new ImageSequence(), SequenceTermAction.REPEAT));
        Assert.False(manager.RemoveSequence(Guid.NewGuid()));

        var events = new Recorder();
        manager.SequenceEventSubscribe((int)SequenceEvents.SEQUENCE_ERROR, events);
        // With the HOST trigger nothing plays until SendHostTrigger; the short sleep and empty
        // check confirm no event fires before it.
        Assert.True(manager.StartSequenceQueue(new SequenceManager.SeqConfiguration(), SequenceManager.ImageTrigger.HOST));
        Thread.Sleep(20);
        Assert.Empty(events.Seen);
        manager.SendHostTrigger();
        // The missing-image sequence is first in the queue, so the trigger raises SEQUENCE_ERROR.
        Assert.True(events.WaitFor((int)SequenceEvents.SEQUENCE_ERROR));
        Assert.Equal(((int)SequenceEvents.SEQUENCE_ERROR, 0), events.Seen[0]);
        Assert.True(manager.QueueClear());
        Assert.False(manager.StartSequenceQueue());
    }

    /// <summary>
    /// Entry whose Equals override counts its calls and treats any entry with the same repeat count
    /// as equal, ignoring the UUID.
    /// </summary>
    class ByRepeats : SequenceEntry
    {
        public ByRepeats(Guid uuid, int rpts) : base(uuid, rpts) { }
        public int Calls;
        public override bool Equals(SequenceEntry rhs)
        {
            Calls++;
            return rhs != null && rhs.NumRpts == NumRpts;
        }
    }

    [Fact]
    public void EntriesCompareThroughTheDirectorAndConvertTheirUuidAndTimes()
    {
        var uuid = Guid.NewGuid();
        var entry = new ByRepeats(uuid, 3);
        Assert.Equal(uuid, entry.UUID);
        var seq = new ImageSequence();
        seq.Add(entry);
        seq.Add(new SequenceEntry(Guid.NewGuid(), 5));
        // The list compares through Equals: the override says any entry with 3 repeats is the same.
        Assert.Equal(0, seq.IndexOf(new SequenceEntry(Guid.NewGuid(), 3)));
        // Calls rising shows that the list's search reached the overridden Equals.
        Assert.True(entry.Calls > 0);
        // Same UUID as the first entry but 4 repeats, and neither entry has 4, so nothing matches.
        Assert.Equal(-1, seq.IndexOf(new SequenceEntry(uuid, 4)));
        Assert.Equal(1, seq.IndexOf(new SequenceEntry(seq[1])));
        Assert.Throws<ArgumentOutOfRangeException>(() => seq[2]);
        Assert.Throws<ArgumentOutOfRangeException>(() => seq.RemoveAt(-1));

        var image = TestSystem.Image("timed", 2);
        var timed = new ImageSequenceEntry(image, ImageRepeats.PROGRAM, 4)
        {
            PostImgDelay = TimeSpan.FromMilliseconds(1.5),
            SyncOutDelay = TimeSpan.FromMilliseconds(2.5)
        };
        Assert.Equal((TimeSpan.FromMilliseconds(1.5), TimeSpan.FromMilliseconds(2.5)), (timed.PostImgDelay, timed.SyncOutDelay));
        timed.SetFrequencyOffset(new MHz(0.5), new RFChannel(2));
        // The offset is set only on channel 2, so channel 1 reads back 0.
        Assert.Equal((0.5, 0.0), (timed.GetFrequencyOffset(new RFChannel(2)).Value, timed.GetFrequencyOffset(new RFChannel(1)).Value));
        Assert.Equal(image.GetUUID, timed.UUID);
        var back = new ImageSequenceEntry((SequenceEntry)timed);
        Assert.True(back.Equals(timed));
        Assert.Equal((4, ImageRepeats.PROGRAM), (back.NumRpts, back.RptType));
        Assert.Throws<ArgumentNullException>(() => new ImageSequenceEntry((iMSImage)null));
        Assert.Throws<ArgumentNullException>(() => new ToneSequenceEntry((iMS.ToneBuffer)null));
    }
}
