/*
 * Wraps a native list of tone buffers and reuses ListBase_ToneBuffer for the list operations. The
 * base receives an upcast pointer to the same native object. This class keeps the derived pointer
 * and uses it for deletion.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;

public class ToneBufferList : ListBase_ToneBuffer {
  private HandleRef swigCPtr;

  internal ToneBufferList(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.ToneBufferList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ToneBufferList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: the ownership flag is cleared before Dispose, so the native list
  /// survives and its derived pointer is returned; throws when not owned.
  /// </summary>
  internal static HandleRef swigRelease(ToneBufferList obj) {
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
  /// Deletes through the derived pointer first and then runs the base Dispose. swigCMemOwn is
  /// already false by then, so a base that checks that flag sees the object as no longer owned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ToneBufferList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ToneBufferList() : this(iMSNETlibPINVOKE.new_ToneBufferList(), true) {
  }

}

}
