/*
 * Presents the native list of found systems as a read-only enumerable of IMSSystem. Count asks
 * native code for the size on every call, and the indexer fetches a fresh owned copy of one item
 * and wraps it so the wrapper deletes that copy itself. The list's own native memory is deleted at
 * most once, by Dispose or the finalizer, and only when this wrapper owns it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace iMS {

/// <summary>
/// The systems a scan found. Each item read is an owned copy, so it stays valid after the list is disposed.
/// </summary>
public class IMSList : IDisposable, IEnumerable<IMSSystem> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IMSList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMSList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The flag is cleared before Dispose, so Dispose only
  /// drops the handle and does not delete, and the still-live pointer is returned. A wrapper that
  /// does not own its memory throws.
  /// </summary>
  internal static HandleRef swigRelease(IMSList obj) {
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

  ~IMSList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock and can repeat harmlessly: a zero handle ends it at once, and the owner flag
  /// is cleared before the delete, so a second call never deletes again.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_IMSList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int Count {
    get {
      return (int)iMSNETlibPINVOKE.IMSList_size(swigCPtr);
    }
  }

  public IMSSystem this[int index] {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.IMSList_getitemcopy(swigCPtr, index);
      // A native error raised during the copy becomes a managed exception here, before any wrapper
      // is made for the pointer.
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return new IMSSystem(cPtr, true);
    }
  }

  public IEnumerator<IMSSystem> GetEnumerator() {
    // Count is re-read on each pass, so the loop follows the current native size; every yielded
    // item is a new owned copy that the caller should dispose.
    for (int i = 0; i < Count; i++)
      yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

}

}
