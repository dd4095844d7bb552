/*
 * Holds settings for one module in a native object: whether it is included in a scan, and a list
 * of port names. Both are read and written through iMSNETlibPINVOKE on each access. Instances come
 * either from the public constructors, which own the native object, or from ConnectionList.Config,
 * which wraps an existing one without ownership.
 */
namespace iMS;
using System;
using System.Runtime.InteropServices;

public class ConnectionConfig : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConnectionConfig(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConnectionConfig obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ConnectionConfig obj) {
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

  ~ConnectionConfig() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Without ownership, as for configs from ConnectionList.Config, this only zeroes the handle and
  /// leaves the native object alone.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ConnectionConfig(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool IncludeInScan { 
    get {
      bool ret = iMSNETlibPINVOKE.ConnectionConfig_IncludeInScan_get(swigCPtr);
      return ret;
    } 
    set {
      iMSNETlibPINVOKE.ConnectionConfig_IncludeInScan_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// The getter wraps the native list with ownership false, so disposing it frees nothing and this
  /// wrapper does not keep that memory alive. The setter passes the list's handle, sending null as
  /// a zero handle.
  /// </summary>
  public StringList PortMask { 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ConnectionConfig_PortMask_get(swigCPtr);
      StringList ret = (cPtr == IntPtr.Zero) ? null : new StringList(cPtr, false);
      return ret;
    } 
    set {
      iMSNETlibPINVOKE.ConnectionConfig_PortMask_set(swigCPtr, StringList.getCPtr(value));
    } 
  }

  public ConnectionConfig() : this(iMSNETlibPINVOKE.new_ConnectionConfig__SWIG_0(), true) {
  }

  public ConnectionConfig(bool inc) : this(iMSNETlibPINVOKE.new_ConnectionConfig__SWIG_1(inc), true) {
  }

  /// <summary>
  /// Only this overload rethrows a pending native exception. A null mask is passed as a zero
  /// handle.
  /// </summary>
  public ConnectionConfig(StringList mask) : this(iMSNETlibPINVOKE.new_ConnectionConfig__SWIG_2(StringList.getCPtr(mask)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

}
