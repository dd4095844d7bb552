/*
 * Reads a user file back from an IMSSystem into a ByteVector supplied by the caller, picking the
 * file either by index or by name. Construct the reader with the system and a selector, then call
 * Readback. The reader owns its native object and frees it once.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;

public class UserFileReader : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UserFileReader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UserFileReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the native pointer and clears ownership first, so Dispose does not delete the reader.
  /// </summary>
  internal static HandleRef swigRelease(UserFileReader obj) {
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

  ~UserFileReader() {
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
          iMSNETlibPINVOKE.delete_UserFileReader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Unlike the name overload, this constructor does not check for a pending native error.
  /// </summary>
  public UserFileReader(IMSSystem ims, int index) : this(iMSNETlibPINVOKE.new_UserFileReader__SWIG_0(IMSSystem.getCPtr(ims), index), true) {
  }

  public UserFileReader(IMSSystem ims, string FileName) : this(iMSNETlibPINVOKE.new_UserFileReader__SWIG_1(IMSSystem.getCPtr(ims), FileName), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// data is filled by native code; any pending native error is thrown before the bool result is
  /// returned.
  /// </summary>
  public bool Readback(ByteVector data) {
    bool ret = iMSNETlibPINVOKE.UserFileReader_Readback(swigCPtr, ByteVector.getCPtr(data));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
