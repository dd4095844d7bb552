/*
 * Checks compensation-table import and the catalogue of acousto-optic devices and crystals. The
 * Table helper writes the text format the importer reads, so each test writes temporary files,
 * imports them and compares the parsed channel count, size, frequency bounds and amplitudes. A
 * file with one table reads as global; a file with four tables reads as per-channel. The second
 * test feeds mismatched, truncated and deleted files and checks that they read as invalid instead
 * of throwing.
 */
using iMS;
using Xunit;

namespace iMSNET.Tests;

public class DeviceTests
{
    /// <summary>
    /// Builds one table record: the name prefixed by its length and a colon, a zero, sixteen zeros,
    /// the lower and upper bounds in hertz, the point count, then one line per amplitude with its
    /// index as the next field. For example, Table("all", 100, 90) gives "table 3:all 0 0 … 0
    /// 60000000 120000000 2", then "\nc 100 0 0 0" and "\nc 90 1 0 0".
    /// </summary>
    static string Table(string name, params double[] amplitudes)
    {
        var points = string.Concat(amplitudes.Select((a, i) => $"\nc {a} {i} 0 0"));
        return $"table {name.Length}:{name} 0 {string.Join(" ", new int[16])} 60000000 120000000 {amplitudes.Length}{points}\n";
    }

    [Fact]
    public void ImportTablesAndLookUpADevice()
    {
        string global = Path.GetTempFileName(), perChannel = Path.GetTempFileName();
        File.WriteAllText(global, Table("all", 100, 90, 80));
        File.WriteAllText(perChannel, string.Concat(Enumerable.Range(1, 4).Select(ch => Table("ch" + ch, ch, ch * 2))));

        var g = new CompensationTableImporter(global);
        Assert.True(g.IsValid() && g.IsGlobal());
        // Bounds written in hertz come back in MHz: 60000000 reads as 60 and 120000000 as 120.
        Assert.Equal((1, 3, 60.0, 120.0), (g.Channels(), g.Size, g.LowerFrequency.Value, g.UpperFrequency.Value));
        var lut = g.RetrieveGlobalLUT();
        Assert.Equal(new[] { 100.0, 90, 80 }, lut.Select(p => p.Amplitude.Value));
        // Three evenly spaced points from 60 to 120 MHz put point 1 at 60 + 60/2 = 90.
        Assert.Equal(90, lut.FrequencyAt(1).Value);

        var c = new CompensationTableImporter(perChannel);
        Assert.True(c.IsValid());
        Assert.False(c.IsGlobal());
        Assert.Equal((4, 2), (c.Channels(), c.Size));
        // Channel ch gets amplitudes ch and 2·ch, so channel 3 holds 3 and 6.
        Assert.Equal(new[] { 3.0, 6 }, c.RetrieveChannelLUT(new RFChannel(3)).Select(p => p.Amplitude.Value));

        Assert.Contains("SIM-TEO2-80", AODeviceList.GetList());
        var device = new AODevice("SIM-TEO2-80");
        Assert.Equal((Crystal.Material.TeO2, 80.0, 30.0), (device.Material.Type, device.CentreFrequency.Value, device.SweepBW.Value));
        var function = device.GetCompensationFunction();
        var table = Assert.Single(function);
        Assert.Equal((65.0, 95.0), (table.LowerFrequency.Value, table.UpperFrequency.Value));
        // The amplitude flattens the efficiency, which peaks at the centre frequency.
        Assert.True(table[0].Amplitude.Value > table[table.Count / 2].Amplitude.Value);

        var teo2 = new Crystal(Crystal.Material.TeO2);
        double n = teo2.RefractiveIndex(new Micrometre(0.633));
        Assert.InRange(n, 2.25, 2.27);
        double bragg = teo2.BraggAngle(new Micrometre(0.633), new MHz(80)).Value;
        // The expected Bragg angle is asin(λ·f / (2·n·v)) converted to degrees. Here λ is in
        // metres, f in hertz, n is the index just read and v is the crystal's acoustic velocity;
        // the comparison is to nine decimals.
        Assert.Equal(Math.Asin(0.633e-6 * 80e6 / (2 * n * teo2.AcousticVelocity)) * 180 / Math.PI, bragg, 9);
        File.Delete(global);
        File.Delete(perChannel);
    }

    [Fact]
    public void NativeErrorsAreRethrownAndBadFilesAreInvalid()
    {
        Assert.Throws<ApplicationException>(() => new AODevice("NO-SUCH-MODEL"));
        // A 0.5 µm wavelength is outside what the Ge crystal accepts, so both the crystal and a Ge
        // device throw ArgumentOutOfRangeException, not ApplicationException.
        Assert.Throws<ArgumentOutOfRangeException>(() => new Crystal(Crystal.Material.Ge).RefractiveIndex(new Micrometre(0.5)));
        Assert.Throws<ArgumentOutOfRangeException>(() => new AODevice("SIM-GE-40").ExternalBragg(new Micrometre(0.5)));

        string file = Path.GetTempFileName();
        File.WriteAllText(file, Table("one", 1, 2));
        var importer = new CompensationTableImporter(file);
        Assert.Throws<ArgumentOutOfRangeException>(() => importer.RetrieveChannelLUT(new RFChannel(RFChannel.max + 1)));
        File.WriteAllText(file, Table("a", 1, 2) + Table("b", 1));
        // Tables of unequal length in one file make it invalid, as does a record cut short. A
        // missing file is also invalid and yields an empty global LUT.
        Assert.False(new CompensationTableImporter(file).IsValid());
        File.WriteAllText(file, "table 3:bad 0");
        Assert.False(new CompensationTableImporter(file).IsValid());
        File.Delete(file);
        var missing = new CompensationTableImporter(file);
        Assert.False(missing.IsValid());
        Assert.Empty(missing.RetrieveGlobalLUT());
    }
}
