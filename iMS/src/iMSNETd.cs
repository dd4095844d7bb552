/*
 * Wraps native iMS objects in managed classes: each instance holds a HandleRef to a native object
 * and a flag saying whether this instance must delete it. Methods forward their arguments to
 * iMSNETlibPINVOKE entry points, passing enums as int and other wrappers through their getCPtr
 * handles. Calls that can record a native error check SWIGPendingException afterwards and rethrow
 * it in managed code. VCO is built from an IMSSystem, and VelocityConfiguration holds encoder and
 * velocity settings including a VelGain sequence of short values. Disposal, explicit or by
 * finalizer, deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class VCO : IDisposable {
  /// <summary>
  /// Handle to the native object; the HandleRef keeps this wrapper alive for the length of each
  /// native call, and it is reset to IntPtr.Zero on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; wrappers built around a borrowed pointer
  /// get false.
  /// </summary>
  protected bool swigCMemOwn;

  public enum MEASURE {
    ANLG_INPUT_A_VOLTS,
    ANLG_INPUT_B_VOLTS,
    ANLG_INPUT_A_PROCESSED,
    ANLG_INPUT_B_PROCESSED
  }

  public enum VCOInput {
    A,
    B,
    Both
  }

  public enum VCOOutput {
    CH1_FREQUENCY,
    CH1_AMPLITUDE,
    CH2_FREQUENCY,
    CH2_AMPLITUDE
  }

  public enum VCOTracking {
    TRACK,
    HOLD,
    PIN_CONTROLLED,
    CONSTANT
  }

  public enum VCOMute {
    UNMUTE,
    MUTE,
    PIN_CONTROLLED
  }

  public enum VCOGain {
    X1,
    X2,
    X4,
    X8
  }

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  internal VCO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VCO obj) {
    // A null wrapper maps to a zero handle, so passing null sends a null pointer to the native
    // call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership away: the flag is cleared before Dispose, so Dispose only zeroes the handle
  /// without deleting, and the original handle is returned. A non-owning wrapper throws; null
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(VCO obj) {
    if (obj != null) {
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

  ~VCO() {
    // The disposing argument is not used by Dispose(bool), so finalizer and explicit disposal do
    // the same work.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose with the finalizer; the zero-handle test makes a
    // second call a no-op, and the owned flag is cleared before delete_VCO so the native object is
    // deleted at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_VCO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a native VCO for the given system and owns it; a null ims passes a zero handle.
  /// </summary>
  public VCO(IMSSystem ims) : this(iMSNETlibPINVOKE.new_VCO(IMSSystem.getCPtr(ims)), true) {
  }

  public bool ConfigureCICFilter(bool enable, uint filterLength) {
    bool ret = iMSNETlibPINVOKE.VCO_ConfigureCICFilter__SWIG_0(swigCPtr, enable, filterLength);
    return ret;
  }

  /// <summary>
  /// The shorter overloads call separate native entry points rather than supplying a default here,
  /// so any default filter length is chosen on the native side; the same holds for
  /// ConfigureIIRFilter.
  /// </summary>
  public bool ConfigureCICFilter(bool enable) {
    bool ret = iMSNETlibPINVOKE.VCO_ConfigureCICFilter__SWIG_1(swigCPtr, enable);
    return ret;
  }

  public bool ConfigureIIRFilter(bool enable, double freqCutoff, uint cascadeStages) {
    bool ret = iMSNETlibPINVOKE.VCO_ConfigureIIRFilter__SWIG_0(swigCPtr, enable, freqCutoff, cascadeStages);
    return ret;
  }

  public bool ConfigureIIRFilter(bool enable, double freqCutoff) {
    bool ret = iMSNETlibPINVOKE.VCO_ConfigureIIRFilter__SWIG_1(swigCPtr, enable, freqCutoff);
    return ret;
  }

  public bool ConfigureIIRFilter(bool enable) {
    bool ret = iMSNETlibPINVOKE.VCO_ConfigureIIRFilter__SWIG_2(swigCPtr, enable);
    return ret;
  }

  public bool SetFrequencyRange(MHz lowerFreq, MHz upperFreq, RFChannel ch) {
    // A native error recorded during the call is rethrown on the next line, so ret is only
    // returned when no exception is pending.
    bool ret = iMSNETlibPINVOKE.VCO_SetFrequencyRange__SWIG_0(swigCPtr, MHz.getCPtr(lowerFreq), MHz.getCPtr(upperFreq), RFChannel.getCPtr(ch));
if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetFrequencyRange(MHz lowerFreq, MHz upperFreq) {
    bool ret = iMSNETlibPINVOKE.VCO_SetFrequencyRange__SWIG_1(swigCPtr, MHz.getCPtr(lowerFreq), MHz.getCPtr(upperFreq));
if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetAmplitudeRange(Percent lowerAmpl, Percent upperAmpl, RFChannel ch) {
    bool ret = iMSNETlibPINVOKE.VCO_SetAmplitudeRange__SWIG_0(swigCPtr, Percent.getCPtr(lowerAmpl), Percent.getCPtr(upperAmpl), RFChannel.getCPtr(ch));
if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetAmplitudeRange(Percent lowerAmpl, Percent upperAmpl) {
    bool ret = iMSNETlibPINVOKE.VCO_SetAmplitudeRange__SWIG_1(swigCPtr, Percent.getCPtr(lowerAmpl), Percent.getCPtr(upperAmpl));
if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ApplyDigitalGain(VCO.VCOGain gain) {
    // The gain is sent as its position in VCOGain, so X4 goes over as 2; reordering the enum
    // changes what the native side receives.
    bool ret = iMSNETlibPINVOKE.VCO_ApplyDigitalGain(swigCPtr, (int)gain);
    return ret;
  }

  public bool Route(VCO.VCOOutput output, VCO.VCOInput input) {
    // Output and input are sent as ints in declaration order, e.g. CH2_FREQUENCY with Both becomes
    // 2 and 2.
    bool ret = iMSNETlibPINVOKE.VCO_Route(swigCPtr, (int)output, (int)input);
    return ret;
  }

  public bool TrackingMode(VCO.VCOOutput output, VCO.VCOTracking func) {
    bool ret = iMSNETlibPINVOKE.VCO_TrackingMode(swigCPtr, (int)output, (int)func);
    return ret;
  }

  public bool RFMute(VCO.VCOMute arg0, RFChannel ch) {
    bool ret = iMSNETlibPINVOKE.VCO_RFMute__SWIG_0(swigCPtr, (int)arg0, RFChannel.getCPtr(ch));
if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without a channel this overload has no pending-exception check, unlike the channel overload
  /// above.
  /// </summary>
  public bool RFMute(VCO.VCOMute arg0) {
    bool ret = iMSNETlibPINVOKE.VCO_RFMute__SWIG_1(swigCPtr, (int)arg0);
    return ret;
  }

  /// <summary>
  /// Sends no mute setting at all; the native entry point decides what this form does.
  /// </summary>
  public bool RFMute() {
    bool ret = iMSNETlibPINVOKE.VCO_RFMute__SWIG_2(swigCPtr);
    return ret;
  }

  public bool SetConstantFrequency(MHz freq, RFChannel ch) {
    bool ret = iMSNETlibPINVOKE.VCO_SetConstantFrequency__SWIG_0(swigCPtr, MHz.getCPtr(freq), RFChannel.getCPtr(ch));
if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetConstantFrequency(MHz freq) {
    bool ret = iMSNETlibPINVOKE.VCO_SetConstantFrequency__SWIG_1(swigCPtr, MHz.getCPtr(freq));
if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetConstantAmplitude(Percent ampl, RFChannel ch) {
    bool ret = iMSNETlibPINVOKE.VCO_SetConstantAmplitude__SWIG_0(swigCPtr, Percent.getCPtr(ampl), RFChannel.getCPtr(ch));
if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetConstantAmplitude(Percent ampl) {
    bool ret = iMSNETlibPINVOKE.VCO_SetConstantAmplitude__SWIG_1(swigCPtr, Percent.getCPtr(ampl));
if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SaveStartupState() {
    bool ret = iMSNETlibPINVOKE.VCO_SaveStartupState(swigCPtr);
    return ret;
  }

  public bool ReadVoltageInput() {
    bool ret = iMSNETlibPINVOKE.VCO_ReadVoltageInput(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_std__mapT_iMS__VCO__MEASURE_iMS__Percent_std__lessT_iMS__VCO__MEASURE_t_t GetVoltageInputData() {
    // Wrapped with ownership false, so disposing the returned object never deletes the native map.
    SWIGTYPE_p_std__mapT_iMS__VCO__MEASURE_iMS__Percent_std__lessT_iMS__VCO__MEASURE_t_t ret = new SWIGTYPE_p_std__mapT_iMS__VCO__MEASURE_iMS__Percent_std__lessT_iMS__VCO__MEASURE_t_t(iMSNETlibPINVOKE.VCO_GetVoltageInputData(swigCPtr), false);
    return ret;
  }

  public AnalogDataStr GetVoltageInputDataStr() {
    // Unlike GetVoltageInputData, this result is owned, so disposing it deletes the native copy.
    AnalogDataStr ret = new AnalogDataStr(iMSNETlibPINVOKE.VCO_GetVoltageInputDataStr(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Message is a plain int, e.g. (int)VCOEvents.VCO_UPDATE_AVAILABLE is 0; this wrapper keeps no
  /// reference to handler and passes only its native handle.
  /// </summary>
  public void VCOEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.VCO_VCOEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public void VCOEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.VCO_VCOEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }
}

/// <summary>
/// Same ownership and disposal scheme as VCO; the parameterless constructor at the end creates and
/// owns a native configuration.
/// </summary>
public class VelocityConfiguration : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VelocityConfiguration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VelocityConfiguration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(VelocityConfiguration obj) {
    if (obj != null) {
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

  ~VelocityConfiguration() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_VelocityConfiguration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SignalPath.ENCODER_MODE EncoderMode { set {
      // The enum is sent as int, and the getter casts the returned int back without checking it,
      // so an unnamed value comes back as is.
      iMSNETlibPINVOKE.VelocityConfiguration_EncoderMode_set(swigCPtr, (int)value);
    } 
    get {
      SignalPath.ENCODER_MODE ret = (SignalPath.ENCODER_MODE)iMSNETlibPINVOKE.VelocityConfiguration_EncoderMode_get(swigCPtr);
      return ret;
    } 
  }

  public SignalPath.VELOCITY_MODE VelocityMode { set {
      iMSNETlibPINVOKE.VelocityConfiguration_VelocityMode_set(swigCPtr, (int)value);
    } 
    get {
      SignalPath.VELOCITY_MODE ret = (SignalPath.VELOCITY_MODE)iMSNETlibPINVOKE.VelocityConfiguration_VelocityMode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both loop coefficients pass straight through as 16-bit unsigned values with no range check
  /// here.
  /// </summary>
  public ushort TrackingLoopProportionCoeff { set {
      iMSNETlibPINVOKE.VelocityConfiguration_TrackingLoopProportionCoeff_set(swigCPtr, value);
    } 
    get {
      ushort ret = iMSNETlibPINVOKE.VelocityConfiguration_TrackingLoopProportionCoeff_get(swigCPtr);
      return ret;
    } 
  }

  public ushort TrackingLoopIntegrationCoeff { set {
      iMSNETlibPINVOKE.VelocityConfiguration_TrackingLoopIntegrationCoeff_set(swigCPtr, value);
    } 
    get {
      ushort ret = iMSNETlibPINVOKE.VelocityConfiguration_TrackingLoopIntegrationCoeff_get(swigCPtr);
      return ret;
    } 
  }

  public VelGain VelocityGain { set {
      // The setter passes only the handle of value, so this configuration keeps no managed
      // reference to the VelGain given.
      iMSNETlibPINVOKE.VelocityConfiguration_VelocityGain_set(swigCPtr, VelGain.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.VelocityConfiguration_VelocityGain_get(swigCPtr);
      // The result does not own the native object, so disposing it deletes nothing; a zero pointer
      // returns null.
      VelGain ret = (cPtr == IntPtr.Zero) ? null : new VelGain(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Forwards the system, encoder channel, encoder frequency, deviation and direction to one native
  /// call, which fills in the gain; native errors are rethrown right after.
  /// </summary>
  public void SetVelGain(IMSSystem ims, SignalPath.ENCODER_CHANNEL chan, kHz EncoderFreq, MHz DesiredFreqDeviation, bool Reverse) {
    iMSNETlibPINVOKE.VelocityConfiguration_SetVelGain__SWIG_0(swigCPtr, IMSSystem.getCPtr(ims), (int)chan, kHz.getCPtr(EncoderFreq), MHz.getCPtr(DesiredFreqDeviation), Reverse);
if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits Reverse by using a separate native entry point, so its default is set natively.
  /// </summary>
  public void SetVelGain(IMSSystem ims, SignalPath.ENCODER_CHANNEL chan, kHz EncoderFreq, MHz DesiredFreqDeviation) {
    iMSNETlibPINVOKE.VelocityConfiguration_SetVelGain__SWIG_1(swigCPtr, IMSSystem.getCPtr(ims), (int)chan, kHz.getCPtr(EncoderFreq), MHz.getCPtr(DesiredFreqDeviation));
if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public VelocityConfiguration() : this(iMSNETlibPINVOKE.new_VelocityConfiguration(), true) {
  }

}

/// <summary>
/// Wraps a native sequence of short values with vector-style accessors, using the same ownership
/// and disposal scheme as VCO.
/// </summary>
public class VelGain : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VelGain(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VelGain obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(VelGain obj) {
    if (obj != null) {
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

  ~VelGain() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_VelGain(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public VelGain() : this(iMSNETlibPINVOKE.new_VelGain__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native copy of arg0, so later changes to either do not touch the other.
  /// </summary>
  public VelGain(VelGain arg0) : this(iMSNETlibPINVOKE.new_VelGain__SWIG_1(VelGain.getCPtr(arg0)), true) {
if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = iMSNETlibPINVOKE.VelGain_empty(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = iMSNETlibPINVOKE.VelGain_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Contents are exchanged natively; each wrapper keeps its own handle and ownership flag.
  /// </summary>
  public void swap(VelGain v) {
    iMSNETlibPINVOKE.VelGain_swap(swigCPtr, VelGain.getCPtr(v));
if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index n is not checked on the managed side; any range checking happens in the native call.
  /// </summary>
  public short get(uint n) {
    short ret = iMSNETlibPINVOKE.VelGain_get(swigCPtr, n);
    return ret;
  }

  /// <summary>
  /// Writes val at index n with no pending-exception check afterwards.
  /// </summary>
  public void set(uint n, short val) {
    iMSNETlibPINVOKE.VelGain_set(swigCPtr, n, val);
  }

  public short front() {
    short ret = iMSNETlibPINVOKE.VelGain_front(swigCPtr);
    return ret;
  }

  public short back() {
    short ret = iMSNETlibPINVOKE.VelGain_back(swigCPtr);
    return ret;
  }

  public void fill(short u) {
    iMSNETlibPINVOKE.VelGain_fill(swigCPtr, u);
  }

}

}
