/*
 * Wraps a native project that holds lists of image groups, compensation functions and tone
 * buffers, plus a group of free images. Loading, saving and clearing are passed to native code.
 * The wrapper owns and deletes the native project it creates, while the container getters return
 * non-owning wrappers.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class ImageProject : IDisposable {
  /// <summary>
  /// Native project pointer, zeroed after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ImageProject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageProject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases ownership to the caller: it throws when the wrapper does not own the object, and
  /// otherwise returns the live handle and leaves this wrapper empty.
  /// </summary>
  internal static HandleRef swigRelease(ImageProject obj) {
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

  ~ImageProject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The ownership flag is cleared before the native delete, so a repeated Dispose or the
    // finalizer cannot delete the project twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImageProject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ImageProject() : this(iMSNETlibPINVOKE.new_ImageProject__SWIG_0(), true) {
  }

  /// <summary>
  /// The file name is passed to native code, and an error raised natively while opening it is
  /// rethrown here.
  /// </summary>
  public ImageProject(String fileName) : this(iMSNETlibPINVOKE.new_ImageProject__SWIG_1(fileName), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    iMSNETlibPINVOKE.ImageProject_Clear(swigCPtr);
  }

  public bool Save(String fileName) {
    // The bool comes straight from the native save; a native error is rethrown as an exception
    // instead of being returned.
    bool ret = iMSNETlibPINVOKE.ImageProject_Save(swigCPtr, fileName);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Load(String fileName) {
    bool ret = iMSNETlibPINVOKE.ImageProject_Load(swigCPtr, fileName);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ImageGroupList ImageGroupContainer {
    set {
      // The value's native handle is passed, so a null value arrives as a null pointer.
      iMSNETlibPINVOKE.ImageProject_ImageGroupContainer_set(swigCPtr, ImageGroupList.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImageProject_ImageGroupContainer_get(swigCPtr);
      // Non-owning wrapper, so disposing it does not delete the native list held by the project.
      ImageGroupList ret = (cPtr == IntPtr.Zero) ? null : new ImageGroupList(cPtr, false);
      return ret;
    } 
  }

  public CompensationFunctionList CompensationFunctionContainer {
    set {
      iMSNETlibPINVOKE.ImageProject_CompensationFunctionContainer_set(swigCPtr, CompensationFunctionList.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImageProject_CompensationFunctionContainer_get(swigCPtr);
      CompensationFunctionList ret = (cPtr == IntPtr.Zero) ? null : new CompensationFunctionList(cPtr, false);
      return ret;
    } 
  }

  public ToneBufferList ToneBufferContainer {
    set {
      iMSNETlibPINVOKE.ImageProject_ToneBufferContainer_set(swigCPtr, ToneBufferList.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImageProject_ToneBufferContainer_get(swigCPtr);
      ToneBufferList ret = (cPtr == IntPtr.Zero) ? null : new ToneBufferList(cPtr, false);
      return ret;
    } 
  }

  public ImageGroup FreeImageContainer {
    set {
      iMSNETlibPINVOKE.ImageProject_FreeImageContainer_set(swigCPtr, ImageGroup.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImageProject_FreeImageContainer_get(swigCPtr);
      ImageGroup ret = (cPtr == IntPtr.Zero) ? null : new ImageGroup(cPtr, false);
      return ret;
    } 
  }
}

}
