/*
 * Wraps a native array of TBEntry values and forwards size, swap, element access and fill to
 * iMSNETlibPINVOKE. It uses the same ownership scheme as the other wrappers: swigCMemOwn decides
 * whether Dispose or the finalizer deletes the native array, and swigRelease gives that duty away.
 * Elements come back as non-owning TBEntry wrappers, so disposing one never frees native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class TBArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TBArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TBArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(TBArray obj) {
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

  ~TBArray() {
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
          iMSNETlibPINVOKE.delete_TBArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public TBArray() : this(iMSNETlibPINVOKE.new_TBArray__SWIG_0(), true) {
  }

  /// <summary>
  /// Copy constructor: a null arg0 crosses as a zero handle, and any exception the native side
  /// leaves pending is thrown once construction returns.
  /// </summary>
  public TBArray(TBArray arg0) : this(iMSNETlibPINVOKE.new_TBArray__SWIG_1(TBArray.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    return iMSNETlibPINVOKE.TBArray_empty(swigCPtr);
  }

  public uint size() {
    return iMSNETlibPINVOKE.TBArray_size(swigCPtr);
  }

  /// <summary>
  /// Exchanges contents with v; a null v passes a zero handle, and a pending native exception is
  /// thrown.
  /// </summary>
  public void swap(TBArray v) {
    iMSNETlibPINVOKE.TBArray_swap(swigCPtr, TBArray.getCPtr(v));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper has ownership false, so its Dispose clears the handle without deleting
  /// anything; front and back below behave the same way. n is not range-checked on the managed
  /// side.
  /// </summary>
  public TBEntry get(uint n) {
    return new TBEntry(iMSNETlibPINVOKE.TBArray_get(swigCPtr, n), false);
  }

  public void set(uint n, TBEntry val) {
    iMSNETlibPINVOKE.TBArray_set(swigCPtr, n, TBEntry.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public TBEntry front() {
    return new TBEntry(iMSNETlibPINVOKE.TBArray_front(swigCPtr), false);
  }

  public TBEntry back() {
    return new TBEntry(iMSNETlibPINVOKE.TBArray_back(swigCPtr), false);
  }

  /// <summary>
  /// u is passed by handle, and a pending native exception is thrown after the call.
  /// </summary>
  public void fill(TBEntry u) {
    iMSNETlibPINVOKE.TBArray_fill(swigCPtr, TBEntry.getCPtr(u));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
