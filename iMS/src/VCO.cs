/*
 * Wraps a native VCO object, reached through iMSNETlibPINVOKE and created against an IMSSystem.
 * Its calls set filtering, digital gain, input-to-output routing, tracking, muting and constant or
 * ranged frequency and amplitude, and read the voltage inputs. Every method forwards swigCPtr plus
 * its arguments to one native entry point and returns the native result unchanged, with enum
 * arguments sent as ints. Calls that take MHz, Percent or RFChannel objects then check
 * SWIGPendingException and rethrow what the native side recorded. The handle stays usable until
 * Dispose, finalization or swigRelease zeroes it, and swigCMemOwn decides whether the native
 * object is deleted then.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class VCO : IDisposable {
  /// <summary>
  /// Native pointer tied to this wrapper; replaced by a zero handle once disposed, after which any
  /// method passes that zero handle on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  internal VCO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VCO obj) {
    // A null wrapper maps to a zero handle so it can be handed to native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native object to a new owner: throws if this wrapper does not own it, otherwise
  /// clears ownership first so that Dispose only zeroes the handle without deleting, and returns
  /// the handle captured before that. Null yields a zero handle.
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

  /// <summary>
  /// Finalizer path, running the same release as Dispose with disposing false.
  /// </summary>
  ~VCO() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps a Dispose call and the finalizer from both deleting; a second call finds the
  /// zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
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
  /// Creates a new native VCO bound to ims and owns it; a null ims is passed as a zero handle.
  /// </summary>
  public VCO(IMSSystem ims) : this(iMSNETlibPINVOKE.new_VCO(IMSSystem.getCPtr(ims)), true) {
  }

  public bool ConfigureCICFilter(bool enable, uint filterLength) {
    return iMSNETlibPINVOKE.VCO_ConfigureCICFilter__SWIG_0(swigCPtr, enable, filterLength);
  }

  public bool ConfigureCICFilter(bool enable) {
    return iMSNETlibPINVOKE.VCO_ConfigureCICFilter__SWIG_1(swigCPtr, enable);
  }

  /// <summary>
  /// Each overload calls its own native entry point, so leaving out cascadeStages or freqCutoff
  /// leaves those values to that entry point.
  /// </summary>
  public bool ConfigureIIRFilter(bool enable, double freqCutoff, uint cascadeStages) {
    return iMSNETlibPINVOKE.VCO_ConfigureIIRFilter__SWIG_0(swigCPtr, enable, freqCutoff, cascadeStages);
  }

  public bool ConfigureIIRFilter(bool enable, double freqCutoff) {
    return iMSNETlibPINVOKE.VCO_ConfigureIIRFilter__SWIG_1(swigCPtr, enable, freqCutoff);
  }

  public bool ConfigureIIRFilter(bool enable) {
    return iMSNETlibPINVOKE.VCO_ConfigureIIRFilter__SWIG_2(swigCPtr, enable);
  }

  public bool SetFrequencyRange(MHz lowerFreq, MHz upperFreq, RFChannel ch) {
    // If the native call left a pending exception, the bool result is dropped and that exception
    // is thrown instead.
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

  /// <summary>
  /// The gain goes to native code as its position in VCOGain, e.g. X4 is sent as 2.
  /// </summary>
  public bool ApplyDigitalGain(VCO.VCOGain gain) {
    return iMSNETlibPINVOKE.VCO_ApplyDigitalGain(swigCPtr, (int)gain);
  }

  public bool Route(VCO.VCOOutput output, VCO.VCOInput input) {
    return iMSNETlibPINVOKE.VCO_Route(swigCPtr, (int)output, (int)input);
  }

  public bool TrackingMode(VCO.VCOOutput output, VCO.VCOTracking func) {
    return iMSNETlibPINVOKE.VCO_TrackingMode(swigCPtr, (int)output, (int)func);
  }

  /// <summary>
  /// arg0 is sent as its position in VCOMute; the one-argument form leaves out the channel and the
  /// no-argument form leaves out both, each through a separate entry point.
  /// </summary>
  public bool RFMute(VCO.VCOMute arg0, RFChannel ch) {
    bool ret = iMSNETlibPINVOKE.VCO_RFMute__SWIG_0(swigCPtr, (int)arg0, RFChannel.getCPtr(ch));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool RFMute(VCO.VCOMute arg0) {
    return iMSNETlibPINVOKE.VCO_RFMute__SWIG_1(swigCPtr, (int)arg0);
  }

  public bool RFMute() {
    return iMSNETlibPINVOKE.VCO_RFMute__SWIG_2(swigCPtr);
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
    return iMSNETlibPINVOKE.VCO_SaveStartupState(swigCPtr);
  }

  public bool ReadVoltageInput() {
    return iMSNETlibPINVOKE.VCO_ReadVoltageInput(swigCPtr);
  }

  public SWIGTYPE_p_std__mapT_iMS__VCO__MEASURE_iMS__Percent_std__lessT_iMS__VCO__MEASURE_t_t GetVoltageInputData() {
    // The returned map wrapper does not own the native map, so disposing it never deletes the map.
    SWIGTYPE_p_std__mapT_iMS__VCO__MEASURE_iMS__Percent_std__lessT_iMS__VCO__MEASURE_t_t ret = new SWIGTYPE_p_std__mapT_iMS__VCO__MEASURE_iMS__Percent_std__lessT_iMS__VCO__MEASURE_t_t(iMSNETlibPINVOKE.VCO_GetVoltageInputData(swigCPtr), false);
    return ret;
  }

  public AnalogDataStr GetVoltageInputDataStr() {
    // The returned wrapper owns its native object, so disposing it deletes that object.
    AnalogDataStr ret = new AnalogDataStr(iMSNETlibPINVOKE.VCO_GetVoltageInputDataStr(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// message is passed unchanged, and only the handler's native handle is passed; a null handler
  /// becomes a zero handle.
  /// </summary>
  public void VCOEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.VCO_VCOEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public void VCOEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.VCO_VCOEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  /// <summary>
  /// Key type of the map returned by GetVoltageInputData.
  /// </summary>
  public enum MEASURE {
    ANLG_INPUT_A_VOLTS,
    ANLG_INPUT_B_VOLTS,
    ANLG_INPUT_A_PROCESSED,
    ANLG_INPUT_B_PROCESSED
  }

  /// <summary>
  /// Numbered from 0 in declaration order (X1 0 through X8 3); reordering members changes the
  /// number ApplyDigitalGain sends.
  /// </summary>
  public enum VCOGain {
    X1,
    X2,
    X4,
    X8
  }

  /// <summary>
  /// Sent to Route as an int: A 0, B 1, Both 2.
  /// </summary>
  public enum VCOInput {
    A,
    B,
    Both
  }

  /// <summary>
  /// Sent to RFMute by position: UNMUTE 0, MUTE 1, PIN_CONTROLLED 2.
  /// </summary>
  public enum VCOMute {
    UNMUTE,
    MUTE,
    PIN_CONTROLLED
  }

  /// <summary>
  /// Selects the output for both Route and TrackingMode, e.g. CH2_FREQUENCY is sent as 2.
  /// </summary>
  public enum VCOOutput {
    CH1_FREQUENCY,
    CH1_AMPLITUDE,
    CH2_FREQUENCY,
    CH2_AMPLITUDE
  }

  /// <summary>
  /// Sent to TrackingMode by position, TRACK 0 through CONSTANT 3.
  /// </summary>
  public enum VCOTracking {
    TRACK,
    HOLD,
    PIN_CONTROLLED,
    CONSTANT
  }

}

}
