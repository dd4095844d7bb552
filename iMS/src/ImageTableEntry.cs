/*
 * Wraps a native image table record holding a handle, address, point count, byte size, format
 * code, UUID and name, each read from the native object on every access. A Guid passed to the
 * constructor is copied byte by byte into a native UUID before the native constructor runs, and
 * GetUUID copies the 16 bytes back into a Guid. Public constructors own the native object they
 * create; the internal constructor lets the caller choose.
 */
namespace iMS
{

using System;
using System.Runtime.InteropServices;

public class ImageTableEntry : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ImageTableEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageTableEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ImageTableEntry obj) {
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

  ~ImageTableEntry() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native record only when owned, then zeroes the handle so later Dispose calls do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImageTableEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    // Example: Address 0x1A2B and Format 3 print as "0x001A2B" and "0x03". The UUID text is
    // appended directly after the format code with no separator.
    return "Image id: " + Handle.ToString() + " Addr: " + String.Format("0x{0:X6}", Address) + " Points: " + NPts.ToString() + " ByteLength: " + Size.ToString() + " Format Code: " + String.Format("0x{0:X2}", Format) + GetUUID.ToString();
  }

  public ImageTableEntry() : this(iMSNETlibPINVOKE.new_ImageTableEntry__SWIG_0(), true) {
  }

/// <summary>
/// Runs before the constructor chain so the native constructor can receive a UUID built from the
/// Guid. Guid.ToByteArray always yields 16 bytes, which the loop copies in order. The Guid(byte[])
/// constructor used in GetUUID reads the same byte layout.
/// </summary>
private static IntPtr SwigConstructImageTableEntry(int handle, uint address, int n_pts, int size, uint fmt, System.Guid uuid, string name) {
    UUID swigConv_uuid = new UUID();
    byte[] swigArray_uuid = uuid.ToByteArray();
    for (uint i = 0; i < 16u; ++i)
      swigConv_uuid.set(i, swigArray_uuid[i]);
    
    return iMSNETlibPINVOKE.new_ImageTableEntry__SWIG_1(handle, address, n_pts, size, fmt, UUID.getCPtr(swigConv_uuid), name);
}

  public ImageTableEntry(int handle, uint address, int n_pts, int size, uint fmt, System.Guid uuid, string name) : this(SwigConstructImageTableEntry(handle, address, n_pts, size, fmt, uuid, name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImageTableEntry(int handle, ByteVector arg1) : this(iMSNETlibPINVOKE.new_ImageTableEntry__SWIG_2(handle, ByteVector.getCPtr(arg1)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor. A null source is passed as a zero handle, and any native error is rethrown
  /// through SWIGPendingException.
  /// </summary>
  public ImageTableEntry(ImageTableEntry arg0) : this(iMSNETlibPINVOKE.new_ImageTableEntry__SWIG_3(ImageTableEntry.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Handle { get {
      int ret = iMSNETlibPINVOKE.ImageTableEntry_Handle_get(swigCPtr);
      return ret;
    } 
  }

  public uint Address { get {
      uint ret = iMSNETlibPINVOKE.ImageTableEntry_Address_get(swigCPtr);
      return ret;
    } 
  }

  public int NPts { get {
      int ret = iMSNETlibPINVOKE.ImageTableEntry_NPts_get(swigCPtr);
      return ret;
    } 
  }

  public int Size { get {
      int ret = iMSNETlibPINVOKE.ImageTableEntry_Size_get(swigCPtr);
      return ret;
    } 
  }

  public uint Format { get {
      uint ret = iMSNETlibPINVOKE.ImageTableEntry_Format_get(swigCPtr);
      return ret;
    } 
  }

  public System.Guid GetUUID { get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImageTableEntry_GetUUID_get(swigCPtr);
      // The UUID wrapper does not own the native data. A zero pointer yields Guid.Empty; otherwise
      // the 16 bytes become a new Guid.
      UUID swigConv_GetUUID = new UUID(cPtr, false);
      byte[] swigArray_GetUUID = new byte[16];
      for (uint i = 0; i < 16; ++i)
        swigArray_GetUUID[i] = swigConv_GetUUID.get(i);
      return (cPtr == IntPtr.Zero) ? System.Guid.Empty : new System.Guid(swigArray_GetUUID);    } 
  }

  public string Name { get {
      string ret = iMSNETlibPINVOKE.ImageTableEntry_Name_get(swigCPtr);
      return ret;
    } 
  }

}

}
