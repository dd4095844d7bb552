/*
 * Builds images, groups, sequences, tone buffers and compensation functions in memory, saves them
 * as one project file and checks that the loaded copy matches field by field. Other tests cover
 * index checks on the list-like containers, release of native memory, RFChannel stepping and
 * property-change events on unit types. UUIDs and container names survive the save and load, so
 * loaded objects compare equal to the originals. A failed Load leaves the project's contents
 * unchanged.
 */
using System.ComponentModel;
using iMS;
using Xunit;

namespace iMSNET.Tests;

public class ImageProjectTests
{
    /// <summary>
    /// Each point raises frequency by 1 MHz, amplitude by 1% and phase by 15° over the one before,
    /// with 0.25 and the point index as the remaining arguments. For example, Ramp("b", 90, 6) has
    /// point 3 at 93 MHz, 43% and 45°.
    /// </summary>
    static iMSImage Ramp(string name, double start, int points)
    {
        var img = new iMSImage(name) { ClockRate = new kHz(250), Description = "ramp" };
        for (int i = 0; i < points; i++)
            img.Add(new ImagePoint(new FAP(new MHz(start + i), new Percent(40 + i), new Degrees(15 * i)), 0.25f, (uint)i));
        return img;
    }

    [Fact]
    public void ProjectSavesAndLoadsBackTheSameContent()
    {
        var group = new ImageGroup("patterns") { Author = "tester" };
        group.Add(Ramp("a", 70, 4));
        group.Add(Ramp("b", 90, 6));
        group.Sequence.Add(new ImageSequenceEntry(group[0]));
        // The second entry plays image b three times as a program repeat, with a 2 ms delay after
        // it. The sequence terminates with REPEAT_FROM and value 1.
        group.Sequence.Add(new ImageSequenceEntry(group[1], ImageRepeats.PROGRAM, 3) { PostImgDelay = TimeSpan.FromMilliseconds(2) });
        group.Sequence.OnTermination(SequenceTermAction.REPEAT_FROM, 1);
        var project = new ImageProject();
        project.ImageGroupContainer.Add(group);
        project.ImageGroupContainer.Name = "groups-lab";
        project.ToneBufferContainer.Name = "tones-lab";
        project.CompensationFunctionContainer.Name = "comp-lab";
        var tones = new ToneBuffer(new TBEntry(new FAP(80.0, 50.0, 0.0))) { Name = "tones" };
        // Entry 7 is overwritten with 95 MHz, which is read back on channel 4 after loading.
        tones[7] = new TBEntry(new FAP(95.0, 60.0, 90.0));
        project.ToneBufferContainer.Add(tones);
        var function = new CompensationFunction();
        // Eight points from 60 to 130 MHz are 10 MHz apart, so FrequencyAt(1) after loading is 70.
        function.Add(new CompensationTable(8, new MHz(60), new MHz(130), new CompensationPoint(new Percent(75), new Degrees(3))));
        project.CompensationFunctionContainer.Add(function);

        string file = Path.GetTempFileName();
        Assert.True(project.Save(file));
        var loaded = new ImageProject(file);

        var g = loaded.ImageGroupContainer[0];
        Assert.True(g.Equals(group));
        Assert.Equal(("patterns", "tester", group.GetUUID), (g.Name, g.Author, g.GetUUID));
        Assert.Equal(new[] { 4, 6 }, g.Select(i => i.Count));
        // Point 3 of image b was built at 90 + 3 = 93 MHz.
        Assert.Equal(93, g[1][3].FreqCh2.Value);
        // The 250 kHz clock rate reads back as 250000, its value in hertz.
        Assert.Equal(250000, g[0].ClockRate.Value);
        Assert.True(g.Sequence.Equals(group.Sequence));
        Assert.Equal((SequenceTermAction.REPEAT_FROM, 1), (g.Sequence.TermAction, g.Sequence.TermValue));
        // Copying entry 1 into an ImageSequenceEntry exposes its repeat type, count, image UUID
        // and delay.
        var entry = new ImageSequenceEntry(g.Sequence[1]);
        Assert.Equal((ImageRepeats.PROGRAM, 3, g[1].GetUUID), (entry.RptType, entry.NumRpts, entry.UUID));
        Assert.Equal(TimeSpan.FromMilliseconds(2), entry.PostImgDelay);
        Assert.Equal(new[] { ("groups-lab", project.ImageGroupContainer.GetUUID), ("tones-lab", project.ToneBufferContainer.GetUUID), ("comp-lab", project.CompensationFunctionContainer.GetUUID) },
            new[] { (loaded.ImageGroupContainer.Name, loaded.ImageGroupContainer.GetUUID), (loaded.ToneBufferContainer.Name, loaded.ToneBufferContainer.GetUUID),
                (loaded.CompensationFunctionContainer.Name, loaded.CompensationFunctionContainer.GetUUID) });
        Assert.True(loaded.ToneBufferContainer[0].Equals(tones));
        Assert.Equal(95, loaded.ToneBufferContainer[0][7].FreqCh4.Value);
        var table = loaded.CompensationFunctionContainer[0][0];
        Assert.True(table.Equals(function[0]));
        Assert.Equal(70, table.FrequencyAt(1).Value);

        // A truncated project file makes Load return false and leaves the loaded groups untouched.
        // A missing file also makes Load return false, but the constructor throws
        // ApplicationException.
        File.WriteAllText(file, "IMSPROJECT 1 groups 2 group");
        Assert.False(loaded.Load(file));
        Assert.True(loaded.ImageGroupContainer[0].Equals(group));
        File.Delete(file);
        Assert.False(loaded.Load(file));
        Assert.Throws<ApplicationException>(() => new ImageProject(file));
    }

    [Fact]
    public void ContainersCheckIndexesAndRanges()
    {
        var img = Ramp("r", 70, 3);
        Assert.Throws<ArgumentOutOfRangeException>(() => img[3]);
        Assert.Throws<ArgumentOutOfRangeException>(() => img[-1] = new ImagePoint());
        // GetRange(2, 2) on three points overruns by one. Insert accepts indexes only up to Count,
        // so 4 is rejected, and CopyTo needs room for all three points.
        Assert.Throws<ArgumentOutOfRangeException>(() => img.GetRange(2, 2));
        Assert.Throws<ArgumentOutOfRangeException>(() => img.Insert(4, new ImagePoint()));
        Assert.Throws<ArgumentException>(() => img.CopyTo(new ImagePoint[2]));
        Assert.Throws<ArgumentNullException>(() => img.Add(null));
        img.RemoveRange(0, 2);
        // Removing the first two points leaves the third, at 70 + 2 = 72 MHz.
        Assert.Equal(72, Assert.Single(img).FreqCh1.Value);

        var group = new ImageGroupList();
        Assert.Throws<ArgumentOutOfRangeException>(() => group[0]);
        var tones = new ToneBuffer(4);
        Assert.Equal(4u, tones.Size());
        Assert.Throws<ArgumentOutOfRangeException>(() => tones[4]);
        // GetFAP takes a single channel, so the all-channels value is out of range.
        Assert.Throws<ArgumentOutOfRangeException>(() => new ImagePoint().GetFAP(new RFChannel(RFChannel.all)));
    }

    [Fact]
    public void RangesAndRepeatsAreFreedWhenDisposed()
    {
        // Forces collection and finalisation before reading private memory, so released native
        // memory shows in the figure.
        long Used() { GC.Collect(); GC.WaitForPendingFinalizers(); return System.Diagnostics.Process.GetCurrentProcess().PrivateMemorySize64; }
        long before = Used();
        for (int i = 0; i < 50; i++)
            using (var names = StringList.Repeat(new string('n', 100), 100000))
            using (var range = names.GetRange(0, 100000)) { }
        // Fifty rounds of a 100000-string list plus a full-length range, each disposed at once,
        // must grow private memory by less than 200 MB.
        Assert.True(Used() - before < 200_000_000);
    }

    [Fact]
    public void RFChannelOperatorsStepACopyRoundTheChannels()
    {
        var ch = new RFChannel(RFChannel.max);
        var next = ch;
        // Incrementing a copy leaves the original at max. Stepping past either end wraps: max goes
        // to min, and min goes back to max.
        next++;
        Assert.Equal(RFChannel.max, ch.value);
        Assert.Equal(RFChannel.min, next.value);
        var prev = new RFChannel(RFChannel.min);
        prev--;
        Assert.Equal(RFChannel.max, prev.value);
        Assert.True(new RFChannel(RFChannel.all).IsAll());
    }

    [Fact]
    public void UnitsNotifyTheirChanges()
    {
        var changed = new List<string>();
        PropertyChangedEventHandler log = (s, e) => changed.Add(s.GetType().Name + "." + e.PropertyName);
        var f = new MHz(10);
        f.PropertyChanged += log;
        var p = new Percent(10);
        p.PropertyChanged += log;
        var pt = new ImagePoint();
        pt.PropertyChanged += log;
        f.Value = 20;
        p.Value = 30;
        pt.SyncD = 5;
        pt.FreqCh1 = new MHz(1);
        // Setting FreqCh1 to a new MHz object raises nothing on the point; only SyncD and the
        // Value of MHz and Percent are reported.
        Assert.Equal(new[] { "MHz.Value", "Percent.Value", "ImagePoint.SyncD" }, changed);
        // Frequency holds hertz and MHz holds megahertz, and each reads back the number it was
        // given.
        Assert.Equal(20e6, new Frequency(0) { Value = 20e6 }.Value);
        Assert.Equal(20, f.Value);
    }
}
