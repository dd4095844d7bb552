/*
 * Runs file operations on an IMSSystem's native file table. The constructor binds a native manager
 * to the given system, and every method forwards one request through iMSNETlibPINVOKE and returns
 * its bool. Most operations come in pairs, addressed either by table index or by file name. Only
 * the name overloads and FindSpace check SWIGPendingException afterwards and rethrow what it
 * holds.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class FileSystemManager : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FileSystemManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FileSystemManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FileSystemManager obj) {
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

  ~FileSystemManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_FileSystemManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public FileSystemManager(IMSSystem ims) : this(iMSNETlibPINVOKE.new_FileSystemManager(IMSSystem.getCPtr(ims)), true) {
  }

  /// <summary>
  /// The int is forwarded with no range check in this wrapper.
  /// </summary>
  public bool Delete(int index) {
    bool ret = iMSNETlibPINVOKE.FileSystemManager_Delete__SWIG_0(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// The name goes to native code as a string. A problem raised there surfaces as an exception from
  /// the pending check below, in addition to the bool result.
  /// </summary>
  public bool Delete(string FileName) {
    bool ret = iMSNETlibPINVOKE.FileSystemManager_Delete__SWIG_1(swigCPtr, FileName);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetDefault(int index) {
    bool ret = iMSNETlibPINVOKE.FileSystemManager_SetDefault__SWIG_0(swigCPtr, index);
    return ret;
  }

  public bool SetDefault(string FileName) {
    bool ret = iMSNETlibPINVOKE.FileSystemManager_SetDefault__SWIG_1(swigCPtr, FileName);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ClearDefault(int index) {
    bool ret = iMSNETlibPINVOKE.FileSystemManager_ClearDefault__SWIG_0(swigCPtr, index);
    return ret;
  }

  public bool ClearDefault(string FileName) {
    bool ret = iMSNETlibPINVOKE.FileSystemManager_ClearDefault__SWIG_1(swigCPtr, FileName);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Sanitize() {
    bool ret = iMSNETlibPINVOKE.FileSystemManager_Sanitize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// addr is passed by ref, so any address the native call writes lands in the caller's variable.
  /// Check the bool before relying on it, because nothing else here shows whether it was set.
  /// </summary>
  public bool FindSpace(ref uint addr, ByteVector data) {
    bool ret = iMSNETlibPINVOKE.FileSystemManager_FindSpace(swigCPtr, ref addr, ByteVector.getCPtr(data));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index overloads of Execute, SetDefault, ClearDefault and Delete report their outcome through
  /// the bool result, not through exceptions.
  /// </summary>
  public bool Execute(int index) {
    bool ret = iMSNETlibPINVOKE.FileSystemManager_Execute__SWIG_0(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Same request as the index overload but keyed by name, and it rethrows any pending exception
  /// once the bool comes back.
  /// </summary>
  public bool Execute(string FileName) {
    bool ret = iMSNETlibPINVOKE.FileSystemManager_Execute__SWIG_1(swigCPtr, FileName);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
