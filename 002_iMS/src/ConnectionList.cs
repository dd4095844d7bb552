/*
 * Drives discovery of systems through a native connection list. Callers can inspect and adjust
 * per-module settings with Modules, Config and Settings, then call Scan to collect the systems
 * found or Find to look one up. Config and Modules return wrappers that do not own their native
 * memory. Scan and Find return new owned wrappers, so only those need disposing by the caller.
 */
namespace iMS;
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
    GC.SuppressFinalize(this);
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
  /// max_discover_timeout_ms goes to the native constructor unchanged. The parameterless overload
  /// calls a separate native constructor that takes no timeout.
  /// </summary>
  public ConnectionList(uint max_discover_timeout_ms) : this(iMSNETlibPINVOKE.new_ConnectionList__SWIG_0(max_discover_timeout_ms), true) {
  }

  public ConnectionList() : this(iMSNETlibPINVOKE.new_ConnectionList__SWIG_1(), true) {
  }

  /// <summary>
  /// The returned config is built before any pending native exception is thrown and is marked as
  /// not owned, so disposing it never deletes the native object. Changes made through its
  /// properties go to the object this native call returned.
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
  /// Only the handle of settings is passed. The managed object keeps its own ownership flag, so it
  /// still deletes its native object when disposed.
  /// </summary>
  public void Settings(string module, IConnectionSettings settings) {
    iMSNETlibPINVOKE.ConnectionList_Settings(swigCPtr, module, IConnectionSettings.getCPtr(settings));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the result as owned and, unlike the other overloads, does not check for a pending native
  /// exception.
  /// </summary>
  public IMSList Scan() {
    IMSList ret = new IMSList(iMSNETlibPINVOKE.ConnectionList_Scan__SWIG_0(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code becomes null rather than an exception. A null arg1 is sent as
  /// a zero handle, and any pending native exception is rethrown after the wrapper is built.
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

  public IMSSystem Find(string arg0, string arg1, StringVector arg2) {
    // Like Scan, this returns null rather than throwing when nothing matches (a zero pointer).
    IntPtr cPtr = iMSNETlibPINVOKE.ConnectionList_Find__SWIG_0(swigCPtr, arg0, arg1, StringVector.getCPtr(arg2));
    IMSSystem ret = (cPtr == IntPtr.Zero) ? null : new IMSSystem(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like the overload above but without the string vector, including the null result on a
  /// zero pointer.
  /// </summary>
  public IMSSystem Find(string arg0, string arg1) {
    IntPtr cPtr = iMSNETlibPINVOKE.ConnectionList_Find__SWIG_1(swigCPtr, arg0, arg1);
    IMSSystem ret = (cPtr == IntPtr.Zero) ? null : new IMSSystem(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
