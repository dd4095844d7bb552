/*
 * Runs system discovery over a set of native connection modules. A caller can list module names
 * with Modules and adjust each module through Config or Settings. Scan then returns an IMSList,
 * while the other Scan and Find overloads return a single IMSSystem or null. Config and Modules
 * return wrappers that do not own their native objects, while the scan and find results are owned
 * by the caller.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class ConnectionList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConnectionList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConnectionList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ConnectionList obj) {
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

  ~ConnectionList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ConnectionList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The timeout value is passed to the native constructor unchanged; the parameterless overload
  /// leaves the value to the native side.
  /// </summary>
  public ConnectionList(uint max_discover_timeout_ms) : this(iMSNETlibPINVOKE.new_ConnectionList__SWIG_0(max_discover_timeout_ms), true) {
  }

  public ConnectionList() : this(iMSNETlibPINVOKE.new_ConnectionList__SWIG_1(), true) {
  }

  /// <summary>
  /// Wraps the native result without ownership, so disposing the returned ConnectionConfig does not
  /// delete it. A pending native exception is rethrown.
  /// </summary>
  public ConnectionConfig Config(string module) {
    ConnectionConfig ret = new ConnectionConfig(iMSNETlibPINVOKE.ConnectionList_Config(swigCPtr, module), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringList Modules() {
    StringList ret = new StringList(iMSNETlibPINVOKE.ConnectionList_Modules(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Accepts any IConnectionSettings subclass, such as CS_ETH or CS_RS422, and passes its pointer,
  /// or a zero handle for null.
  /// </summary>
  public void Settings(string module, IConnectionSettings settings) {
    iMSNETlibPINVOKE.ConnectionList_Settings(swigCPtr, module, IConnectionSettings.getCPtr(settings));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The IMSList is created owning its native object, so the caller must dispose it.
  /// </summary>
  public IMSList Scan() {
    IMSList ret = new IMSList(iMSNETlibPINVOKE.ConnectionList_Scan__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A zero native pointer yields null; otherwise the IMSSystem owns its native object. A null arg1
  /// passes a zero handle.
  /// </summary>
  public IMSSystem Scan(string arg0, StringVector arg1) {
    IntPtr cPtr = iMSNETlibPINVOKE.ConnectionList_Scan__SWIG_1(swigCPtr, arg0, StringVector.getCPtr(arg1));
    IMSSystem ret = (cPtr == IntPtr.Zero) ? null : new IMSSystem(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IMSSystem Scan(string arg0) {
    IntPtr cPtr = iMSNETlibPINVOKE.ConnectionList_Scan__SWIG_2(swigCPtr, arg0);
    IMSSystem ret = (cPtr == IntPtr.Zero) ? null : new IMSSystem(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the same null-or-owned result as Scan. The overload without arg2 calls a separate native
  /// entry point rather than passing an empty vector.
  /// </summary>
  public IMSSystem Find(string arg0, string arg1, StringVector arg2) {
    IntPtr cPtr = iMSNETlibPINVOKE.ConnectionList_Find__SWIG_0(swigCPtr, arg0, arg1, StringVector.getCPtr(arg2));
    IMSSystem ret = (cPtr == IntPtr.Zero) ? null : new IMSSystem(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IMSSystem Find(string arg0, string arg1) {
    IntPtr cPtr = iMSNETlibPINVOKE.ConnectionList_Find__SWIG_1(swigCPtr, arg0, arg1);
    IMSSystem ret = (cPtr == IntPtr.Zero) ? null : new IMSSystem(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
