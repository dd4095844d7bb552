/*
 * Wraps a native signal-path object for an IMSSystem in a disposable .NET class, and forwards each
 * setting call through iMSNETlibPINVOKE with the object's handle. The public constructor creates
 * the native object and owns it. Dispose or the finalizer deletes an owned object at most once,
 * and swigRelease hands ownership to the caller. Before each native call, enums are cast to int
 * and TimeSpan values are converted to NanoSeconds. Many calls then rethrow an exception the
 * native side left pending, and the native bool result is returned unchanged.
 */
namespace iMS {

  public class SignalPath : System.IDisposable {
    /// <summary>
    /// Native pointer held in a HandleRef so this wrapper stays reachable while a native call is
    /// using it. It is reset to a zero handle once disposed or released.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object. It is cleared before deletion and by
    /// swigRelease, so delete_SignalPath runs at most once per object.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing pointer. With cMemoryOwn false, Dispose only forgets the pointer and
    /// leaves freeing it to the other owner.
    /// </summary>
    internal SignalPath(System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle instead of throwing, so the native function receives a
    /// null pointer.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef getCPtr(SignalPath obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Gives ownership of the native object to the caller. It throws if this wrapper does not own
    /// it, and a null wrapper yields a zero handle.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef swigRelease(SignalPath obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new System.ApplicationException("Cannot release ownership as memory is not owned");
        // The pointer is copied before Dispose because Dispose resets swigCPtr to zero. Clearing
        // the owner flag first makes Dispose skip delete_SignalPath, so the returned pointer stays
        // valid.
        System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization. It frees an
    /// owned native object that would otherwise leak.
    /// </summary>
    ~SignalPath() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock serialises concurrent Dispose calls. The zero-handle check makes any second call a
    /// no-op.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != System.IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            iMSNETlibPINVOKE.delete_SignalPath(swigCPtr);
          }
          // The handle is cleared even when not owned, so later method calls pass a null pointer
          // instead of a stale one.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Creates the native object from the IMSSystem's pointer and marks it owned, so disposing this
    /// wrapper deletes it.
    /// </summary>
    public SignalPath(IMSSystem ims) : this(iMSNETlibPINVOKE.new_SignalPath(IMSSystem.getCPtr(ims)), true) {
    }

    public bool UpdateDDSPowerLevel(Percent power) {
      bool ret = iMSNETlibPINVOKE.SignalPath_UpdateDDSPowerLevel(swigCPtr, Percent.getCPtr(power));
      // The native side records any exception raised during the call. Checking Pending right after
      // the call rethrows it here, before the bool is returned.
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The enum is passed as its int ordinal, so AmplitudeControl.WIPER_2 arrives as 2. Reordering
    /// the enum would change what the native side receives.
    /// </summary>
    public bool UpdateRFAmplitude(SignalPath.AmplitudeControl src, Percent ampl, RFChannel chan) {
      bool ret = iMSNETlibPINVOKE.SignalPath_UpdateRFAmplitude__SWIG_0(swigCPtr, (int)src, Percent.getCPtr(ampl), RFChannel.getCPtr(chan));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Uses a separate native entry point that takes no channel argument.
    /// </summary>
    public bool UpdateRFAmplitude(SignalPath.AmplitudeControl src, Percent ampl) {
      bool ret = iMSNETlibPINVOKE.SignalPath_UpdateRFAmplitude__SWIG_1(swigCPtr, (int)src, Percent.getCPtr(ampl));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool SwitchRFAmplitudeControlSource(SignalPath.AmplitudeControl src, RFChannel chan) {
      bool ret = iMSNETlibPINVOKE.SignalPath_SwitchRFAmplitudeControlSource__SWIG_0(swigCPtr, (int)src, RFChannel.getCPtr(chan));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the native result directly, with no pending-exception check after the call.
    /// </summary>
    public bool SwitchRFAmplitudeControlSource(SignalPath.AmplitudeControl src) {
      bool ret = iMSNETlibPINVOKE.SignalPath_SwitchRFAmplitudeControlSource__SWIG_1(swigCPtr, (int)src);
      return ret;
    }

    public bool UpdatePhaseTuning(RFChannel channel, Degrees phase) {
      bool ret = iMSNETlibPINVOKE.SignalPath_UpdatePhaseTuning(swigCPtr, RFChannel.getCPtr(channel), Degrees.getCPtr(phase));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool SetChannelReversal(bool reversal) {
      bool ret = iMSNETlibPINVOKE.SignalPath_SetChannelReversal(swigCPtr, reversal);
      return ret;
    }

    public enum Compensation {
      ACTIVE = 0,
      BYPASS = 1
    }

    /// <summary>
    /// Each Compensation value crosses as an int: ACTIVE as 0, BYPASS as 1.
    /// </summary>
    public bool EnableImagePathCompensation(SignalPath.Compensation amplComp, SignalPath.Compensation phaseComp) {
      bool ret = iMSNETlibPINVOKE.SignalPath_EnableImagePathCompensation(swigCPtr, (int)amplComp, (int)phaseComp);
      return ret;
    }

    public bool EnableXYPhaseCompensation(bool XYCompEnable) {
      bool ret = iMSNETlibPINVOKE.SignalPath_EnableXYPhaseCompensation(swigCPtr, XYCompEnable);
      return ret;
    }

    public bool SetXYChannelDelay(System.TimeSpan delay) {
      // Nanoseconds are derived as TotalMilliseconds × 1e6. For example, a 1.5 µs span is 0.0015
      // ms × 1e6 = 1500 ns. Convert.ToUInt64 rounds to the nearest integer, which absorbs tiny
      // floating-point error, and throws OverflowException for negative spans before the native
      // call.
      NanoSeconds _delay = new NanoSeconds(System.Convert.ToUInt64(delay.TotalMilliseconds * 1.0e6));
      bool ret = iMSNETlibPINVOKE.SignalPath_SetXYChannelDelay(swigCPtr, NanoSeconds.getCPtr(_delay));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both spans are converted before the native call. A negative second value therefore throws
    /// without anything being sent.
    /// </summary>
    public bool SetChannelDelay(System.TimeSpan first, System.TimeSpan second) {
      NanoSeconds _first = new NanoSeconds(System.Convert.ToUInt64(first.TotalMilliseconds * 1.0e6));
      NanoSeconds _second = new NanoSeconds(System.Convert.ToUInt64(second.TotalMilliseconds * 1.0e6));
      bool ret = iMSNETlibPINVOKE.SignalPath_SetChannelDelay(swigCPtr, NanoSeconds.getCPtr(_first), NanoSeconds.getCPtr(_second));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Delay and width use the same ms × 1e6 conversion. For example, a width of 2 ms becomes
    /// 2,000,000 ns.
    /// </summary>
    public bool SetRFDutyCycle(bool enable, System.TimeSpan delay, System.TimeSpan width) {
      NanoSeconds _delay = new NanoSeconds(System.Convert.ToUInt64(delay.TotalMilliseconds * 1.0e6));
      NanoSeconds _width = new NanoSeconds(System.Convert.ToUInt64(width.TotalMilliseconds * 1.0e6));

      bool ret = iMSNETlibPINVOKE.SignalPath_SetRFDutyCycle(swigCPtr, enable, NanoSeconds.getCPtr(_delay), NanoSeconds.getCPtr(_width));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool SetCalibrationTone(FAP fap) {
      bool ret = iMSNETlibPINVOKE.SignalPath_SetCalibrationTone(swigCPtr, FAP.getCPtr(fap));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool ClearTone() {
      bool ret = iMSNETlibPINVOKE.SignalPath_ClearTone(swigCPtr);
      return ret;
    }
  
    public bool SetCalibrationChannelLock(RFChannel chan) {
      bool ret = iMSNETlibPINVOKE.SignalPath_SetCalibrationChannelLock(swigCPtr, RFChannel.getCPtr(chan));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool ClearCalibrationChannelLock(RFChannel chan) {
      bool ret = iMSNETlibPINVOKE.SignalPath_ClearCalibrationChannelLock__SWIG_0(swigCPtr, RFChannel.getCPtr(chan));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload without a channel, routed to its own native entry point.
    /// </summary>
    public bool ClearCalibrationChannelLock() {
      bool ret = iMSNETlibPINVOKE.SignalPath_ClearCalibrationChannelLock__SWIG_1(swigCPtr);
      return ret;
    }

    public bool GetCalibrationChannelLockState(RFChannel chan) {
      bool ret = iMSNETlibPINVOKE.SignalPath_GetCalibrationChannelLockState(swigCPtr, RFChannel.getCPtr(chan));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool PhaseResync() {
      bool ret = iMSNETlibPINVOKE.SignalPath_PhaseResync(swigCPtr);
      return ret;
    }

    public bool AutoPhaseResync(bool enable) {
      bool ret = iMSNETlibPINVOKE.SignalPath_AutoPhaseResync__SWIG_0(swigCPtr, enable);
      return ret;
    }

    /// <summary>
    /// Parameterless overload using a separate native entry point from the bool version.
    /// </summary>
    public bool AutoPhaseResync() {
      bool ret = iMSNETlibPINVOKE.SignalPath_AutoPhaseResync__SWIG_1(swigCPtr);
      return ret;
    }

    public bool ExtPhaseResync(bool enable) {
      bool ret = iMSNETlibPINVOKE.SignalPath_ExtPhaseResync__SWIG_0(swigCPtr, enable);
      return ret;
    }

    public bool ExtPhaseResync() {
      bool ret = iMSNETlibPINVOKE.SignalPath_ExtPhaseResync__SWIG_1(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Takes one SweepTone per channel, passed in channel order 1 to 4 as native pointers.
    /// </summary>
    public bool SetEnhancedToneMode(SweepTone tone_ch1, SweepTone tone_ch2, SweepTone tone_ch3, SweepTone tone_ch4) {
      bool ret = iMSNETlibPINVOKE.SignalPath_SetEnhancedToneMode(swigCPtr, SweepTone.getCPtr(tone_ch1), SweepTone.getCPtr(tone_ch2), SweepTone.getCPtr(tone_ch3), SweepTone.getCPtr(tone_ch4));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool SetEnhancedToneChannel(RFChannel chan, SweepTone tone) {
      bool ret = iMSNETlibPINVOKE.SignalPath_SetEnhancedToneChannel(swigCPtr, RFChannel.getCPtr(chan), SweepTone.getCPtr(tone));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool ClearEnhancedToneMode() {
      bool ret = iMSNETlibPINVOKE.SignalPath_ClearEnhancedToneMode(swigCPtr);
      return ret;
    }

    public bool ClearEnhancedToneChannel(RFChannel chan) {
      bool ret = iMSNETlibPINVOKE.SignalPath_ClearEnhancedToneChannel(swigCPtr, RFChannel.getCPtr(chan));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both enums cross as ordinals. For example, SYNC_SINK.DIG is 2 and SYNC_SRC.PHASE_CH1 is 12.
    /// </summary>
    public bool AssignSynchronousOutput(SignalPath.SYNC_SINK sink, SignalPath.SYNC_SRC src) {
      bool ret = iMSNETlibPINVOKE.SignalPath_AssignSynchronousOutput(swigCPtr, (int)sink, (int)src);
      return ret;
    }

    /// <summary>
    /// Delay and pulse length are converted to nanoseconds the same way as the other timing
    /// setters. For example, a 100 µs pulse becomes 100,000 ns.
    /// </summary>
    public bool ConfigureSyncDigitalOutput(System.TimeSpan delay, System.TimeSpan pulse_length) {
      NanoSeconds _delay = new NanoSeconds(System.Convert.ToUInt64(delay.TotalMilliseconds * 1.0e6));
      NanoSeconds pulse_width = new NanoSeconds(System.Convert.ToUInt64(pulse_length.TotalMilliseconds * 1.0e6));
      bool ret = iMSNETlibPINVOKE.SignalPath_ConfigureSyncDigitalOutput(swigCPtr, NanoSeconds.getCPtr(_delay), NanoSeconds.getCPtr(pulse_width));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool SyncDigitalOutputInvert(bool invert) {
      bool ret = iMSNETlibPINVOKE.SignalPath_SyncDigitalOutputInvert(swigCPtr, invert);
      return ret;
    }

    /// <summary>
    /// LEVEL takes the implicit value 1 after PULSE = 0.
    /// </summary>
    public enum SYNC_DIG_MODE {
      PULSE = 0,
      LEVEL
    } ;

    /// <summary>
    /// The mode crosses as its ordinal, and index is passed through unchanged as an int.
    /// </summary>
    public bool SyncDigitalOutputMode(SignalPath.SYNC_DIG_MODE mode, int index) {
      bool ret = iMSNETlibPINVOKE.SignalPath_SyncDigitalOutputMode(swigCPtr, (int)mode, index);
      return ret;
    }

    /// <summary>
    /// The explicit values 0 to 3 are what cross to the native call as ints.
    /// </summary>
    public enum ToneBufferControl {
      HOST = 0,
      EXTERNAL = 1,
      EXTERNAL_EXTENDED = 2,
      OFF = 3
    } ;

    /// <summary>
    /// The three overloads map to distinct native entry points by how many Compensation arguments
    /// are given. The shorter forms pass nothing for the omitted ones.
    /// </summary>
    public bool UpdateLocalToneBuffer(SignalPath.ToneBufferControl tbc, uint index, SignalPath.Compensation AmplitudeComp, SignalPath.Compensation PhaseComp) {
      bool ret = iMSNETlibPINVOKE.SignalPath_UpdateLocalToneBuffer__SWIG_0(swigCPtr, (int)tbc, index, (int)AmplitudeComp, (int)PhaseComp);
      return ret;
    }

    public bool UpdateLocalToneBuffer(SignalPath.ToneBufferControl tbc, uint index, SignalPath.Compensation AmplitudeComp) {
      bool ret = iMSNETlibPINVOKE.SignalPath_UpdateLocalToneBuffer__SWIG_1(swigCPtr, (int)tbc, index, (int)AmplitudeComp);
      return ret;
    }

    public bool UpdateLocalToneBuffer(SignalPath.ToneBufferControl tbc, uint index) {
      bool ret = iMSNETlibPINVOKE.SignalPath_UpdateLocalToneBuffer__SWIG_2(swigCPtr, (int)tbc, index);
      return ret;
    }

    public bool UpdateLocalToneBufferControl(SignalPath.ToneBufferControl tbc) {
      bool ret = iMSNETlibPINVOKE.SignalPath_UpdateLocalToneBufferControl(swigCPtr, (int)tbc);
      return ret;
    }

    public bool UpdateLocalToneBufferCompensation(SignalPath.Compensation AmplitudeComp, SignalPath.Compensation PhaseComp) {
      bool ret = iMSNETlibPINVOKE.SignalPath_UpdateLocalToneBufferCompensation(swigCPtr, (int)AmplitudeComp, (int)PhaseComp);
      return ret;
    }

    public bool UpdateLocalToneBufferIndex(uint index) {
      bool ret = iMSNETlibPINVOKE.SignalPath_UpdateLocalToneBufferIndex(swigCPtr, index);
      return ret;
    }

    /// <summary>
    /// CH_X is 0 and CH_Y is 1, and ReportEncoderVelocity sends these as ints.
    /// </summary>
    public enum ENCODER_CHANNEL {
      CH_X = 0,
      CH_Y
    } ;

    /// <summary>
    /// QUADRATURE is 0 and COUNT_DIRECTION is 1.
    /// </summary>
    public enum ENCODER_MODE {
      QUADRATURE = 0,
      COUNT_DIRECTION
    } ;

    /// <summary>
    /// FAST is 0 and SLOW is 1.
    /// </summary>
    public enum VELOCITY_MODE {
      FAST = 0,
      SLOW
    } ;

    /// <summary>
    /// Only the native pointer of velcomp is passed. A pending native exception is rethrown
    /// afterwards.
    /// </summary>
    public bool UpdateEncoder(VelocityConfiguration velcomp) {
      bool ret = iMSNETlibPINVOKE.SignalPath_UpdateEncoder(swigCPtr, VelocityConfiguration.getCPtr(velcomp));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool DisableEncoder() {
      bool ret = iMSNETlibPINVOKE.SignalPath_DisableEncoder(swigCPtr);
      return ret;
    }

    public bool ReportEncoderVelocity(SignalPath.ENCODER_CHANNEL chan) {
      bool ret = iMSNETlibPINVOKE.SignalPath_ReportEncoderVelocity(swigCPtr, (int)chan);
      return ret;
    }

    /// <summary>
    /// The channel overload and the channel-less overload go to separate native entry points. Both
    /// rethrow a pending native exception.
    /// </summary>
    public bool AddFrequencyOffset(MHz offset, RFChannel chan) {
      bool ret = iMSNETlibPINVOKE.SignalPath_AddFrequencyOffset__SWIG_0(swigCPtr, MHz.getCPtr(offset), RFChannel.getCPtr(chan));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool AddFrequencyOffset(MHz offset) {
      bool ret = iMSNETlibPINVOKE.SignalPath_AddFrequencyOffset__SWIG_1(swigCPtr, MHz.getCPtr(offset));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Mirrors AddFrequencyOffset, with its own pair of native entry points for the channel and
    /// channel-less forms.
    /// </summary>
    public bool SubtractFrequencyOffset(MHz offset, RFChannel chan) {
      bool ret = iMSNETlibPINVOKE.SignalPath_SubtractFrequencyOffset__SWIG_0(swigCPtr, MHz.getCPtr(offset), RFChannel.getCPtr(chan));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool SubtractFrequencyOffset(MHz offset) {
      bool ret = iMSNETlibPINVOKE.SignalPath_SubtractFrequencyOffset__SWIG_1(swigCPtr, MHz.getCPtr(offset));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The message id and the handler's native pointer are passed straight through. Nothing is
    /// returned and no pending-exception check follows.
    /// </summary>
    public void SignalPathEventSubscribe(int message, IEventHandler handler) {
      iMSNETlibPINVOKE.SignalPath_SignalPathEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
    }

    /// <summary>
    /// Takes the same message id and handler pointer arguments as SignalPathEventSubscribe.
    /// </summary>
    public void SignalPathEventUnsubscribe(int message, IEventHandler handler) {
      iMSNETlibPINVOKE.SignalPath_SignalPathEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
    }

    /// <summary>
    /// No explicit values are given, so members are numbered from 0: OFF 0, EXTERNAL 1, WIPER_1 2,
    /// WIPER_2 3, INDEPENDENT 4. Those numbers are what the amplitude methods send.
    /// </summary>
    public enum AmplitudeControl {
      OFF,
      EXTERNAL,
      WIPER_1,
      WIPER_2,
      INDEPENDENT
    } ;

    /// <summary>
    /// ANLG_A is 0, ANLG_B is 1 and DIG is 2, matching the ints AssignSynchronousOutput sends.
    /// </summary>
    public enum SYNC_SINK {
      ANLG_A = 0,
      ANLG_B,
      DIG
    } ;
     
    /// <summary>
    /// Values run in blocks of four per channel: FREQUENCY 0–3, AMPLITUDE 4–7, AMPLITUDE_PRE_COMP
    /// 8–11, PHASE 12–15, LOOKUP_FIELD 16–19. Then IMAGE_ANLG_A is 20, IMAGE_ANLG_B is 21 and
    /// IMAGE_DIG is 22. Inserting a member shifts every later number.
    /// </summary>
    public enum SYNC_SRC {
      FREQUENCY_CH1 = 0,
      FREQUENCY_CH2,
      FREQUENCY_CH3,
      FREQUENCY_CH4,
      AMPLITUDE_CH1,
      AMPLITUDE_CH2,
      AMPLITUDE_CH3,
      AMPLITUDE_CH4,
      AMPLITUDE_PRE_COMP_CH1,
      AMPLITUDE_PRE_COMP_CH2,
      AMPLITUDE_PRE_COMP_CH3,
      AMPLITUDE_PRE_COMP_CH4,
      PHASE_CH1,
      PHASE_CH2,
      PHASE_CH3,
      PHASE_CH4,
      LOOKUP_FIELD_CH1,
      LOOKUP_FIELD_CH2,
      LOOKUP_FIELD_CH3,
      LOOKUP_FIELD_CH4,
      IMAGE_ANLG_A,
      IMAGE_ANLG_B,
      IMAGE_DIG
    } ;
  }

}
