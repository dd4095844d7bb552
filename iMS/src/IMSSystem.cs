/*
 * Wraps one native system handle. Connect opens the link, Open reports whether it is open, Ctlr
 * returns the controller object and ConnPort the port text, and each value is read live from
 * native code on every access. A wrapper created as owner deletes the native object once, when
 * disposed or finalized. Through swigRelease the pointer can instead be handed back to native code
 * without being deleted.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

/// <summary>
/// The handle of one controller found by ConnectionList.Scan or Find; pass it to the classes that talk to the controller.
/// </summary>
public class IMSSystem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IMSSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so a null IMSSystem reaches native calls as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(IMSSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IMSSystem obj) {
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

  ~IMSSystem() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not consulted, so the finalizer path also deletes native memory; the
  /// lock and the zero-handle test keep it to one delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_IMSSystem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void Connect() {
    iMSNETlibPINVOKE.IMSSystem_Connect(swigCPtr);
    // Only Connect turns a pending native error into a managed exception; Disconnect below does no
    // such check.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Disconnect() {
    iMSNETlibPINVOKE.IMSSystem_Disconnect(swigCPtr);
  }

  public bool Open {
    get {
      return iMSNETlibPINVOKE.IMSSystem_Open_get(swigCPtr);
    }
  }

  public IMSController Ctlr {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.IMSSystem_Ctlr_get(swigCPtr);
      // The controller wrapper never owns its memory, so disposing it frees nothing and its use
      // depends on this system staying alive. A native null yields null.
      return (cPtr == IntPtr.Zero) ? null : new IMSController(cPtr, false);
    }
  }

  public string ConnPort {
    get {
      return iMSNETlibPINVOKE.IMSSystem_ConnPort_get(swigCPtr);
    }
  }

}

}
