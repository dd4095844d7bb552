/*
 * Managed handle for a native controller object. The public constructor creates a native object
 * and owns it, and the internal constructor wraps a given pointer with ownership chosen by the
 * caller. Each query passes swigCPtr to iMSNETlibPINVOKE, and Dispose or the finalizer deletes the
 * native object only when owned.
 */
namespace iMS
{

using System;
using System.Runtime.InteropServices;

public class IMSController : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IMSController(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMSController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller by clearing the flag before Dispose, so the native
  /// controller is not deleted. It throws when not owned and returns a zero handle for null.
  /// </summary>
  internal static HandleRef swigRelease(IMSController obj) {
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

  ~IMSController() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Called from both Dispose and the finalizer. Zeroing the handle turns any repeat call into a
  /// no-op, and the lock stops two concurrent callers from both deleting.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_IMSController(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SWIGTYPE_p_iMS__IMSController__Capabilities GetCap() {
    // The capabilities wrapper owns its native object, so disposing it deletes it. GetVersion,
    // ImgTable and Interfaces instead return wrappers that do not own theirs.
    SWIGTYPE_p_iMS__IMSController__Capabilities ret = new SWIGTYPE_p_iMS__IMSController__Capabilities(iMSNETlibPINVOKE.IMSController_GetCap(swigCPtr), true);
    return ret;
  }

  public string Description() {
    string ret = iMSNETlibPINVOKE.IMSController_Description(swigCPtr);
    return ret;
  }

  public string Model() {
    string ret = iMSNETlibPINVOKE.IMSController_Model(swigCPtr);
    return ret;
  }

  public FWVersion GetVersion() {
    FWVersion ret = new FWVersion(iMSNETlibPINVOKE.IMSController_GetVersion(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_ImageTable ImgTable() {
    SWIGTYPE_p_ImageTable ret = new SWIGTYPE_p_ImageTable(iMSNETlibPINVOKE.IMSController_ImgTable(swigCPtr), false);
    return ret;
  }

  public bool IsValid() {
    bool ret = iMSNETlibPINVOKE.IMSController_IsValid(swigCPtr);
    return ret;
  }

  public StringList Interfaces() {
    StringList ret = new StringList(iMSNETlibPINVOKE.IMSController_Interfaces(swigCPtr), false);
    return ret;
  }

  public IMSController() : this(iMSNETlibPINVOKE.new_IMSController(), true) {
  }

}

}
