/*
 * Wraps a native settings object that holds baud, parity, data-bit and stop-bit values. Each value
 * is read and written straight through native calls, with the three enums passed as int. The
 * public constructors build an owned native object from defaults, a baud rate or a ByteVector,
 * then call SwigDirectorConnect. The derived pointer stays in swigCPtr, while the
 * IConnectionSettings base receives the upcast pointer.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class CS_RS422 : IConnectionSettings {
  private HandleRef swigCPtr;

  internal CS_RS422(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.CS_RS422_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CS_RS422 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CS_RS422 obj) {
    if (obj != null) {
      // Throws rather than pass on ownership this wrapper never had. Otherwise the returned copy
      // keeps the pointer after Dispose zeroes swigCPtr.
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
  /// Clears swigCMemOwn, then deletes the object through the derived pointer, so the base call does
  /// not see it as owned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_CS_RS422(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Members take the implicit values 0, 1 and 2 in declaration order. Those ints are what the
  /// native side receives, so reordering the members changes what is sent.
  /// </summary>
  public enum ParitySetting {
    NONE,
    ODD,
    EVEN
  }

  public enum DataBitsSetting {
    BITS_7,
    BITS_8
  }

  public enum StopBitsSetting {
    BITS_1,
    BITS_2
  }

  public CS_RS422() : this(iMSNETlibPINVOKE.new_CS_RS422__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  public CS_RS422(uint baud_rate) : this(iMSNETlibPINVOKE.new_CS_RS422__SWIG_1(baud_rate), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A null process_data becomes a zero handle through ByteVector.getCPtr. Any error the native
  /// constructor reports is rethrown before SwigDirectorConnect runs.
  /// </summary>
  public CS_RS422(ByteVector process_data) : this(iMSNETlibPINVOKE.new_CS_RS422__SWIG_2(ByteVector.getCPtr(process_data)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public string Ident() {
    return iMSNETlibPINVOKE.CS_RS422_Ident(swigCPtr);
  }

  public uint baud {
    set {
      iMSNETlibPINVOKE.CS_RS422_baud_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.CS_RS422_baud_get(swigCPtr);
    } 
  }

  public CS_RS422.ParitySetting parity {
    set {
      iMSNETlibPINVOKE.CS_RS422_parity_set(swigCPtr, (int)value);
    } 
    get {
      // Casting an int to an enum does not validate it, so an unlisted native value comes back as
      // an undefined ParitySetting rather than an error.
      return (CS_RS422.ParitySetting)iMSNETlibPINVOKE.CS_RS422_parity_get(swigCPtr);
    } 
  }

  public CS_RS422.DataBitsSetting databits {
    set {
      iMSNETlibPINVOKE.CS_RS422_databits_set(swigCPtr, (int)value);
    } 
    get {
      return (CS_RS422.DataBitsSetting)iMSNETlibPINVOKE.CS_RS422_databits_get(swigCPtr);
    } 
  }

  public CS_RS422.StopBitsSetting stopbits {
    set {
      iMSNETlibPINVOKE.CS_RS422_stopbits_set(swigCPtr, (int)value);
    } 
    get {
      return (CS_RS422.StopBitsSetting)iMSNETlibPINVOKE.CS_RS422_stopbits_get(swigCPtr);
    } 
  }

  private void SwigDirectorConnect() {
    iMSNETlibPINVOKE.CS_RS422_director_connect(swigCPtr);
  }

}

}
