/*
 * Gives diagnostics access to a native system. The constructor builds a native Diagnostics bound
 * to the IMSSystem passed in. Each request method forwards to iMSNETlibPINVOKE and returns its
 * bool. Subscription registers an IEventHandler against an integer message code, and gathered
 * readings are read back as AnalogData or AnalogDataStr wrappers.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class Diagnostics : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Diagnostics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Diagnostics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Diagnostics obj) {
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

  ~Diagnostics() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_Diagnostics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Diagnostics(IMSSystem ims) : this(iMSNETlibPINVOKE.new_Diagnostics(IMSSystem.getCPtr(ims)), true) {}

  public void DiagnosticsEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.Diagnostics_DiagnosticsEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public void DiagnosticsEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.Diagnostics_DiagnosticsEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  /// <summary>
  /// TARGET is cast to int for the call, so its declaration order (SYNTH 0, AO_DEVICE 1,
  /// RF_AMPLIFIER 2) is the code that is sent. The bool is the call's result, not a temperature.
  /// </summary>
  public bool GetTemperature(Diagnostics.TARGET tgt) {
    bool ret = iMSNETlibPINVOKE.Diagnostics_GetTemperature(swigCPtr, (int)tgt);
    return ret;
  }

  public bool GetLoggedHours(Diagnostics.TARGET tgt) {
    bool ret = iMSNETlibPINVOKE.Diagnostics_GetLoggedHours(swigCPtr, (int)tgt);
    return ret;
  }

  public bool UpdateDiagnostics() {
    bool ret = iMSNETlibPINVOKE.Diagnostics_UpdateDiagnostics(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This wrapper is created with its ownership flag false, whereas GetDiagnosticsDataStr passes
  /// true for the object it returns.
  /// </summary>
  public AnalogData GetDiagnosticsData() {
    AnalogData ret = new AnalogData(iMSNETlibPINVOKE.Diagnostics_GetDiagnosticsData(swigCPtr), false);
    return ret;
  }

  public AnalogDataStr GetDiagnosticsDataStr() {
    AnalogDataStr ret = new AnalogDataStr(iMSNETlibPINVOKE.Diagnostics_GetDiagnosticsDataStr(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Members take implicit values 0 to 11 in declaration order: four forward-power channels, then
  /// four reflected-power channels, then four DC-current channels. For example, REFLECTED_POWER_CH2
  /// is 5.
  /// </summary>
  public enum MEASURE {
    FORWARD_POWER_CH1,
    FORWARD_POWER_CH2,
    FORWARD_POWER_CH3,
    FORWARD_POWER_CH4,
    REFLECTED_POWER_CH1,
    REFLECTED_POWER_CH2,
    REFLECTED_POWER_CH3,
    REFLECTED_POWER_CH4,
    DC_CURRENT_CH1,
    DC_CURRENT_CH2,
    DC_CURRENT_CH3,
    DC_CURRENT_CH4
  }

  public enum TARGET {
    SYNTH,
    AO_DEVICE,
    RF_AMPLIFIER
  }

}
}
