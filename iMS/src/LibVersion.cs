/*
 * Wraps a native library-version object behind a HandleRef, and its static queries forward
 * straight to native entry points. Dispose, the finalizer and swigRelease all go through
 * Dispose(bool), which deletes the native object at most once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class LibVersion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LibVersion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LibVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. It throws unless this wrapper owns the native object, and it
  /// clears the flag first so that the Dispose call below only zeroes the handle instead of
  /// deleting. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(LibVersion obj) {
    if (obj != null) {      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~LibVersion() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_LibVersion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static int GetMajor() {
    int ret = iMSNETlibPINVOKE.LibVersion_GetMajor();
    return ret;
  }

  public static int GetMinor() {
    int ret = iMSNETlibPINVOKE.LibVersion_GetMinor();
    return ret;
  }

  public static int GetPatch() {
    int ret = iMSNETlibPINVOKE.LibVersion_GetPatch();
    return ret;
  }

  public static string GetVersion() {
    string ret = iMSNETlibPINVOKE.LibVersion_GetVersion();
    return ret;
  }

  public static bool IsAtLeast(int major, int minor, int patch) {
    bool ret = iMSNETlibPINVOKE.LibVersion_IsAtLeast(major, minor, patch);
    return ret;
  }

  /// <summary>
  /// This is the only query here that checks for a pending native exception, so an error raised
  /// while handling the name surfaces as a managed exception.
  /// </summary>
  public static bool HasFeature(string name) {
    bool ret = iMSNETlibPINVOKE.LibVersion_HasFeature(name);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LibVersion() : this(iMSNETlibPINVOKE.new_LibVersion(), true) {
  }

}

}
