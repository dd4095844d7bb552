/*
 * Wraps a native firmware-version object behind a handle. The public constructor creates a native
 * object that this wrapper owns. The major, minor and revision getters each read one field through
 * iMSNETlibPINVOKE on every access and cache nothing. swigCMemOwn decides whether Dispose or the
 * finalizer deletes the native object, and swigRelease gives that duty away.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;
public class FWVersion : IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; the internal constructor can set it
  /// false to wrap memory held elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal FWVersion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FWVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership moves out by clearing the flag before Dispose, so Dispose drops the handle without
  /// deleting, and the caller gets the still-live pointer back.
  /// </summary>
  internal static HandleRef swigRelease(FWVersion obj) {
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

  ~FWVersion() {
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
          iMSNETlibPINVOKE.delete_FWVersion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  public int major {
    get {
      int ret = iMSNETlibPINVOKE.FWVersion_major_get(swigCPtr);
      return ret;
    } 
  }

  public int minor {
    get {
      int ret = iMSNETlibPINVOKE.FWVersion_minor_get(swigCPtr);
      return ret;
    } 
  }

  public int revision {
    get {
      int ret = iMSNETlibPINVOKE.FWVersion_revision_get(swigCPtr);
      return ret;
    }
  }

  public FWVersion() : this(iMSNETlibPINVOKE.new_FWVersion(), true) {
  }
}
}
