/*
 * Wraps a native nanosecond count behind a managed handle and a flag that says whether this
 * wrapper must free the native object. Public constructors create a native object that the wrapper
 * owns. The internal constructor adopts an existing pointer with whatever ownership the caller
 * passes. swigRelease hands the pointer to native code by clearing ownership before disposing, so
 * the object survives.
 */
namespace iMS {
  using System;
  using System.Runtime.InteropServices;

  public class NanoSeconds : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True only while this wrapper is responsible for deleting the native object; Dispose clears
    /// it before deleting.
    /// </summary>
    protected bool swigCMemOwn;

    internal NanoSeconds(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(NanoSeconds obj) {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
      // managed exception.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(NanoSeconds obj) {
      if (obj != null) {
        // Releasing a borrowed pointer would leave two parties believing they own it, so only
        // owned memory can be handed over.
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

    ~NanoSeconds() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // Dispose runs at most once in effect: after the first run the handle is zero. The lock
        // keeps an explicit Dispose and the finalizer from deleting the same object concurrently.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            iMSNETlibPINVOKE.delete_NanoSeconds(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public NanoSeconds() : this(iMSNETlibPINVOKE.new_NanoSeconds__SWIG_0(), true) {
    }

    public NanoSeconds(NanoSeconds arg0) : this(iMSNETlibPINVOKE.new_NanoSeconds__SWIG_1(NanoSeconds.getCPtr(arg0)), true) {
      // Native errors from the copy are queued rather than thrown across the boundary; this
      // rethrows them once the wrapper exists.
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    }

    public NanoSeconds(ulong r) : this(iMSNETlibPINVOKE.new_NanoSeconds__SWIG_2(r), true) {
    }

    public ulong count() {
      ulong ret = iMSNETlibPINVOKE.NanoSeconds_count(swigCPtr);
      return ret;
    }

  }

}
