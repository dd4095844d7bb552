/*
 * Wraps a native image point that holds frequency, amplitude and phase for four channels plus
 * analogue and digital sync values, and reaches each one through P/Invoke calls on a native
 * pointer. Every public constructor creates a native object that this wrapper owns, and Dispose or
 * the finalizer deletes it. Getters return wrappers that do not own what they point to. Most calls
 * that can fail natively are followed by a SWIGPendingException check, which rethrows on the
 * managed side an error recorded during the native call. Only the three sync properties raise
 * PropertyChanged.
 */
namespace iMS {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class ImagePoint : IDisposable, INotifyPropertyChanged {
  /// <summary>
  /// Pairs this wrapper with the native pointer, so the wrapper stays reachable while a P/Invoke
  /// call uses the pointer. It becomes a zero handle once the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before deletion or on
  /// release, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ImagePoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of the
  /// managed side throwing.
  /// </summary>
  internal static HandleRef getCPtr(ImagePoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose only zeroes this wrapper's handle without deleting, and the returned handle still
  /// points at the live object. Throws if this wrapper never owned the object; a null argument
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(ImagePoint obj) {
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
  /// Finalizer path: frees the native object only if it is still owned and has not already been
  /// disposed.
  /// </summary>
  ~ImagePoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already freed the native object, so the finalizer is no longer needed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the instance so that two Dispose calls, or Dispose and the finalizer, cannot both
    // reach the delete. Once the handle is zero, later calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImagePoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

public event PropertyChangedEventHandler PropertyChanged;
/// <summary>
/// Raises PropertyChanged only when a handler is attached. It is called from the SyncD, SyncA1 and
/// SyncA2 setters.
/// </summary>
public void NotifyPropertyChanged(string propName)
{
  if(PropertyChanged != null)
  {
    PropertyChanged(this, new PropertyChangedEventArgs(propName));
  }
}

  public ImagePoint() : this(iMSNETlibPINVOKE.new_ImagePoint__SWIG_0(), true) {
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the newly created native point.
  /// </summary>
  public ImagePoint(FAP fap) : this(iMSNETlibPINVOKE.new_ImagePoint__SWIG_1(FAP.getCPtr(fap)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImagePoint(FAP ch1, FAP ch2, FAP ch3, FAP ch4) : this(iMSNETlibPINVOKE.new_ImagePoint__SWIG_2(FAP.getCPtr(ch1), FAP.getCPtr(ch2), FAP.getCPtr(ch3), FAP.getCPtr(ch4)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImagePoint(FAP fap, float synca, uint syncd) : this(iMSNETlibPINVOKE.new_ImagePoint__SWIG_3(FAP.getCPtr(fap), synca, syncd), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImagePoint(FAP ch1, FAP ch2, FAP ch3, FAP ch4, float synca_1, float synca_2, uint syncd) : this(iMSNETlibPINVOKE.new_ImagePoint__SWIG_4(FAP.getCPtr(ch1), FAP.getCPtr(ch2), FAP.getCPtr(ch3), FAP.getCPtr(ch4), synca_1, synca_2, syncd), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Equals(ImagePoint rhs) {
    // Compares through the native equality test; a null rhs is passed as a null pointer.
    bool ret = iMSNETlibPINVOKE.ImagePoint_Equals(swigCPtr, ImagePoint.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FAP GetFAP(RFChannel arg0) {
    // Ownership is false, so disposing the returned FAP does not delete the native data it refers
    // to.
    FAP ret = new FAP(iMSNETlibPINVOKE.ImagePoint_GetFAP(swigCPtr, RFChannel.getCPtr(arg0)), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFAP(RFChannel arg0, FAP arg1) {
    iMSNETlibPINVOKE.ImagePoint_SetFAP(swigCPtr, RFChannel.getCPtr(arg0), FAP.getCPtr(arg1));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAll(FAP arg0) {
    iMSNETlibPINVOKE.ImagePoint_SetAll(swigCPtr, FAP.getCPtr(arg0));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is passed to native code unchecked, and no pending native error is checked
  /// afterwards; SetSyncA behaves the same way.
  /// </summary>
  public float GetSyncA(int index) {
    return iMSNETlibPINVOKE.ImagePoint_GetSyncA(swigCPtr, index);
  }

  public void SetSyncA(int index, float value) {
    iMSNETlibPINVOKE.ImagePoint_SetSyncA(swigCPtr, index, value);
  }

  /// <summary>
  /// The setter writes through to native storage and then notifies listeners. The channel
  /// properties below write through without notifying.
  /// </summary>
  public uint SyncD {
    set {
      iMSNETlibPINVOKE.ImagePoint_SyncD_set(swigCPtr, value);
      NotifyPropertyChanged("SyncD");
    } 
    get {
      return iMSNETlibPINVOKE.ImagePoint_SyncD_get(swigCPtr);
    } 
  }

  public float SyncA1 {
    set {
      iMSNETlibPINVOKE.ImagePoint_SyncA1_set(swigCPtr, value);
      NotifyPropertyChanged("SyncA1");
    } 
    get {
      return iMSNETlibPINVOKE.ImagePoint_SyncA1_get(swigCPtr);
    } 
  }

  public float SyncA2 {
    set {
      iMSNETlibPINVOKE.ImagePoint_SyncA2_set(swigCPtr, value);
      NotifyPropertyChanged("SyncA2");
    } 
    get {
      return iMSNETlibPINVOKE.ImagePoint_SyncA2_get(swigCPtr);
    } 
  }

  public MHz FreqCh1 {
    set {
      iMSNETlibPINVOKE.ImagePoint_FreqCh1_set(swigCPtr, MHz.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_FreqCh1_get(swigCPtr);
      // A zero pointer from native code becomes null; otherwise a non-owning MHz wrapper is
      // returned. The other channel getters follow the same pattern.
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } 
  }

  public Percent AmplCh1 {
    set {
      iMSNETlibPINVOKE.ImagePoint_AmplCh1_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_AmplCh1_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } 
  }

  public Degrees PhaseCh1 {
    set {
      iMSNETlibPINVOKE.ImagePoint_PhaseCh1_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_PhaseCh1_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } 
  }

  public MHz FreqCh2 {
    set {
      iMSNETlibPINVOKE.ImagePoint_FreqCh2_set(swigCPtr, MHz.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_FreqCh2_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } 
  }

  public Percent AmplCh2 {
    set {
      iMSNETlibPINVOKE.ImagePoint_AmplCh2_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_AmplCh2_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } 
  }

  public Degrees PhaseCh2 {
    set {
      iMSNETlibPINVOKE.ImagePoint_PhaseCh2_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_PhaseCh2_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } 
  }

  public MHz FreqCh3 {
    set {
      iMSNETlibPINVOKE.ImagePoint_FreqCh3_set(swigCPtr, MHz.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_FreqCh3_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } 
  }

  public Percent AmplCh3 {
    set {
      iMSNETlibPINVOKE.ImagePoint_AmplCh3_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_AmplCh3_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } 
  }

  public Degrees PhaseCh3 {
    set {
      iMSNETlibPINVOKE.ImagePoint_PhaseCh3_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_PhaseCh3_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } 
  }

  public MHz FreqCh4 {
    set {
      iMSNETlibPINVOKE.ImagePoint_FreqCh4_set(swigCPtr, MHz.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_FreqCh4_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } 
  }

  public Percent AmplCh4 {
    set {
      iMSNETlibPINVOKE.ImagePoint_AmplCh4_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_AmplCh4_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } 
  }

  public Degrees PhaseCh4 {
    set {
      iMSNETlibPINVOKE.ImagePoint_PhaseCh4_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePoint_PhaseCh4_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a separate native point from other's native object, and this wrapper owns it.
  /// </summary>
  public ImagePoint(ImagePoint other) : this(iMSNETlibPINVOKE.new_ImagePoint__SWIG_5(ImagePoint.getCPtr(other)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
