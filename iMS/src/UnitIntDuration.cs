/*
 * Wraps a native duration that holds an int count. It can be built by default, copied from another
 * instance, or made from an int r, and count() reads the value back. The public constructors own
 * the native object, and it is deleted once through Dispose or the finalizer.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;

public class UnitIntDuration : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UnitIntDuration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UnitIntDuration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases ownership to the caller: the flag is cleared first, so the following Dispose zeroes
  /// the handle without deleting the native duration.
  /// </summary>
  internal static HandleRef swigRelease(UnitIntDuration obj) {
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

  ~UnitIntDuration() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops an explicit Dispose and the finalizer from both deleting; the handle is zeroed
  /// whether or not it was owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_UnitIntDuration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UnitIntDuration() : this(iMSNETlibPINVOKE.new_UnitIntDuration__SWIG_0(), true) {
  }

  public UnitIntDuration(UnitIntDuration arg0) : this(iMSNETlibPINVOKE.new_UnitIntDuration__SWIG_1(UnitIntDuration.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// r is passed unchanged, and this overload does not check for a pending native error.
  /// </summary>
  public UnitIntDuration(int r) : this(iMSNETlibPINVOKE.new_UnitIntDuration__SWIG_2(r), true) {
  }

  public int count() {
    int ret = iMSNETlibPINVOKE.UnitIntDuration_count(swigCPtr);
    return ret;
  }

}

}
