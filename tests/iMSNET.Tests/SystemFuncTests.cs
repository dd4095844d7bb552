/*
 * Checks SystemFunc against a connected system: setters answer true, and getters report their
 * values as events collected by a Readings subscriber that Subscribed registers for every
 * SystemFuncEvents value. The second test stores a startup configuration and checks that it is in
 * effect on the next connection.
 */
using iMS;
using Xunit;

namespace iMSNET.Tests;

public class SystemFuncTests
{
    static (SystemFunc, Readings) Subscribed(IMSSystem ims)
    {
        var sys = new SystemFunc(ims);
        var readings = new Readings();
        foreach (SystemFuncEvents e in Enum.GetValues<SystemFuncEvents>())
            sys.SystemFuncEventSubscribe((int)e, readings);
        return (sys, readings);
    }

    [Fact]
    public void EnableConfigureAndReadThroughEvents()
    {
        var (sys, readings) = Subscribed(TestSystem.Connect());
        Assert.True(sys.EnableAmplifier(true));
        Assert.True(sys.EnableRFChannels(true, false));
        Assert.True(sys.ReadSystemTemperature(SystemFunc.TemperatureSensor.TEMP_SENSOR_2));
        // Sensor 2 reports through SYNTH_TEMPERATURE_2, and the reading arrives as a double.
        Assert.Equal(((int)SystemFuncEvents.SYNTH_TEMPERATURE_2, 42.0), readings.Doubles.Last());

        Assert.True(sys.SetClockReferenceMode(SystemFunc.PLLLockReference.EXTERNAL_FIXED, new kHz(20000)));
        // Each getter answers through an event; with && a failing getter skips the rest, and the
        // three reports must be the last three readings, in call order.
        Assert.True(sys.GetClockReferenceMode() && sys.GetClockReferenceFrequency() && sys.GetClockReferenceStatus());
        Assert.Equal(new[] { ((int)SystemFuncEvents.MASTER_CLOCK_REF_MODE, (int)SystemFunc.PLLLockReference.EXTERNAL_FIXED),
            ((int)SystemFuncEvents.MASTER_CLOCK_REF_FREQ, 20000), ((int)SystemFuncEvents.MASTER_CLOCK_REF_STATUS, (int)SystemFunc.PLLLockStatus.EXTERNAL_NOSIGNAL) },
            readings.Seen.TakeLast(3));
        Assert.True(sys.GetChecksumErrorCount(true));
        Assert.Equal(((int)SystemFuncEvents.PIXEL_CHECKSUM_ERROR_COUNT, 0), readings.Seen.Last());

        var clock = new ClockGenConfiguration { ClockFreq = new kHz(250), DutyCycle = new Percent(30), AlwaysOn = true, ClockPolarity = Polarity.INVERSE };
        Assert.True(sys.ConfigureClockGenerator(clock));
        // Every field given to the clock generator reads back unchanged.
        var back = sys.GetClockGenConfiguration();
        Assert.Equal((250.0, 30.0, true, Polarity.INVERSE), (back.ClockFreq.Value, back.DutyCycle.Value, back.AlwaysOn, back.ClockPolarity));
        Assert.True(sys.DisableClockGenerator());
        Assert.True(sys.SendHeartbeat());
        // A scanned system that was never connected cannot take a heartbeat.
        Assert.False(new SystemFunc(new ConnectionList().Scan()[0]).SendHeartbeat());
    }

    [Fact]
    public void StoredStartupConfigurationIsInEffectWhenConnectedAgain()
    {
        using var dir = new StandInDir();
        var (sys, _) = Subscribed(TestSystem.Connect());
        // Internal mode is set now, so seeing EXTERNAL_AUTO on the next connection shows the
        // stored configuration was applied.
        Assert.True(sys.SetClockReferenceMode(SystemFunc.PLLLockReference.INTERNAL));
        var startup = new StartupConfiguration
        {
            PLLMode = SystemFunc.PLLLockReference.EXTERNAL_AUTO,
            ExtClockFrequency = new kHz(15000),
            LEDGreen = Auxiliary.LED_SOURCE.RFON,
            DDSPower = new Percent(60),
            RFAmplitudeCh1 = new Percent(70),
        };
        Assert.True(sys.StoreStartupConfig(startup));
        sys.GetClockReferenceMode();

        // A fresh connection with a fresh subscriber, so Seen holds only the two reports asked for
        // below.
        var (again, readings) = Subscribed(TestSystem.Connect());
        again.GetClockReferenceMode();
        again.GetClockReferenceFrequency();
        Assert.Equal(new[] { ((int)SystemFuncEvents.MASTER_CLOCK_REF_MODE, (int)SystemFunc.PLLLockReference.EXTERNAL_AUTO),
            ((int)SystemFuncEvents.MASTER_CLOCK_REF_FREQ, 15000) }, readings.Seen);
        Assert.Equal(Auxiliary.LED_SOURCE.RFON, startup.LEDGreen);
        var diag = new Diagnostics(TestSystem.Connect());
        Assert.True(diag.UpdateDiagnostics());
        // Forward power on channel 1 reads the stored RFAmplitudeCh1 of 70 percent.
        Assert.Equal(70.0, diag.GetDiagnosticsDataStr()["FORWARD_POWER_CH1"].Value);
    }
}
