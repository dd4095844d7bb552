/*
 * Read-only view of a native capabilities record. Each property fetches one field through
 * iMSNETlibPINVOKE on every read, so no value is cached in managed memory. The ownership flag
 * decides whether Dispose or the finalizer deletes the native record.
 */
namespace iMS
{

using System;
using System.Runtime.InteropServices;

public class IMSControllerCapabilities : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IMSControllerCapabilities(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMSControllerCapabilities obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes the native pointer to a new owner. Ownership is cleared before Dispose so the record is
  /// not deleted. It throws if the record was not owned, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(IMSControllerCapabilities obj) {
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
  /// Runs only when Dispose was not called first, and then deletes the native record if it is
  /// owned.
  /// </summary>
  ~IMSControllerCapabilities() {
    Dispose(false);
  }

  public void Dispose() {
    // Dispose(true) frees the native object, so the finalizer is not needed.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps two concurrent callers from deleting the same record twice. Zeroing the handle
  /// turns any later call into a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_IMSControllerCapabilities(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int nSynthInterfaces { get {
      int ret = iMSNETlibPINVOKE.IMSControllerCapabilities_nSynthInterfaces_get(swigCPtr);
      return ret;
    } 
  }

  public bool FastImageTransfer { get {
      bool ret = iMSNETlibPINVOKE.IMSControllerCapabilities_FastImageTransfer_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxImageSize { get {
      int ret = iMSNETlibPINVOKE.IMSControllerCapabilities_MaxImageSize_get(swigCPtr);
      return ret;
    } 
  }

  public bool SimultaneousPlayback { get {
      bool ret = iMSNETlibPINVOKE.IMSControllerCapabilities_SimultaneousPlayback_get(swigCPtr);
      return ret;
    } 
  }

  public double MaxImageRate { get {
      double ret = iMSNETlibPINVOKE.IMSControllerCapabilities_MaxImageRate_get(swigCPtr);
      return ret;
    } 
  }

  public bool RemoteUpgrade { get {
      bool ret = iMSNETlibPINVOKE.IMSControllerCapabilities_RemoteUpgrade_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a fresh native record that this wrapper owns.
  /// </summary>
  public IMSControllerCapabilities() : this(iMSNETlibPINVOKE.new_IMSControllerCapabilities(), true) {
  }

}

}
