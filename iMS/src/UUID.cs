/*
 * Wraps a native byte sequence used as a UUID and gives container-style access: size, empty,
 * indexed get and set, front, back, fill, swap and a string form. Each method forwards swigCPtr to
 * iMSNETlibPINVOKE. The two public constructors make owned native objects, one default and one
 * copied from another UUID.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;

public class UUID : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UUID(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UUID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the native pointer to the caller and clears ownership before Dispose, so the UUID is
  /// not deleted; throws if this wrapper does not own it.
  /// </summary>
  internal static HandleRef swigRelease(UUID obj) {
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

  ~UUID() {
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
          iMSNETlibPINVOKE.delete_UUID(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UUID() : this(iMSNETlibPINVOKE.new_UUID__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies arg0 in native code; a null arg0 passes a zero handle, and any resulting native error
  /// is rethrown.
  /// </summary>
  public UUID(UUID arg0) : this(iMSNETlibPINVOKE.new_UUID__SWIG_1(UUID.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = iMSNETlibPINVOKE.UUID_empty(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = iMSNETlibPINVOKE.UUID_size(swigCPtr);
    return ret;
  }

  public void swap(UUID v) {
    // Exchanges contents with v in native code; this is the only accessor here that checks for a
    // pending native error.
    iMSNETlibPINVOKE.UUID_swap(swigCPtr, UUID.getCPtr(v));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// n is passed straight to native code with no bounds check on this side.
  /// </summary>
  public byte get(uint n) {
    byte ret = iMSNETlibPINVOKE.UUID_get(swigCPtr, n);
    return ret;
  }

  public void set(uint n, byte val) {
    iMSNETlibPINVOKE.UUID_set(swigCPtr, n, val);
  }

  public byte front() {
    byte ret = iMSNETlibPINVOKE.UUID_front(swigCPtr);
    return ret;
  }

  public byte back() {
    byte ret = iMSNETlibPINVOKE.UUID_back(swigCPtr);
    return ret;
  }

  public void fill(byte u) {
    iMSNETlibPINVOKE.UUID_fill(swigCPtr, u);
  }

  /// <summary>
  /// The text form comes entirely from native code.
  /// </summary>
  public string __str__() {
    string ret = iMSNETlibPINVOKE.UUID___str__(swigCPtr);
    return ret;
  }

}

}
