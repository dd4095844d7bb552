/*
 * Drives the transfer of an iMSImage to an IMSSystem through a native downloader. The constructor
 * binds both, and SetFormat passes an ImageFormat. StartDownload and StartVerify return the native
 * result as a bool, and GetVerifyError reads back an integer. Callers subscribe IEventHandler
 * objects per integer message code to receive its events.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

public class ImageDownload : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ImageDownload(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageDownload obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ImageDownload obj) {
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

  ~ImageDownload() {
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
          iMSNETlibPINVOKE.delete_ImageDownload(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A native exception raised during construction is rethrown here. The constructor and SetFormat
  /// are the only members of this class that check for one.
  /// </summary>
  public ImageDownload(IMSSystem ims, iMSImage img) : this(iMSNETlibPINVOKE.new_ImageDownload(IMSSystem.getCPtr(ims), iMSImage.getCPtr(img)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFormat(ImageFormat fmt) {
    iMSNETlibPINVOKE.ImageDownload_SetFormat(swigCPtr, ImageFormat.getCPtr(fmt));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool StartDownload() {
    return iMSNETlibPINVOKE.ImageDownload_StartDownload(swigCPtr);
  }

  public bool StartVerify() {
    return iMSNETlibPINVOKE.ImageDownload_StartVerify(swigCPtr);
  }

  public int GetVerifyError() {
    return iMSNETlibPINVOKE.ImageDownload_GetVerifyError(swigCPtr);
  }

  /// <summary>
  /// Only the handler's native pointer is passed, and this object keeps no reference to the
  /// handler. Keeping the handler, and with it its delegates, reachable is left to the caller. A
  /// null handler sends a zero pointer.
  /// </summary>
  public void ImageDownloadEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.ImageDownload_ImageDownloadEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  /// <summary>
  /// Takes the same message code and handler that were used to subscribe.
  /// </summary>
  public void ImageDownloadEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.ImageDownload_ImageDownloadEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

}

} // namespace iMS
