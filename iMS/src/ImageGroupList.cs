/*
 * Wraps a native list of image groups, adding only construction and disposal to its list base.
 * Like ImageGroup, it gives the upcast pointer to the base and keeps its own in swigCPtr,
 * releasing its own first.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class ImageGroupList : ListBase_ImageGroup {
  private HandleRef swigCPtr;

  internal ImageGroupList(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.ImageGroupList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageGroupList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ImageGroupList obj) {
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
  /// base.Dispose runs even when this handle is already zero, so the base gets its own chance to
  /// clean up.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImageGroupList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The list created here is owned, so Dispose deletes it.
  /// </summary>
  public ImageGroupList() : this(iMSNETlibPINVOKE.new_ImageGroupList(), true) {
  }

}

}
