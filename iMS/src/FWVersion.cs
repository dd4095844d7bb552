/*
 * Wraps a native firmware version record. The constructor asks native code for a new object and
 * takes ownership of it. The major, minor and revision properties read from that object on every
 * access, and Dispose or the finalizer deletes it once.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

public class FWVersion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FWVersion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FWVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller. Ownership is cleared before Dispose so the object is
  /// not deleted, and the old handle is returned. Null gives a zero handle, and a wrapper that does
  /// not own its object throws.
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
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Zeroing the handle turns any later Dispose, including the finalizer's, into a no-op.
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
        return iMSNETlibPINVOKE.FWVersion_major_get(swigCPtr);
      }
  }

  public int minor {
      get {
        return iMSNETlibPINVOKE.FWVersion_minor_get(swigCPtr);
      }
  }

  public int revision {
      get {
        return iMSNETlibPINVOKE.FWVersion_revision_get(swigCPtr);
      }
  }

  public FWVersion() : this(iMSNETlibPINVOKE.new_FWVersion(), true) {
  }

}

} // namespace iMS
