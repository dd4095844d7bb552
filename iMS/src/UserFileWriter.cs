/*
 * Writes a ByteVector to an IMSSystem as a named user file. The constructor takes the system, the
 * data and the file name, and Program carries out the write and returns an int from native code.
 * The writer owns its native object and frees it once.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;

public class UserFileWriter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UserFileWriter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UserFileWriter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native writer to the caller: ownership is cleared before Dispose, so only the handle
  /// is zeroed.
  /// </summary>
  internal static HandleRef swigRelease(UserFileWriter obj) {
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

  ~UserFileWriter() {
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
          iMSNETlibPINVOKE.delete_UserFileWriter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Any native error raised while building the writer is rethrown after the wrapper has taken
  /// ownership.
  /// </summary>
  public UserFileWriter(IMSSystem ims, ByteVector file_data, string file_name) : this(iMSNETlibPINVOKE.new_UserFileWriter(IMSSystem.getCPtr(ims), ByteVector.getCPtr(file_data), file_name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native int unchanged; unlike the constructor, this call does not check for a
  /// pending native error.
  /// </summary>
  public int Program() {
    int ret = iMSNETlibPINVOKE.UserFileWriter_Program(swigCPtr);
    return ret;
  }

}

}
