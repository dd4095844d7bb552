/*
 * Wraps one native compensation point holding an amplitude, a phase, an unsigned digital sync
 * value and a floating analog sync value. The constructors build the point from unit wrappers, or
 * copy another point, and rethrow any pending native exception. Amplitude and Phase return
 * wrappers that do not own their memory and refer into the point. SyncDig and SyncAnlg pass plain
 * values.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One point of a compensation table: amplitude, phase, and the digital and analog sync values.
/// </summary>
public class CompensationPoint : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native point.
  /// </summary>
  protected bool swigCMemOwn;

  internal CompensationPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CompensationPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer while leaving this wrapper disposed and non-owning. Throws when the
  /// wrapper never owned the point.
  /// </summary>
  internal static HandleRef swigRelease(CompensationPoint obj) {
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

  ~CompensationPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroes the handle after the first call, so repeated disposal does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_CompensationPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CompensationPoint() : this(iMSNETlibPINVOKE.new_CompensationPoint__SWIG_0(), true) {
  }

  /// <summary>
  /// Passes the Percent and Degrees handles to native construction; a null argument becomes a zero
  /// handle.
  /// </summary>
  public CompensationPoint(Percent ampl, Degrees phase) : this(iMSNETlibPINVOKE.new_CompensationPoint__SWIG_1(Percent.getCPtr(ampl), Degrees.getCPtr(phase)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationPoint(Percent ampl, Degrees phase, uint sync_dig, double sync_anlg) : this(iMSNETlibPINVOKE.new_CompensationPoint__SWIG_2(Percent.getCPtr(ampl), Degrees.getCPtr(phase), sync_dig, sync_anlg), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native point from the native point of arg0.
  /// </summary>
  public CompensationPoint(CompensationPoint arg0) : this(iMSNETlibPINVOKE.new_CompensationPoint__SWIG_3(CompensationPoint.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter wraps native memory without ownership; a null native pointer yields null.
  /// </summary>
  public Percent Amplitude {
    set {
      iMSNETlibPINVOKE.CompensationPoint_Amplitude_set(swigCPtr, Percent.getCPtr(value));
    }
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.CompensationPoint_Amplitude_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
    }
  }

  public Degrees Phase {
    set {
      iMSNETlibPINVOKE.CompensationPoint_Phase_set(swigCPtr, Degrees.getCPtr(value));
    }
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.CompensationPoint_Phase_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
    }
  }

  /// <summary>
  /// Plain unsigned value, read and written directly on the native point.
  /// </summary>
  public uint SyncDig {
    set {
      iMSNETlibPINVOKE.CompensationPoint_SyncDig_set(swigCPtr, value);
    }
    get {
      return iMSNETlibPINVOKE.CompensationPoint_SyncDig_get(swigCPtr);
    }
  }

  public double SyncAnlg {
    set {
      iMSNETlibPINVOKE.CompensationPoint_SyncAnlg_set(swigCPtr, value);
    }
    get {
      return iMSNETlibPINVOKE.CompensationPoint_SyncAnlg_get(swigCPtr);
    }
  }

}

}
