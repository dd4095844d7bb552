/*
 * Wraps a native sequence of short values, reached through iMSNETlibPINVOKE, offering size,
 * indexed get and set, front, back, fill and swap. VelocityConfiguration.VelocityGain hands one
 * out. Wrappers made by the public constructors own and later delete their native object. Wrappers
 * built with cMemoryOwn false, as that getter builds them, never delete it.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class VelGain : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn false makes this a view that Dispose only detaches.
  /// </summary>
  internal VelGain(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VelGain obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the object; otherwise gives up ownership, zeroes the wrapper
  /// and returns the old handle.
  /// </summary>
  internal static HandleRef swigRelease(VelGain obj) {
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

  ~VelGain() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native sequence only while owned, then zeroes the handle so repeated calls do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_VelGain(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public VelGain() : this(iMSNETlibPINVOKE.new_VelGain__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native copy of arg0, then rethrows any exception the native constructor
  /// recorded.
  /// </summary>
  public VelGain(VelGain arg0) : this(iMSNETlibPINVOKE.new_VelGain__SWIG_1(VelGain.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    return iMSNETlibPINVOKE.VelGain_empty(swigCPtr);
  }

  public uint size() {
    return iMSNETlibPINVOKE.VelGain_size(swigCPtr);
  }

  /// <summary>
  /// Exchanges contents with v's native object and rethrows any exception recorded during the call.
  /// </summary>
  public void swap(VelGain v) {
    iMSNETlibPINVOKE.VelGain_swap(swigCPtr, VelGain.getCPtr(v));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No bounds check is made here; n goes straight to the native call.
  /// </summary>
  public short get(uint n) {
    return iMSNETlibPINVOKE.VelGain_get(swigCPtr, n);
  }

  /// <summary>
  /// Writes val at index n with no check on this side.
  /// </summary>
  public void set(uint n, short val) {
    iMSNETlibPINVOKE.VelGain_set(swigCPtr, n, val);
  }

  public short front() {
    return iMSNETlibPINVOKE.VelGain_front(swigCPtr);
  }

  public short back() {
    return iMSNETlibPINVOKE.VelGain_back(swigCPtr);
  }

  public void fill(short u) {
    iMSNETlibPINVOKE.VelGain_fill(swigCPtr, u);
  }

}

}
