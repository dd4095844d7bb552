/*
 * Gives managed code a static native list of device names through GetList. Instances come only
 * from the internal constructor, and an owning instance cannot free its native object here.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class AODeviceList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AODeviceList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AODeviceList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(AODeviceList obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~AODeviceList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// When the wrapper owns its pointer, disposal throws MethodAccessException after clearing the
  /// flag, leaving the handle set; a second call then finds the flag false and just zeroes the
  /// handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The StringList is non-owning, so disposing it leaves the native list intact.
  /// </summary>
  public static StringList GetList() {
    StringList ret = new StringList(iMSNETlibPINVOKE.AODeviceList_GetList(), false);
    return ret;
  }

}

}
