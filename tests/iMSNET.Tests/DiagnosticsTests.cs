/*
 * Drives the diagnostics and VCO classes of a connected system and checks both their readings and
 * the events they raise; a third test covers the AnalogData and AnalogDataStr maps. Amplitudes are
 * set first so channel 2's forward power has a known value. Every diagnostics event is then
 * subscribed to one Readings object, and each call that returns true is followed by assertions on
 * the event it delivered. The same calls return false on a system that was scanned but never
 * connected.
 */
using iMS;
using Xunit;

namespace iMSNET.Tests;

public class DiagnosticsTests
{
    [Fact]
    public void DiagnosticsReportTheirReadings()
    {
        var ims = TestSystem.Connect();
        // All channels go to 0% and channel 2 to 50%, so the channel 2 forward power checked below
        // reads 50.
        new SignalPath(ims).UpdateRFAmplitude(SignalPath.AmplitudeControl.INDEPENDENT, new Percent(0));
        new SignalPath(ims).UpdateRFAmplitude(SignalPath.AmplitudeControl.INDEPENDENT, new Percent(50), new RFChannel(2));
        var diag = new Diagnostics(ims);
        var readings = new Readings();
        foreach (DiagnosticsEvents e in Enum.GetValues<DiagnosticsEvents>())
            diag.DiagnosticsEventSubscribe((int)e, readings);

        Assert.True(diag.UpdateDiagnostics());
        // UpdateDiagnostics raises only the update-available event, and only once.
        Assert.Equal(new[] { (int)DiagnosticsEvents.DIAGNOSTICS_UPDATE_AVAILABLE }, readings.Messages);
        var data = diag.GetDiagnosticsData();
        // The data holds twelve measurements indexed by the MEASURE enum; the string-keyed view
        // uses the enum member names as keys.
        Assert.Equal(12, data.Count);
        Assert.Equal((50.0, 1.0, 35.0), (data[(int)Diagnostics.MEASURE.FORWARD_POWER_CH2].Value,
            data[(int)Diagnostics.MEASURE.REFLECTED_POWER_CH2].Value, data[(int)Diagnostics.MEASURE.DC_CURRENT_CH2].Value));
        Assert.Equal(50.0, diag.GetDiagnosticsDataStr()["FORWARD_POWER_CH2"].Value);

        Assert.True(diag.GetTemperature(Diagnostics.TARGET.AO_DEVICE));
        Assert.Equal(((int)DiagnosticsEvents.AOD_TEMP_UPDATE, 33.5), readings.Doubles.Last());
        // GetTemperature returns false for the SYNTH target, and the next call still succeeds.
        Assert.False(diag.GetTemperature(Diagnostics.TARGET.SYNTH));
        Assert.True(diag.GetLoggedHours(Diagnostics.TARGET.RF_AMPLIFIER));
        Assert.Equal((int)DiagnosticsEvents.RFA_LOGGED_HOURS, readings.Seen.Last().Message);
        // Logged hours arrive as the event's integer parameter, here at least 950.
        Assert.True(readings.Seen.Last().Param >= 950);
        // A system taken straight from a scan, never connected, fails the update.
        Assert.False(new Diagnostics(new ConnectionList().Scan()[0]).UpdateDiagnostics());
    }

    [Fact]
    public void VcoSettingsAndMeasurements()
    {
        var vco = new VCO(TestSystem.Connect());
        var readings = new Readings();
        vco.VCOEventSubscribe((int)VCOEvents.VCO_UPDATE_AVAILABLE, readings);
        Assert.True(vco.ConfigureCICFilter(true, 32));
        Assert.True(vco.ConfigureIIRFilter(true, 1000.0));
        Assert.True(vco.SetFrequencyRange(new MHz(60), new MHz(100), new RFChannel(1)));
        Assert.True(vco.SetAmplitudeRange(new Percent(10), new Percent(90)));
        Assert.True(vco.Route(VCO.VCOOutput.CH1_FREQUENCY, VCO.VCOInput.A));
        Assert.True(vco.TrackingMode(VCO.VCOOutput.CH1_AMPLITUDE, VCO.VCOTracking.HOLD));
        Assert.True(vco.RFMute(VCO.VCOMute.UNMUTE, new RFChannel(2)));
        Assert.True(vco.SetConstantFrequency(new MHz(80)));
        Assert.True(vco.SaveStartupState());
        Assert.True(vco.ApplyDigitalGain(VCO.VCOGain.X2));

        Assert.True(vco.ReadVoltageInput());
        // Only the update-available VCO event is subscribed, and ReadVoltageInput raises it once.
        Assert.Equal(new[] { (int)VCOEvents.VCO_UPDATE_AVAILABLE }, readings.Messages);
        var measured = vco.GetVoltageInputDataStr();
        Assert.Equal((40.0, 80.0, 100.0), (measured["ANLG_INPUT_A_VOLTS"].Value, measured["ANLG_INPUT_A_PROCESSED"].Value, measured["ANLG_INPUT_B_PROCESSED"].Value));
        // The channel check applies here too: one past RFChannel.max throws.
        Assert.Throws<ArgumentOutOfRangeException>(() => vco.SetConstantAmplitude(new Percent(5), new RFChannel(RFChannel.max + 1)));
    }

    [Fact]
    public void AnalogDataChecksKeysAndEnumeration()
    {
        var data = new AnalogData();
        data.Add(1, new Percent(10));
        data[3] = new Percent(30);
        // Adding a key that is already present throws ArgumentOutOfRangeException, and so does
        // reading an absent key; TryGetValue reports the absence without throwing.
        Assert.Throws<ArgumentOutOfRangeException>(() => data.Add(1, new Percent(11)));
        Assert.Throws<ArgumentOutOfRangeException>(() => data[2]);
        Assert.False(data.TryGetValue(2, out _));
        Assert.True(data.TryGetValue(3, out var thirty) && thirty.Value == 30);
        Assert.Equal(new[] { 1, 3 }, data.Keys);

        var e = data.GetEnumerator();
        // Current is invalid before the first MoveNext. Removing an entry afterwards makes
        // MoveNext return false instead of throwing, and Reset is not supported.
        Assert.Throws<InvalidOperationException>(() => e.Current);
        Assert.True(e.MoveNext());
        Assert.Equal((1, 10.0), (e.Current.Key, e.Current.Value.Value));
        data.Remove(3);
        Assert.False(e.MoveNext());
        Assert.Throws<InvalidOperationException>(() => e.Reset());

        var named = new AnalogDataStr();
        named.Add("A", new Percent(1));
        Assert.Throws<ArgumentOutOfRangeException>(() => named["B"]);
        Assert.Equal(new[] { "A" }, named.Keys);
    }
}
