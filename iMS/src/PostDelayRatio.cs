/*
 * Exposes a native ratio through two static integers, num and den, read from native code on every
 * access. An instance holds only its handle and is disposed like the other wrappers. The shown
 * code uses none of an instance's state.
 */
namespace iMS {
  using System;
  using System.Runtime.InteropServices;

  public class PostDelayRatio : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal PostDelayRatio(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(PostDelayRatio obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(PostDelayRatio obj) {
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

    ~PostDelayRatio() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means already disposed or never assigned, so repeated Dispose calls do
        // nothing.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            iMSNETlibPINVOKE.delete_PostDelayRatio(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Static, so no instance is needed; the numerator is fetched afresh on each read instead of
    /// being cached.
    /// </summary>
    public static int num {
      get {
        int ret = iMSNETlibPINVOKE.PostDelayRatio_num_get();
        return ret;
      } 
    }

    /// <summary>
    /// Read together with num to form the ratio. Any division by den is left to the caller.
    /// </summary>
    public static int den {
      get {
        int ret = iMSNETlibPINVOKE.PostDelayRatio_den_get();
        return ret;
      } 
    }

    /// <summary>
    /// Creating an instance allocates an owned native object even though num and den never use it.
    /// </summary>
    public PostDelayRatio() : this(iMSNETlibPINVOKE.new_PostDelayRatio(), true) {
    }

  }

}
