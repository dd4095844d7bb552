/*
 * Applies SignalPath settings to a connected system and checks both their return values and the
 * reports that arrive at a Readings subscriber registered for every SignalPathEvents value; the
 * second test covers arguments rejected with exceptions.
 */
using iMS;
using Xunit;

namespace iMSNET.Tests;

public class SignalPathTests
{
    [Fact]
    public void SettingsChangeWhatIsReadBackAndReported()
    {
        var ims = TestSystem.Connect();
        var path = new SignalPath(ims);
        var events = new Readings();
        foreach (SignalPathEvents e in Enum.GetValues<SignalPathEvents>())
            path.SignalPathEventSubscribe((int)e, events);

        Assert.True(path.UpdateDDSPowerLevel(new Percent(75)));
        // Single confirms that the power update is the only reading in Doubles so far.
        Assert.Equal(((int)SignalPathEvents.RX_DDS_POWER, 75.0), Assert.Single(events.Doubles));
        Assert.True(path.UpdateRFAmplitude(SignalPath.AmplitudeControl.INDEPENDENT, new Percent(40), new RFChannel(2)));
        Assert.True(path.UpdatePhaseTuning(new RFChannel(1), new Degrees(90)));
        Assert.True(path.SetChannelDelay(TimeSpan.FromMilliseconds(0.0025), TimeSpan.Zero));
        Assert.True(path.SetCalibrationTone(new FAP(80.0, 50.0, 0.0)));

        Assert.True(path.ClearCalibrationChannelLock());
        Assert.True(path.SetCalibrationChannelLock(new RFChannel(3)));
        // Channels are numbered 1 to 4; only channel 3, the one just locked, reports locked.
        Assert.Equal(new[] { false, false, true, false }, Enumerable.Range(1, 4).Select(c => path.GetCalibrationChannelLockState(new RFChannel(c))));

        Assert.True(path.SubtractFrequencyOffset(new MHz(0)));
        Assert.True(path.AddFrequencyOffset(new MHz(60), new RFChannel(1)));
        // Adding the same offset to the same channel twice is refused, and after offsets on
        // channels 1 and 2 one subtraction succeeds and a second is refused.
        Assert.False(path.AddFrequencyOffset(new MHz(60), new RFChannel(1)));
        Assert.True(path.AddFrequencyOffset(new MHz(60), new RFChannel(2)));
        Assert.True(path.SubtractFrequencyOffset(new MHz(60)));
        Assert.False(path.SubtractFrequencyOffset(new MHz(60)));

        var velocity = new VelocityConfiguration { EncoderMode = SignalPath.ENCODER_MODE.COUNT_DIRECTION };
        velocity.SetVelGain(ims, SignalPath.ENCODER_CHANNEL.CH_Y, new kHz(5), new MHz(0.05), true);
        // The computed gain for CH_Y is read from index 1 of VelocityGain.
        Assert.Equal(-2560, velocity.VelocityGain.get(1));
        // Because of &&, this holds when either the disable or the CH_X report fails; the report
        // is not tried if the disable fails.
        Assert.False(path.DisableEncoder() && path.ReportEncoderVelocity(SignalPath.ENCODER_CHANNEL.CH_X));
        Assert.True(path.UpdateEncoder(velocity));
        Assert.True(path.ReportEncoderVelocity(SignalPath.ENCODER_CHANNEL.CH_Y));
        Assert.Equal(((int)SignalPathEvents.ENC_VEL_CH_Y, -5000), events.Seen.Last());

        var sweep = new SweepTone { start = new FAP(70.0, 50.0, 0.0), end = new FAP(90.0, 50.0, 0.0), up_ramp = TimeSpan.FromMilliseconds(1.5), n_steps = 100, mode = ENHANCED_TONE_MODE.FREQUENCY_DWELL };
        Assert.Equal(TimeSpan.FromMilliseconds(1.5), sweep.up_ramp);
        Assert.True(path.SetEnhancedToneChannel(new RFChannel(1), sweep));
        Assert.True(path.ClearEnhancedToneMode());
        // A system taken straight from a scan and never connected cannot resync.
        Assert.False(new SignalPath(new ConnectionList().Scan()[0]).PhaseResync());
    }

    [Fact]
    public void TimeSpansAndNullsAreRejected()
    {
        var path = new SignalPath(TestSystem.Connect());
        // Negative durations throw OverflowException, and RFChannel.all is out of range for a
        // lock-state query.
        Assert.Throws<OverflowException>(() => path.SetXYChannelDelay(TimeSpan.FromTicks(-10)));
        Assert.Throws<OverflowException>(() => path.SetRFDutyCycle(false, TimeSpan.Zero, TimeSpan.FromSeconds(-1)));
        Assert.Throws<ArgumentNullException>(() => path.UpdateDDSPowerLevel(null));
        Assert.Throws<ArgumentNullException>(() => path.SetEnhancedToneChannel(new RFChannel(1), null));
        Assert.Throws<ArgumentOutOfRangeException>(() => path.GetCalibrationChannelLockState(new RFChannel(RFChannel.all)));
    }
}
