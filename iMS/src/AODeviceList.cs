/*
 * Reads a list of names held by the native library: GetList returns a StringList wrapper that does
 * not own its native memory, so disposing that list deletes nothing. Instances hold the same
 * handle and ownership fields as the other wrappers. When an instance owns its pointer, however,
 * Dispose throws MethodAccessException instead of deleting it.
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
        throw new ApplicationException("Cannot release ownership as memory is not owned");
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
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// On the owning path the throw comes before the handle is zeroed, so only a non-owning instance
  /// ends with a zero handle.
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
  /// Static, and needs no instance handle.
  /// </summary>
  public static StringList GetList() {
    return new StringList(iMSNETlibPINVOKE.AODeviceList_GetList(), false);
  }

}

}
