/*
 * Wraps a native 16-bit delay count. Instances are built empty, copied from another PostDelay, or
 * built from a raw count. count reads the value back from native code. Ownership and disposal use
 * the owned-handle scheme shared by the other wrappers.
 */
namespace iMS {
  using System;
  using System.Runtime.InteropServices;

  public class PostDelay : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal PostDelay(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(PostDelay obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(PostDelay obj) {
      if (obj != null) {
        // Only an owning wrapper can give up its pointer; the flag is cleared first so Dispose
        // skips the native delete.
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

    ~PostDelay() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Finalization is suppressed because the native object is already gone, and a second Dispose
      // would find a zero handle anyway.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            iMSNETlibPINVOKE.delete_PostDelay(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public PostDelay() : this(iMSNETlibPINVOKE.new_PostDelay__SWIG_0(), true) {
    }

    public PostDelay(PostDelay arg0) : this(iMSNETlibPINVOKE.new_PostDelay__SWIG_1(PostDelay.getCPtr(arg0)), true) {
      // Any error raised during the native copy is rethrown here as a managed exception.
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The ushort limits the raw count to 0 to 65535 before it reaches native code.
    /// </summary>
    public PostDelay(ushort r) : this(iMSNETlibPINVOKE.new_PostDelay__SWIG_2(r), true) {
    }

    /// <summary>
    /// The value comes straight from the native object on every call; nothing is cached in the
    /// wrapper.
    /// </summary>
    public ushort count() {
      ushort ret = iMSNETlibPINVOKE.PostDelay_count(swigCPtr);
      return ret;
    }

  }

}
