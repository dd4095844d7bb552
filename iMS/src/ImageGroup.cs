/*
 * Wraps a native image group, a deque of images with descriptive text fields and an attached
 * sequence. The wrapper holds two handles to one native object. The base class receives the upcast
 * pointer, while swigCPtr keeps the group's own, and Dispose releases the group's handle before
 * calling the base. The string properties and the name and copy-style constructors check a
 * pending-exception flag after the native call and rethrow any error raised there.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class ImageGroup : DequeBase_Image {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor runs first with the upcast pointer; swigCMemOwn is inherited from the
  /// base, not declared in this class.
  /// </summary>
  internal ImageGroup(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.ImageGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ImageGroup obj) {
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
  /// The group is deleted through its own handle first; base.Dispose then runs inside the same
  /// lock, even when this handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImageGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ImageGroup(string name) : this(iMSNETlibPINVOKE.new_ImageGroup__SWIG_0(name), true) {
    // Rethrows any error the native constructor left pending, so a failing name makes construction
    // throw a .NET exception.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImageGroup() : this(iMSNETlibPINVOKE.new_ImageGroup__SWIG_1(), true) {
  }

  /// <summary>
  /// Creates a new owned native group from arg0's handle; a null arg0 is passed as a zero handle,
  /// and any native error is rethrown below.
  /// </summary>
  public ImageGroup(ImageGroup arg0) : this(iMSNETlibPINVOKE.new_ImageGroup__SWIG_2(ImageGroup.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Size() {
    return iMSNETlibPINVOKE.ImageGroup_Size(swigCPtr);
  }

  public string Author { 
    get {
      string ret = iMSNETlibPINVOKE.ImageGroup_Author_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      iMSNETlibPINVOKE.ImageGroup_Author_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public string Company { 
    get {
      string ret = iMSNETlibPINVOKE.ImageGroup_Company_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      iMSNETlibPINVOKE.ImageGroup_Company_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public string Revision { 
    get {
      string ret = iMSNETlibPINVOKE.ImageGroup_Revision_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      iMSNETlibPINVOKE.ImageGroup_Revision_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  public string Description { 
    get {
      string ret = iMSNETlibPINVOKE.ImageGroup_Description_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      iMSNETlibPINVOKE.ImageGroup_Description_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// Read-only and, unlike the other string properties, has no pending-exception check after the
  /// native call.
  /// </summary>
  public string CreatedTimeFormat { 
    get {
      return iMSNETlibPINVOKE.ImageGroup_CreatedTimeFormat_get(swigCPtr);
    } 
  }

  public ImageSequence Sequence { 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImageGroup_Sequence_get(swigCPtr);
      // The returned wrapper does not own the sequence, so disposing it leaves the native object
      // alone; a zero pointer yields null.
      return (cPtr == IntPtr.Zero) ? null : new ImageSequence(cPtr, false);
    } 
    set {
      // A null value is passed to the native side as a zero handle.
      iMSNETlibPINVOKE.ImageGroup_Sequence_set(swigCPtr, ImageSequence.getCPtr(value));
    } 
  }

}

}
