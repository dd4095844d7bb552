/*
 * Holds a handle to a native connection-settings object that this wrapper cannot delete. If the
 * wrapper owns its pointer, Dispose clears swigCMemOwn and then throws MethodAccessException. A
 * wrapper that does not own its pointer only drops the handle.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class IConnectionSettings : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IConnectionSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IConnectionSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IConnectionSettings obj) {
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

  ~IConnectionSettings() {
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
          // The throw leaves before the reset below, so swigCPtr stays set. A later Dispose finds
          // the flag already cleared and only zeroes the handle.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  private void SwigDirectorConnect() {
    iMSNETlibPINVOKE.IConnectionSettings_director_connect(swigCPtr);
  }

}
}
