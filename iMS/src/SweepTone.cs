/*
 * Each native field is exposed as a property that reads or writes native memory on every access,
 * so nothing is cached in C#. start and end cross as FAP handles, the ramp times convert between
 * TimeSpan and a native duration counted in seconds, and the enums cross as int. Only the public
 * constructor creates an owned object, which Dispose or the finalizer deletes once.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

/// <summary>
/// An enhanced tone for SignalPath: a sweep from start to end and back, with its ramp times, steps, mode and DAC scaling.
/// </summary>
public class SweepTone : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SweepTone(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SweepTone obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SweepTone obj) {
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

  ~SweepTone() {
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
          iMSNETlibPINVOKE.delete_SweepTone(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The getter wraps the returned pointer with ownership false, so disposing that FAP never
  /// deletes the native one; a zero pointer gives null.
  /// </summary>
  public FAP start {
    set {
      iMSNETlibPINVOKE.SweepTone_start_set(swigCPtr, FAP.getCPtr(value));
    }
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.SweepTone_start_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new FAP(cPtr, false);
    }
  }

  public FAP end {
    set {
      iMSNETlibPINVOKE.SweepTone_end_set(swigCPtr, FAP.getCPtr(value));
    }
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.SweepTone_end_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new FAP(cPtr, false);
    }
  }

  /// <summary>
  /// The setter stores TotalSeconds in a temporary UnitFloatDuration and passes its handle; the
  /// getter reads count() back as seconds. Example: 250 ms goes down as 0.25, and FromSeconds(0.25)
  /// returns 250 ms. A zero pointer reads as TimeSpan.Zero.
  /// </summary>
  public System.TimeSpan up_ramp {
    set {
      UnitFloatDuration tmp = new UnitFloatDuration(value.TotalSeconds);
      iMSNETlibPINVOKE.SweepTone_up_ramp_set(swigCPtr, UnitFloatDuration.getCPtr(tmp));
    }
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.SweepTone_up_ramp_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? System.TimeSpan.Zero : System.TimeSpan.FromSeconds(new UnitFloatDuration(cPtr, false).count());
    }
  }

  public System.TimeSpan down_ramp {
    set {
      UnitFloatDuration tmp = new UnitFloatDuration(value.TotalSeconds);
      iMSNETlibPINVOKE.SweepTone_down_ramp_set(swigCPtr, UnitFloatDuration.getCPtr(tmp));
    }
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.SweepTone_down_ramp_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? System.TimeSpan.Zero : System.TimeSpan.FromSeconds(new UnitFloatDuration(cPtr, false).count());
    }
  }

  public int n_steps {
    set {
      iMSNETlibPINVOKE.SweepTone_n_steps_set(swigCPtr, value);
    }
    get {
      return iMSNETlibPINVOKE.SweepTone_n_steps_get(swigCPtr);
    }
  }

  /// <summary>
  /// The enum crosses as its int value; an int outside the enum's members still casts back without
  /// error.
  /// </summary>
  public ENHANCED_TONE_MODE mode {
    set {
      iMSNETlibPINVOKE.SweepTone_mode_set(swigCPtr, (int)value);
    }
    get {
      return (ENHANCED_TONE_MODE)iMSNETlibPINVOKE.SweepTone_mode_get(swigCPtr);
    }
  }

  public DAC_CURRENT_REFERENCE scaling {
    set {
      iMSNETlibPINVOKE.SweepTone_scaling_set(swigCPtr, (int)value);
    }
    get {
      return (DAC_CURRENT_REFERENCE)iMSNETlibPINVOKE.SweepTone_scaling_get(swigCPtr);
    }
  }

  public SweepTone() : this(iMSNETlibPINVOKE.new_SweepTone(), true) {
  }

}

}
