/*
 * Wraps a native ratio type whose numerator and denominator are static values read from the native
 * library, not per-instance data. Instances can be created and disposed, but num and den never use
 * swigCPtr. The public constructor owns its native object.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;

public class UnitRatio : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal UnitRatio(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UnitRatio obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose, so the native ratio object outlives this wrapper and its
  /// pointer is returned; throws when not owned.
  /// </summary>
  internal static HandleRef swigRelease(UnitRatio obj) {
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

  ~UnitRatio() {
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
          iMSNETlibPINVOKE.delete_UnitRatio(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Read-only and static; each access calls into native code again, with no caching on this side.
  /// </summary>
  public static int num {
    get {
      int ret = iMSNETlibPINVOKE.UnitRatio_num_get();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only and static like num, and fetched from native code on every access.
  /// </summary>
  public static int den {
    get {
      int ret = iMSNETlibPINVOKE.UnitRatio_den_get();
      return ret;
    } 
  }

  public UnitRatio() : this(iMSNETlibPINVOKE.new_UnitRatio(), true) {
  }

}

}
