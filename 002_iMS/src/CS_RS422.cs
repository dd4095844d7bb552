/*
 * Wraps a native CS_RS422 settings object in the same way: constructors create and own it, and
 * baud, parity, databits and stopbits read and write native fields on each access. The three
 * nested enums travel to and from native code as plain int values, so their declared order fixes
 * the numbers, for example NONE 0, ODD 1, EVEN 2. Disposal and swigRelease follow the ownership
 * flag inherited from IConnectionSettings.
 */
namespace iMS;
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
  /// Same order as the other wrappers, all under one lock: delete only when owned, then zero the
  /// handle, then let the base class dispose.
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
  /// Values are 0 and 1 in declaration order, so reordering the members would change what native
  /// code receives.
  /// </summary>
  public enum DataBitsSetting {
    BITS_7,
    BITS_8
  }

  public enum ParitySetting {
    NONE,
    ODD,
    EVEN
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
  /// Passes the vector's handle, so a null process_data is sent as a zero handle. Only this
  /// overload checks for a pending native exception before the director call.
  /// </summary>
  public CS_RS422(ByteVector process_data) : this(iMSNETlibPINVOKE.new_CS_RS422__SWIG_2(ByteVector.getCPtr(process_data)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public string Ident() {
    string ret = iMSNETlibPINVOKE.CS_RS422_Ident(swigCPtr);
    return ret;
  }

  public uint baud { 
    set {
      iMSNETlibPINVOKE.CS_RS422_baud_set(swigCPtr, value);
    } 
    get {
      uint ret = iMSNETlibPINVOKE.CS_RS422_baud_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The getter casts the native int straight to the enum, so a number outside NONE to EVEN comes
  /// back as an undefined enum value rather than an error.
  /// </summary>
  public CS_RS422.ParitySetting parity { 
    set {
      iMSNETlibPINVOKE.CS_RS422_parity_set(swigCPtr, (int)value);
    } 
    get {
      CS_RS422.ParitySetting ret = (CS_RS422.ParitySetting)iMSNETlibPINVOKE.CS_RS422_parity_get(swigCPtr);
      return ret;
    } 
  }

  public CS_RS422.DataBitsSetting databits { 
    set {
      iMSNETlibPINVOKE.CS_RS422_databits_set(swigCPtr, (int)value);
    } 
    get {
      CS_RS422.DataBitsSetting ret = (CS_RS422.DataBitsSetting)iMSNETlibPINVOKE.CS_RS422_databits_get(swigCPtr);
      return ret;
    } 
  }

  public CS_RS422.StopBitsSetting stopbits { 
    set {
      iMSNETlibPINVOKE.CS_RS422_stopbits_set(swigCPtr, (int)value);
    } 
    get {
      CS_RS422.StopBitsSetting ret = (CS_RS422.StopBitsSetting)iMSNETlibPINVOKE.CS_RS422_stopbits_get(swigCPtr);
      return ret;
    } 
  }

  private void SwigDirectorConnect() {
    iMSNETlibPINVOKE.CS_RS422_director_connect(swigCPtr);
  }

}
