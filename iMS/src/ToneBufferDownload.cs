/*
 * Wraps a native tone-buffer download object so .NET code can send a ToneBuffer to an IMSSystem,
 * verify it, subscribe to its events and store it to a file. Each call passes swigCPtr to the
 * matching iMSNETlibPINVOKE entry point. The public constructor makes this wrapper the owner of
 * the native object, which Dispose or the finalizer then deletes once. Calls that can raise native
 * errors check the pending-exception slot afterwards and rethrow what they find.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;

public class ToneBufferDownload : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; it is cleared before deletion, so a
  /// repeated Dispose does not delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal ToneBufferDownload(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ToneBufferDownload obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller: the flag is cleared before Dispose, so Dispose only
  /// zeroes the handle and the returned pointer stays live. Throws if this wrapper never owned it;
  /// a null argument yields a null handle.
  /// </summary>
  internal static HandleRef swigRelease(ToneBufferDownload obj) {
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

  ~ToneBufferDownload() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from both deleting. The handle is zeroed
  /// even when it is not owned, so later calls pass a null handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ToneBufferDownload(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ToneBufferDownload(IMSSystem ims, ToneBuffer tbl) : this(iMSNETlibPINVOKE.new_ToneBufferDownload(IMSSystem.getCPtr(ims), ToneBuffer.getCPtr(tbl)), true) {
    // The native constructor records errors instead of throwing across the boundary; by this point
    // the wrapper already owns the pointer, so the throw leaves cleanup to the finalizer.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool StartDownload() {
    bool ret = iMSNETlibPINVOKE.ToneBufferDownload_StartDownload(swigCPtr);
    return ret;
  }

  public bool StartVerify() {
    bool ret = iMSNETlibPINVOKE.ToneBufferDownload_StartVerify(swigCPtr);
    return ret;
  }

  public int GetVerifyError() {
    int ret = iMSNETlibPINVOKE.ToneBufferDownload_GetVerifyError(swigCPtr);
    return ret;
  }

  public void ToneBufferDownloadEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.ToneBufferDownload_ToneBufferDownloadEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public void ToneBufferDownloadEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.ToneBufferDownload_ToneBufferDownloadEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  /// <summary>
  /// def is passed to native code as its int value; any native error raised while storing is
  /// rethrown before the int result is returned.
  /// </summary>
  public int Store(string FileName, FileDefault def) {
    int ret = iMSNETlibPINVOKE.ToneBufferDownload_Store__SWIG_0(swigCPtr, FileName, (int)def);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Store(string FileName) {
    int ret = iMSNETlibPINVOKE.ToneBufferDownload_Store__SWIG_1(swigCPtr, FileName);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
