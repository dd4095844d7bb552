/*
 * Drives the transfer of an ImageSequence to an IMSSystem through a native download object built
 * from both. Download runs the transfer, either with an explicit asynchronous flag or with the
 * native default. StartDownload is a separate native entry point. Progress and result events are
 * delivered to IEventHandler objects subscribed per message id, and the native side reports
 * outcomes through bool returns.
 */
namespace iMS {
  using System;
  using System.Runtime.InteropServices;

  public class SequenceDownload : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal SequenceDownload(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SequenceDownload obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(SequenceDownload obj) {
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

    ~SequenceDownload() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            iMSNETlibPINVOKE.delete_SequenceDownload(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Both arguments are passed as native pointers; a null one becomes a zero pointer. A native
    /// error during construction is rethrown as an exception.
    /// </summary>
    public SequenceDownload(IMSSystem ims, ImageSequence seq) : this(iMSNETlibPINVOKE.new_SequenceDownload(IMSSystem.getCPtr(ims), ImageSequence.getCPtr(seq)), true) {
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The flag is forwarded unchanged. The bool is the native call's result and no exception check
    /// follows it.
    /// </summary>
    public bool Download(bool asynchronous) {
      bool ret = iMSNETlibPINVOKE.SequenceDownload_Download__SWIG_0(swigCPtr, asynchronous);
      return ret;
    }

    /// <summary>
    /// The overload with no argument lets the native side choose the mode.
    /// </summary>
    public bool Download() {
      bool ret = iMSNETlibPINVOKE.SequenceDownload_Download__SWIG_1(swigCPtr);
      return ret;
    }

    public bool StartDownload() {
      bool ret = iMSNETlibPINVOKE.SequenceDownload_StartDownload(swigCPtr);
      return ret;
    }

    public void SequenceDownloadEventSubscribe(int message, IEventHandler handler) {
      // The message id selects the event type; the handler reaches native code only as its
      // pointer.
      iMSNETlibPINVOKE.SequenceDownload_SequenceDownloadEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
    }

    public void SequenceDownloadEventUnsubscribe(int message, IEventHandler handler) {
      // Unsubscribing takes the same message id and handler pair that was used to subscribe.
      iMSNETlibPINVOKE.SequenceDownload_SequenceDownloadEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
    }

  }

}
