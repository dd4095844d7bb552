/*
 * Wraps a native image-format object behind a handle and exposes its fields as properties. Each
 * getter and setter calls through to the native side on every access. Nothing is cached here, so a
 * change shows at once to anything else holding the same native object. The ownership flag set at
 * construction decides whether Dispose deletes the native object, and swigRelease can hand that
 * ownership to a caller.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class ImageFormat : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; wrappers built with false only borrow it and
  /// leave it alive.
  /// </summary>
  protected bool swigCMemOwn;

  internal ImageFormat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageFormat obj) {
    // A null wrapper maps to a zero handle rather than throwing, so null can be handed straight to
    // a native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ImageFormat obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so the native object survives; Dispose still zeroes
      // this wrapper's handle, leaving the returned handle as the only live reference.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ImageFormat() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make every call after the first do nothing, including a
    // finalizer run after an explicit Dispose; the disposing argument is not consulted.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImageFormat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both public constructors own the native object they create, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public ImageFormat() : this(iMSNETlibPINVOKE.new_ImageFormat__SWIG_0(), true) {
  }

  public ImageFormat(IMSSystem ims) : this(iMSNETlibPINVOKE.new_ImageFormat__SWIG_1(IMSSystem.getCPtr(ims)), true) {
  }

  public int Channels { 
    get {
      return iMSNETlibPINVOKE.ImageFormat_Channels_get(swigCPtr);
    } 
    set {
      iMSNETlibPINVOKE.ImageFormat_Channels_set(swigCPtr, value);
    } 
  }

  public int FreqBytes { 
    get {
      return iMSNETlibPINVOKE.ImageFormat_FreqBytes_get(swigCPtr);
    } 
    set {
      iMSNETlibPINVOKE.ImageFormat_FreqBytes_set(swigCPtr, value);
    } 
  }

  public int AmplBytes { 
    get {
      return iMSNETlibPINVOKE.ImageFormat_AmplBytes_get(swigCPtr);
    } 
    set {
      iMSNETlibPINVOKE.ImageFormat_AmplBytes_set(swigCPtr, value);
    } 
  }

  public int PhaseBytes { 
    get {
      return iMSNETlibPINVOKE.ImageFormat_PhaseBytes_get(swigCPtr);
    } 
    set {
      iMSNETlibPINVOKE.ImageFormat_PhaseBytes_set(swigCPtr, value);
    } 
  }

  public int SyncBytes { 
    get {
      return iMSNETlibPINVOKE.ImageFormat_SyncBytes_get(swigCPtr);
    } 
    set {
      iMSNETlibPINVOKE.ImageFormat_SyncBytes_set(swigCPtr, value);
    } 
  }

  public bool EnableAmpl { 
    get {
      return iMSNETlibPINVOKE.ImageFormat_EnableAmpl_get(swigCPtr);
    } 
    set {
      iMSNETlibPINVOKE.ImageFormat_EnableAmpl_set(swigCPtr, value);
    } 
  }

  public bool EnablePhase { 
    get {
      return iMSNETlibPINVOKE.ImageFormat_EnablePhase_get(swigCPtr);
    } 
    set {
      iMSNETlibPINVOKE.ImageFormat_EnablePhase_set(swigCPtr, value);
    } 
  }

  public int SyncAnlgChannels { 
    get {
      return iMSNETlibPINVOKE.ImageFormat_SyncAnlgChannels_get(swigCPtr);
    } 
    set {
      iMSNETlibPINVOKE.ImageFormat_SyncAnlgChannels_set(swigCPtr, value);
    } 
  }

  public bool EnableSyncDig { 
    get {
      return iMSNETlibPINVOKE.ImageFormat_EnableSyncDig_get(swigCPtr);
    } 
    set {
      iMSNETlibPINVOKE.ImageFormat_EnableSyncDig_set(swigCPtr, value);
    } 
  }

  public bool CombineChannelPairs { 
    get {
      return iMSNETlibPINVOKE.ImageFormat_CombineChannelPairs_get(swigCPtr);
    } 
    set {
      iMSNETlibPINVOKE.ImageFormat_CombineChannelPairs_set(swigCPtr, value);
    } 
  }

  public bool CombineAllChannels { 
    get {
      return iMSNETlibPINVOKE.ImageFormat_CombineAllChannels_get(swigCPtr);
    } 
    set {
      iMSNETlibPINVOKE.ImageFormat_CombineAllChannels_set(swigCPtr, value);
    } 
  }

}

}
