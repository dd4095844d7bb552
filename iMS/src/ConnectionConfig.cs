/*
 * Wraps a native configuration for one module: a flag that decides whether the module takes part
 * in a scan, and a port mask held as a StringList. The public constructors create an owned native
 * object from defaults, the include flag or a mask. Instances returned by ConnectionList.Config
 * are not owned.
 */
namespace iMS {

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
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, so wrappers handed out without
  /// ownership leave it alone. The handle is zeroed either way.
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
    set {
      iMSNETlibPINVOKE.ConnectionConfig_IncludeInScan_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.ConnectionConfig_IncludeInScan_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The getter wraps the native member without ownership, so disposing the returned StringList
  /// frees nothing. The setter passes the list's pointer, or a zero handle for null.
  /// </summary>
  public StringList PortMask {
    set {
      iMSNETlibPINVOKE.ConnectionConfig_PortMask_set(swigCPtr, StringList.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ConnectionConfig_PortMask_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new StringList(cPtr, false);
    } 
  }

  public ConnectionConfig() : this(iMSNETlibPINVOKE.new_ConnectionConfig__SWIG_0(), true) {
  }

  public ConnectionConfig(bool inc) : this(iMSNETlibPINVOKE.new_ConnectionConfig__SWIG_1(inc), true) {
  }

  public ConnectionConfig(StringList mask) : this(iMSNETlibPINVOKE.new_ConnectionConfig__SWIG_2(StringList.getCPtr(mask)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
