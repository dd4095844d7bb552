/*
 * Wraps a native system-control object, built from an IMSSystem, and forwards heartbeat, NHF,
 * amplifier, RF channel, clock-reference, clock-generator, temperature and event-subscription
 * calls to iMSNETlibPINVOKE entry points. Every instance method passes swigCPtr, so a call made
 * after Dispose sends a zero handle. swigCMemOwn decides whether Dispose or the finalizer deletes
 * the native object, and swigRelease hands that duty to the caller. Enum arguments are cast to int
 * before they cross, so native code sees only the members' numeric values.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class SystemFunc : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a native call that received it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; it is cleared once deletion or a
  /// release has happened, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal SystemFunc(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SystemFunc obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // a NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: the flag is cleared before Dispose, so Dispose only zeroes swigCPtr
  /// and does not delete, and the saved pointer is returned to the new owner. A non-owning wrapper
  /// throws ApplicationException, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(SystemFunc obj) {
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

  ~SystemFunc() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock plus the zero-handle check make repeated or concurrent Dispose calls harmless: only
    // the first sees a live handle, and delete runs only if ownership is still held at that
    // moment.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_SystemFunc(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native object created from ims is owned by this wrapper, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public SystemFunc(IMSSystem ims) : this(iMSNETlibPINVOKE.new_SystemFunc(IMSSystem.getCPtr(ims)), true) {
  }

  public bool ClearNHF() {
    return iMSNETlibPINVOKE.SystemFunc_ClearNHF(swigCPtr);
  }

  public bool SendHeartbeat() {
    return iMSNETlibPINVOKE.SystemFunc_SendHeartbeat(swigCPtr);
  }

  /// <summary>
  /// intervalMs is passed unchanged; no range check is made on the managed side.
  /// </summary>
  public void StartHeartbeat(int intervalMs) {
    iMSNETlibPINVOKE.SystemFunc_StartHeartbeat(swigCPtr, intervalMs);
  }

  public void StopHeartbeat() {
    iMSNETlibPINVOKE.SystemFunc_StopHeartbeat(swigCPtr);
  }

  /// <summary>
  /// reset crosses as its int value, so NO_ACTION sends 0 and RESET_ON_COMMS_UNHEALTHY sends 1.
  /// </summary>
  public bool ConfigureNHF(bool Enabled, int milliSeconds, SystemFunc.NHFLocalReset reset) {
    return iMSNETlibPINVOKE.SystemFunc_ConfigureNHF(swigCPtr, Enabled, milliSeconds, (int)reset);
  }

  public bool EnableAmplifier(bool en) {
    return iMSNETlibPINVOKE.SystemFunc_EnableAmplifier(swigCPtr, en);
  }

  public bool EnableExternal(bool enable) {
    return iMSNETlibPINVOKE.SystemFunc_EnableExternal(swigCPtr, enable);
  }

  public bool EnableRFChannels(bool chan1_2, bool chan3_4) {
    return iMSNETlibPINVOKE.SystemFunc_EnableRFChannels(swigCPtr, chan1_2, chan3_4);
  }

  public bool GetChecksumErrorCount(bool Reset) {
    return iMSNETlibPINVOKE.SystemFunc_GetChecksumErrorCount__SWIG_0(swigCPtr, Reset);
  }

  /// <summary>
  /// This overload calls its own native entry point rather than forwarding a Reset value chosen
  /// here.
  /// </summary>
  public bool GetChecksumErrorCount() {
    return iMSNETlibPINVOKE.SystemFunc_GetChecksumErrorCount__SWIG_1(swigCPtr);
  }

  public bool SetDDSUpdateClockSource(SystemFunc.UpdateClockSource src) {
    return iMSNETlibPINVOKE.SystemFunc_SetDDSUpdateClockSource__SWIG_0(swigCPtr, (int)src);
  }

  public bool SetDDSUpdateClockSource() {
    return iMSNETlibPINVOKE.SystemFunc_SetDDSUpdateClockSource__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// If the native call leaves an exception pending, it is retrieved and thrown, so ret is returned
  /// only when none is pending. SetClockReferenceMode with a kHz and ConfigureClockGenerator use
  /// the same check.
  /// </summary>
  public bool StoreStartupConfig(StartupConfiguration cfg) {
    bool ret = iMSNETlibPINVOKE.SystemFunc_StoreStartupConfig(swigCPtr, StartupConfiguration.getCPtr(cfg));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ReadSystemTemperature(SystemFunc.TemperatureSensor sensor) {
    return iMSNETlibPINVOKE.SystemFunc_ReadSystemTemperature(swigCPtr, (int)sensor);
  }

  /// <summary>
  /// mode crosses as int, from INTERNAL 0 to EXTERNAL_FAILOVER 3. This overload checks for a
  /// pending exception; the mode-only overload below does not.
  /// </summary>
  public bool SetClockReferenceMode(SystemFunc.PLLLockReference mode, kHz ExternalFixedFreq) {
    bool ret = iMSNETlibPINVOKE.SystemFunc_SetClockReferenceMode__SWIG_0(swigCPtr, (int)mode, kHz.getCPtr(ExternalFixedFreq));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetClockReferenceMode(SystemFunc.PLLLockReference mode) {
    return iMSNETlibPINVOKE.SystemFunc_SetClockReferenceMode__SWIG_1(swigCPtr, (int)mode);
  }

  public bool GetClockReferenceStatus() {
    return iMSNETlibPINVOKE.SystemFunc_GetClockReferenceStatus(swigCPtr);
  }

  public bool GetClockReferenceFrequency() {
    return iMSNETlibPINVOKE.SystemFunc_GetClockReferenceFrequency(swigCPtr);
  }

  public bool GetClockReferenceMode() {
    return iMSNETlibPINVOKE.SystemFunc_GetClockReferenceMode(swigCPtr);
  }

  public bool ConfigureClockGenerator(ClockGenConfiguration cfg) {
    bool ret = iMSNETlibPINVOKE.SystemFunc_ConfigureClockGenerator(swigCPtr, ClockGenConfiguration.getCPtr(cfg));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is created with ownership false, so disposing or finalizing it never
  /// deletes the native configuration.
  /// </summary>
  public ClockGenConfiguration GetClockGenConfiguration() {
    return new ClockGenConfiguration(iMSNETlibPINVOKE.SystemFunc_GetClockGenConfiguration(swigCPtr), false);
  }

  public bool DisableClockGenerator() {
    return iMSNETlibPINVOKE.SystemFunc_DisableClockGenerator(swigCPtr);
  }

  /// <summary>
  /// handler crosses only as its native pointer; a null handler becomes a zero handle through
  /// getCPtr.
  /// </summary>
  public void SystemFuncEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.SystemFunc_SystemFuncEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public void SystemFuncEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.SystemFunc_SystemFuncEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  /// <summary>
  /// Members without explicit values, here and in the enums below, are numbered from 0 in
  /// declaration order. That number is what native calls receive, so reordering members changes
  /// what is sent.
  /// </summary>
  public enum NHFLocalReset {
    NO_ACTION,
    RESET_ON_COMMS_UNHEALTHY
  }

  public enum PLLLockReference {
    INTERNAL,
    EXTERNAL_FIXED,
    EXTERNAL_AUTO,
    EXTERNAL_FAILOVER
  }

  /// <summary>
  /// Unlike the other enums, these members have explicit, non-consecutive values, so any conversion
  /// must use these numbers and not member positions.
  /// </summary>
  public enum PLLLockStatus {
    EXTERNAL_NOSIGNAL = 0x00,
    INTERNAL_UNLOCKED = 0x04,
    INTERNAL_LOCKED = 0x05,
    EXTERNAL_VALID_UNLOCKED = 0x08,
    EXTERNAL_LOCKED = 0x09
  }

  public enum TemperatureSensor {
    TEMP_SENSOR_1,
    TEMP_SENSOR_2
  }

  public enum UpdateClockSource {
    INTERNAL,
    EXTERNAL
  }
}

}
