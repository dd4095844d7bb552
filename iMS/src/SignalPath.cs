/*
 * Wraps a native signal-path object in a managed class and forwards each operation to
 * iMSNETlibPINVOKE along with the stored native pointer. The public constructor builds the native
 * object from an IMSSystem, and this wrapper owns it. Dispose or the finalizer deletes that native
 * object at most once and then zeroes the handle. Nested enums and numeric arguments are cast to
 * int before crossing, and TimeSpan arguments are converted to whole nanoseconds. Many calls then
 * check SWIGPendingException and rethrow anything the native side recorded; the others report only
 * through their bool return.
 */
using System;

using System.Runtime.InteropServices;

namespace iMS {
  public class SignalPath : IDisposable {
    /// <summary>
    /// Native pointer held in a HandleRef so that this wrapper stays reachable during a native call
    /// that uses it. Dispose replaces it with a zero handle, so later calls pass a null pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper is responsible for deleting the native object. Dispose and
    /// swigRelease clear it, so delete_SignalPath runs at most once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will delete it or only
    /// drop the reference.
    /// </summary>
    internal SignalPath(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SignalPath obj) {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
      // the method throwing NullReferenceException here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hands ownership of the native object to the caller. The flag is cleared before Dispose, so
    /// Dispose only zeroes this wrapper's handle and does not delete. The original handle is
    /// returned and is the only remaining reference to the object.
    /// </summary>
    internal static HandleRef swigRelease(SignalPath obj) {
      if (obj != null) {
        // Releasing a pointer this wrapper does not own would leave nobody responsible for it, so
        // that case throws instead.
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Runs only if Dispose() was never called, because Dispose suppresses finalization; it frees
    /// the owned native object with disposing false.
    /// </summary>
    ~SignalPath() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // The native object is already gone at this point, so the finalizer must not run again.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock serializes a user Dispose against the finalizer. The zero-handle check makes a
      // second call a no-op.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete, so re-entry on the same thread cannot delete
            // twice.
            swigCMemOwn = false;
            iMSNETlibPINVOKE.delete_SignalPath(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

  /// <summary>
  /// Passed to native code as (int)src, so the declaration order OFF=0 through INDEPENDENT=4 is
  /// part of the native contract; reordering changes meaning.
  /// </summary>
  public enum AmplitudeControl {
    OFF,
    EXTERNAL,
    WIPER_1,
    WIPER_2,
    INDEPENDENT
  }

  public enum VELOCITY_MODE {
    FAST,
    SLOW
  }

  public enum Compensation {
    ACTIVE,
    BYPASS
  }

  public enum ENCODER_MODE {
    QUADRATURE,
    COUNT_DIRECTION
  }

  public enum ENCODER_CHANNEL {
    CH_X,
    CH_Y
  }

  public enum SYNC_SINK {
    ANLG_A,
    ANLG_B,
    DIG
  }

  /// <summary>
  /// Explicit values passed as int to AssignSynchronousOutput, grouped in fours per channel: for
  /// example, PHASE_CH3 = 12 + (3 − 1) = 14. The image sources follow at 20 to 22.
  /// </summary>
  public enum SYNC_SRC {
    FREQUENCY_CH1 = 0,
    FREQUENCY_CH2 = 1,
    FREQUENCY_CH3 = 2,
    FREQUENCY_CH4 = 3,
    AMPLITUDE_CH1 = 4,
    AMPLITUDE_CH2 = 5,
    AMPLITUDE_CH3 = 6,
    AMPLITUDE_CH4 = 7,
    AMPLITUDE_PRE_COMP_CH1 = 8,
    AMPLITUDE_PRE_COMP_CH2  = 9,
    AMPLITUDE_PRE_COMP_CH3 = 10,
    AMPLITUDE_PRE_COMP_CH4 = 11,
    PHASE_CH1 = 12,
    PHASE_CH2 = 13,
    PHASE_CH3 = 14,
    PHASE_CH4 = 15,
    LOOKUP_FIELD_CH1 = 16,
    LOOKUP_FIELD_CH2 = 17,
    LOOKUP_FIELD_CH3 = 18,
    LOOKUP_FIELD_CH4 = 19,
    IMAGE_ANLG_A = 20,
    IMAGE_ANLG_B = 21,
    IMAGE_DIG = 22
  }

  public enum SYNC_DIG_MODE {
    PULSE,
    LEVEL
  }

  /// <summary>
  /// Cast to int for the tone-buffer calls, so HOST=0, EXTERNAL=1, EXTERNAL_EXTENDED=2 and OFF=3
  /// must keep this order.
  /// </summary>
  public enum ToneBufferControl {
    HOST,
    EXTERNAL,
    EXTERNAL_EXTENDED,
    OFF
  }

   /// <summary>
   /// Creates the native object from the system's native pointer and marks it owned (true); a null
   /// ims is sent as a zero handle.
   /// </summary>
   public SignalPath(IMSSystem ims) : this(iMSNETlibPINVOKE.new_SignalPath(IMSSystem.getCPtr(ims)), true) {
  }

  public bool UpdateDDSPowerLevel(Percent power) {
    bool ret = iMSNETlibPINVOKE.SignalPath_UpdateDDSPowerLevel(swigCPtr, Percent.getCPtr(power));
    // The native side stores an exception instead of throwing across the boundary. When one is
    // pending it is rethrown here and ret is discarded.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UpdateRFAmplitude(SignalPath.AmplitudeControl src, Percent ampl, RFChannel chan) {
    bool ret = iMSNETlibPINVOKE.SignalPath_UpdateRFAmplitude__SWIG_0(swigCPtr, (int)src, Percent.getCPtr(ampl), RFChannel.getCPtr(chan));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a channel; it reaches a separate native entry point (_SWIG_1) rather than
  /// passing a default channel from here.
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

  public bool SwitchRFAmplitudeControlSource(SignalPath.AmplitudeControl src) {
    bool ret = iMSNETlibPINVOKE.SignalPath_SwitchRFAmplitudeControlSource__SWIG_1(swigCPtr, (int)src);
    // No pending-exception check follows this call, so a native failure shows only as the returned
    // bool.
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

  public bool EnableImagePathCompensation(SignalPath.Compensation amplComp, SignalPath.Compensation phaseComp) {
    bool ret = iMSNETlibPINVOKE.SignalPath_EnableImagePathCompensation(swigCPtr, (int)amplComp, (int)phaseComp);
    return ret;
  }

  public bool EnableXYPhaseCompensation(bool XYCompEnable) {
    bool ret = iMSNETlibPINVOKE.SignalPath_EnableXYPhaseCompensation(swigCPtr, XYCompEnable);
    return ret;
  }

  public bool SetXYChannelDelay(System.TimeSpan delay) {
    // TotalMilliseconds × 1,000,000 gives nanoseconds: 2.5 µs is 0.0025 ms, giving 2500 ns.
    // Convert.ToUInt64 rounds to the nearest integer and throws OverflowException for a negative
    // result below −0.5 before any native call.
    NanoSeconds ns_delay = new NanoSeconds(System.Convert.ToUInt64(delay.TotalMilliseconds * 1000000.0));
    bool ret = iMSNETlibPINVOKE.SignalPath_SetXYChannelDelay(swigCPtr, NanoSeconds.getCPtr(ns_delay));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetChannelDelay(System.TimeSpan first,  System.TimeSpan second) {
    // Each delay is converted separately by the same millisecond-to-nanosecond rule, then both are
    // sent in one native call in argument order.
    NanoSeconds ns_delay1 = new NanoSeconds(System.Convert.ToUInt64(first.TotalMilliseconds * 1000000.0));
    NanoSeconds ns_delay2 = new NanoSeconds(System.Convert.ToUInt64(second.TotalMilliseconds * 1000000.0));
    bool ret = iMSNETlibPINVOKE.SignalPath_SetChannelDelay(swigCPtr, NanoSeconds.getCPtr(ns_delay1), NanoSeconds.getCPtr(ns_delay2));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetRFDutyCycle(bool enable, System.TimeSpan delay, System.TimeSpan width) {
    // Delay and width are converted to nanoseconds as in SetXYChannelDelay and sent with the
    // enable flag; the values are passed even when enable is false.
    NanoSeconds ns_delay = new NanoSeconds(System.Convert.ToUInt64(delay.TotalMilliseconds * 1000000.0));
    NanoSeconds ns_width = new NanoSeconds(System.Convert.ToUInt64(width.TotalMilliseconds * 1000000.0));
    bool ret = iMSNETlibPINVOKE.SignalPath_SetRFDutyCycle(swigCPtr, enable, NanoSeconds.getCPtr(ns_delay), NanoSeconds.getCPtr(ns_width));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The FAP object crosses as its native pointer, so it must not be disposed before this call
  /// returns.
  /// </summary>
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
  /// Channel-less overload with its own native entry point and no pending-exception check.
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
  /// Overload without the flag; it calls a distinct native entry (_SWIG_1) rather than passing a
  /// value from here.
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
  /// Tones map to channels 1 to 4 by argument position.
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
  /// Both enums cross as int; src takes the explicit SYNC_SRC values, and sink takes ANLG_A=0,
  /// ANLG_B=1, DIG=2.
  /// </summary>
  public bool AssignSynchronousOutput(SignalPath.SYNC_SINK sink, SignalPath.SYNC_SRC src) {
    bool ret = iMSNETlibPINVOKE.SignalPath_AssignSynchronousOutput(swigCPtr, (int)sink, (int)src);
    return ret;
  }

  public bool ConfigureSyncDigitalOutput(System.TimeSpan delay, System.TimeSpan pulse_length) {
    // Same nanosecond conversion as the other timing calls; pulse_length becomes the width
    // argument.
    NanoSeconds ns_delay = new NanoSeconds(System.Convert.ToUInt64(delay.TotalMilliseconds * 1000000.0));
    NanoSeconds ns_width = new NanoSeconds(System.Convert.ToUInt64(pulse_length.TotalMilliseconds * 1000000.0));
    bool ret = iMSNETlibPINVOKE.SignalPath_ConfigureSyncDigitalOutput(swigCPtr, NanoSeconds.getCPtr(ns_delay), NanoSeconds.getCPtr(ns_width));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SyncDigitalOutputInvert(bool invert) {
    bool ret = iMSNETlibPINVOKE.SignalPath_SyncDigitalOutputInvert(swigCPtr, invert);
    return ret;
  }

  public bool SyncDigitalOutputMode(SignalPath.SYNC_DIG_MODE mode, int index) {
    // index is passed unchanged; no range check is made on the managed side.
    bool ret = iMSNETlibPINVOKE.SignalPath_SyncDigitalOutputMode(swigCPtr, (int)mode, index);
    return ret;
  }

  /// <summary>
  /// The three UpdateLocalToneBuffer overloads drop trailing compensation arguments, and each one
  /// maps to its own native entry (_SWIG_0, _SWIG_1, _SWIG_2).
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
  /// The VelocityConfiguration crosses by native pointer; a null one becomes a zero handle through
  /// getCPtr.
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
  /// Channel-specific offset. The overload that follows sends the same MHz value through a separate
  /// entry point without a channel.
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
  /// Mirrors AddFrequencyOffset: one overload takes a channel, and the other uses a separate native
  /// entry without one.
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
  /// Registers the handler's native pointer for the given integer message id. Nothing is returned
  /// and no pending-exception check is made.
  /// </summary>
  public void SignalPathEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.SignalPath_SignalPathEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  /// <summary>
  /// Takes the same message id and handler pair used when subscribing, passed the same way.
  /// </summary>
  public void SignalPathEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.SignalPath_SignalPathEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }
}
}
