/*
 * Wraps one native clock-generator settings record and keeps no managed copy of it. Each property
 * reads or writes the native field directly. The kHz, Percent and Degrees getters return wrappers
 * that do not own their memory and refer into this record. Polarity values cross the boundary as
 * int. Only an instance whose swigCMemOwn is true deletes the record, and it does so at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

/// <summary>
/// Settings of the controller's clock generator, sent by SystemFunc.ConfigureClockGenerator.
/// </summary>
public class ClockGenConfiguration : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record in Dispose or the finalizer.
  /// </summary>
  protected bool swigCMemOwn;

  internal ClockGenConfiguration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ClockGenConfiguration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ClockGenConfiguration obj) {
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

  ~ClockGenConfiguration() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears ownership before the delete and then zeroes the handle, so any later call returns
  /// without touching native memory.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ClockGenConfiguration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The setter passes the handle of the given kHz; a null value becomes a zero handle. The getter
  /// wraps the native field without ownership, so disposing the result frees nothing, and a null
  /// native pointer yields null.
  /// </summary>
  public kHz ClockFreq {
    set {
      iMSNETlibPINVOKE.ClockGenConfiguration_ClockFreq_set(swigCPtr, kHz.getCPtr(value));
    }
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ClockGenConfiguration_ClockFreq_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new kHz(cPtr, false);
    }
  }

  public Percent DutyCycle {
    set {
      iMSNETlibPINVOKE.ClockGenConfiguration_DutyCycle_set(swigCPtr, Percent.getCPtr(value));
    }
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ClockGenConfiguration_DutyCycle_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
    }
  }

  public Degrees OscPhase {
    set {
      iMSNETlibPINVOKE.ClockGenConfiguration_OscPhase_set(swigCPtr, Degrees.getCPtr(value));
    }
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ClockGenConfiguration_OscPhase_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
    }
  }

  /// <summary>
  /// The enum is passed as its int value and cast back to Polarity on read.
  /// </summary>
  public Polarity ClockPolarity {
    set {
      iMSNETlibPINVOKE.ClockGenConfiguration_ClockPolarity_set(swigCPtr, (int)value);
    }
    get {
      return (Polarity)iMSNETlibPINVOKE.ClockGenConfiguration_ClockPolarity_get(swigCPtr);
    }
  }

  /// <summary>
  /// Plain bool, read and written directly on the native record.
  /// </summary>
  public bool AlwaysOn {
    set {
      iMSNETlibPINVOKE.ClockGenConfiguration_AlwaysOn_set(swigCPtr, value);
    }
    get {
      return iMSNETlibPINVOKE.ClockGenConfiguration_AlwaysOn_get(swigCPtr);
    }
  }

  public bool GenerateTrigger {
    set {
      iMSNETlibPINVOKE.ClockGenConfiguration_GenerateTrigger_set(swigCPtr, value);
    }
    get {
      return iMSNETlibPINVOKE.ClockGenConfiguration_GenerateTrigger_get(swigCPtr);
    }
  }

  public Polarity TriggerPolarity {
    set {
      iMSNETlibPINVOKE.ClockGenConfiguration_TriggerPolarity_set(swigCPtr, (int)value);
    }
    get {
      return (Polarity)iMSNETlibPINVOKE.ClockGenConfiguration_TriggerPolarity_get(swigCPtr);
    }
  }

  /// <summary>
  /// Creates a native record owned by this wrapper.
  /// </summary>
  public ClockGenConfiguration() : this(iMSNETlibPINVOKE.new_ClockGenConfiguration(), true) {
  }

}

}
