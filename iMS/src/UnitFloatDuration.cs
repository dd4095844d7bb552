/*
 * Wraps a native duration that holds a double count. It can be built by default, copied from
 * another instance, or made from a value r, and count() reads the value back. The public
 * constructors own the native object, and Dispose or the finalizer deletes it once.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;

public class UnitFloatDuration : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UnitFloatDuration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UnitFloatDuration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership without deleting: the flag is cleared before Dispose, which then only
  /// zeroes the handle, and the original pointer is returned.
  /// </summary>
  internal static HandleRef swigRelease(UnitFloatDuration obj) {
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

  ~UnitFloatDuration() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops an explicit Dispose and the finalizer from deleting twice; zeroing the handle
  /// makes later disposals no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_UnitFloatDuration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public UnitFloatDuration() : this(iMSNETlibPINVOKE.new_UnitFloatDuration__SWIG_0(), true) {
  }

  public UnitFloatDuration(UnitFloatDuration arg0) : this(iMSNETlibPINVOKE.new_UnitFloatDuration__SWIG_1(UnitFloatDuration.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// r is handed to native code unchanged, and no pending-error check follows this constructor.
  /// </summary>
  public UnitFloatDuration(double r) : this(iMSNETlibPINVOKE.new_UnitFloatDuration__SWIG_2(r), true) {
  }

  /// <summary>
  /// Returns the stored double as native code reports it.
  /// </summary>
  public double count() {
    double ret = iMSNETlibPINVOKE.UnitFloatDuration_count(swigCPtr);
    return ret;
  }

}

}
