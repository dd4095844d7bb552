/*
 * Wraps a native connection-settings object of kind CS_ETH. The constructors create it natively
 * and take ownership. The dhcp, addr, mask and gw properties read and write its fields through
 * iMSNETlibPINVOKE on every access, so no value is cached on the managed side. The
 * IConnectionSettings base gets an upcast pointer, while this class keeps its own handle for its
 * own calls. Ownership lives in the inherited swigCMemOwn flag: Dispose deletes the native object
 * only while it is set, and swigRelease clears it to hand the object over.
 */
namespace iMS;
using System;
using System.Runtime.InteropServices;

public class CS_ETH : IConnectionSettings {
  /// <summary>
  /// Handle to the native CS_ETH object. HandleRef keeps this wrapper reachable for the length of
  /// each interop call, and Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by CS_ETH_SWIGUpcast, and this class stores the
  /// unconverted one, so each layer calls native code with the pointer it was given.
  /// </summary>
  internal CS_ETH(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.CS_ETH_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CS_ETH obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the native object. Otherwise it clears the flag first, so
  /// the Dispose call below only zeroes the handle instead of deleting, and returns the handle
  /// captured before that. A null argument yields a zero handle.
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
  /// Runs under a lock so two callers cannot both delete. Resetting the handle makes a repeat call
  /// skip straight to the base Dispose.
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

  /// <summary>
  /// A pending native exception from the native constructor is rethrown here, before the director
  /// call runs.
  /// </summary>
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

  /// <summary>
  /// Unlike the overloads taking strings, this one and the parameterless one do not check for a
  /// pending native exception.
  /// </summary>
  public CS_ETH(bool use_dhcp) : this(iMSNETlibPINVOKE.new_CS_ETH__SWIG_3(use_dhcp), true) {
    SwigDirectorConnect();
  }

  public CS_ETH() : this(iMSNETlibPINVOKE.new_CS_ETH__SWIG_4(), true) {
    SwigDirectorConnect();
  }

  public string Ident() {
    string ret = iMSNETlibPINVOKE.CS_ETH_Ident(swigCPtr);
    return ret;
  }

  public bool dhcp { 
    set {
      iMSNETlibPINVOKE.CS_ETH_dhcp_set(swigCPtr, value);
    } 
    get {
      bool ret = iMSNETlibPINVOKE.CS_ETH_dhcp_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both accessors call native code on every use and rethrow any pending native exception, so
  /// reads can throw as well as writes.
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

  /// <summary>
  /// Passes this object's handle to CS_ETH_director_connect. Each public constructor calls it last,
  /// after the chained constructor has set the handle.
  /// </summary>
  private void SwigDirectorConnect() {
    iMSNETlibPINVOKE.CS_ETH_director_connect(swigCPtr);
  }

}
