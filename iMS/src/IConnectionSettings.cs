/*
 * Wraps a native connection settings object that this wrapper does not delete. Disposing an
 * instance that owns its native object clears ownership and throws MethodAccessException instead.
 * No public constructor is shown, so instances come only through the internal pointer constructor.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

public class IConnectionSettings : IDisposable {
  private HandleRef swigCPtr;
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
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A non-owning instance just drops its handle. An owning one throws before the handle is
      // cleared, so the handle stays set and ownership is already false.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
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

} // namespace iMS
