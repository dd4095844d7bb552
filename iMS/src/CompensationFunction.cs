/*
 * Wraps a native compensation function whose storage and list operations come from the
 * DequeBase_CompensationTable base. The constructor hands the base an upcast pointer, so the two
 * classes hold separate handles to one native object. Dispose deletes through this class's handle
 * first, then lets the base clean up.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A named set of compensation tables (e.g. one global table or one per channel), held in a
/// project's CompensationFunctionList.
/// </summary>
public class CompensationFunction : DequeBase_CompensationTable {
  /// <summary>
  /// Handle of the derived native type, kept apart from the base's upcast handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, while swigCPtr keeps the unconverted
  /// pointer for this class's native calls.
  /// </summary>
  internal CompensationFunction(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.CompensationFunction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CompensationFunction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CompensationFunction obj) {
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

  /// <summary>
  /// swigCMemOwn, inherited from the base, is cleared before the delete. The base Dispose that
  /// follows therefore only zeroes its own handle and does not delete the object a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_CompensationFunction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CompensationFunction() : this(iMSNETlibPINVOKE.new_CompensationFunction__SWIG_0(), true) {
  }

  /// <summary>
  /// The new wrapper owns the native copy; a null arg0 is passed as a zero handle.
  /// </summary>
  public CompensationFunction(CompensationFunction arg0) : this(iMSNETlibPINVOKE.new_CompensationFunction__SWIG_1(CompensationFunction.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
