/*
 * Wraps a native settings object that holds a dhcp flag and three strings, addr, mask and gw. Each
 * property reads or writes the native object directly through a native call. Each public
 * constructor creates the native object owned by this wrapper, rethrows any exception the native
 * side left pending, and then calls SwigDirectorConnect. The wrapper keeps the derived pointer in
 * swigCPtr and gives the upcast pointer to the IConnectionSettings base. Dispose deletes the
 * native object at most once before calling the base.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class CS_ETH : IConnectionSettings {
  /// <summary>
  /// Pointer to the native object as this derived type, kept apart from the upcast pointer given to
  /// the base constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Converts cPtr to its base form for IConnectionSettings and keeps the original here. cMemoryOwn
  /// sets the inherited swigCMemOwn flag, which decides whether Dispose deletes the native object.
  /// </summary>
  internal CS_ETH(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.CS_ETH_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CS_ETH obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. It throws if this wrapper does not own the
  /// object, and clears the flag so the Dispose below deletes nothing. The returned handle is a
  /// struct copy, so it keeps the pointer after Dispose zeroes swigCPtr. A null argument yields a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CS_ETH obj) {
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
  /// Clearing swigCMemOwn before the delete, and zeroing the handle afterwards, makes a second call
  /// or a later finalizer run skip the delete. The base Dispose still runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_CS_ETH(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CS_ETH(bool use_dhcp, string addr, string netmask, string gw) : this(iMSNETlibPINVOKE.new_CS_ETH__SWIG_0(use_dhcp, addr, netmask, gw), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public CS_ETH(bool use_dhcp, string addr, string netmask) : this(iMSNETlibPINVOKE.new_CS_ETH__SWIG_1(use_dhcp, addr, netmask), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public CS_ETH(bool use_dhcp, string addr) : this(iMSNETlibPINVOKE.new_CS_ETH__SWIG_2(use_dhcp, addr), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public CS_ETH(bool use_dhcp) : this(iMSNETlibPINVOKE.new_CS_ETH__SWIG_3(use_dhcp), true) {
    SwigDirectorConnect();
  }

  public CS_ETH() : this(iMSNETlibPINVOKE.new_CS_ETH__SWIG_4(), true) {
    SwigDirectorConnect();
  }

  public string Ident() {
    return iMSNETlibPINVOKE.CS_ETH_Ident(swigCPtr);
  }

  public bool dhcp {
    set {
      iMSNETlibPINVOKE.CS_ETH_dhcp_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.CS_ETH_dhcp_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The string accessors can leave a native exception pending; it is checked after the call and
  /// rethrown as a managed exception.
  /// </summary>
  public string addr {
    set {
      iMSNETlibPINVOKE.CS_ETH_addr_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.CS_ETH_addr_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string mask {
    set {
      iMSNETlibPINVOKE.CS_ETH_mask_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.CS_ETH_mask_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string gw {
    set {
      iMSNETlibPINVOKE.CS_ETH_gw_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.CS_ETH_gw_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private void SwigDirectorConnect() {
    iMSNETlibPINVOKE.CS_ETH_director_connect(swigCPtr);
  }

}

}
