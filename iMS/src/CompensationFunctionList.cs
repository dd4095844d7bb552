/*
 * Wraps a native list of compensation functions whose list operations come from
 * ListBase_CompensationFunction. The base holds an upcast handle and this class holds its own.
 * Disposal deletes once, through the derived handle.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The project's list of compensation functions.
/// </summary>
public class CompensationFunctionList : ListBase_CompensationFunction {
  private HandleRef swigCPtr;

  /// <summary>
  /// Gives the base the upcast pointer and keeps the derived pointer in swigCPtr.
  /// </summary>
  internal CompensationFunctionList(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.CompensationFunctionList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CompensationFunctionList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CompensationFunctionList obj) {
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
  /// Clearing the shared swigCMemOwn before base.Dispose keeps the base from deleting the same list
  /// again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_CompensationFunctionList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an empty native list owned by this wrapper.
  /// </summary>
  public CompensationFunctionList() : this(iMSNETlibPINVOKE.new_CompensationFunctionList(), true) {
  }

}

}
