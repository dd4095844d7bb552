/*
 * Wraps a native entry holding frequency, amplitude and phase for four RF channels. It exposes
 * them as twelve per-channel properties plus FAP-based accessors, all forwarded to
 * iMSNETlibPINVOKE. Wrappers made by the public constructors own and delete their native object,
 * while values read back through GetFAP and the property getters are non-owning. It implements
 * INotifyPropertyChanged, but nothing in the class raises the event on its own.
 */
using System.ComponentModel;
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class TBEntry : IDisposable, INotifyPropertyChanged {
  /// <summary>
  /// Native pointer kept alive with this wrapper for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TBEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TBEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(TBEntry obj) {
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

  ~TBEntry() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Only the first effective call deletes; later calls see a zero handle and do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_TBEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public event PropertyChangedEventHandler PropertyChanged; 
  /// <summary>
  /// Raises PropertyChanged with propName when a handler is attached. None of the property setters
  /// below call it, so a binding sees a change only if a caller invokes this after setting a value.
  /// </summary>
  public void NotifyPropertyChanged(string propName)
  {
     if (PropertyChanged != null){
          PropertyChanged(this, new PropertyChangedEventArgs(propName));
      }
  }

  public TBEntry() : this(iMSNETlibPINVOKE.new_TBEntry__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owning entry from one FAP; a null fap crosses as a zero handle, and a pending native
  /// exception is thrown.
  /// </summary>
  public TBEntry(FAP fap) : this(iMSNETlibPINVOKE.new_TBEntry__SWIG_1(FAP.getCPtr(fap)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ch1 to ch4 map to the four channels in parameter order, and each null argument crosses as a
  /// zero handle.
  /// </summary>
  public TBEntry(FAP ch1, FAP ch2, FAP ch3, FAP ch4) : this(iMSNETlibPINVOKE.new_TBEntry__SWIG_2(FAP.getCPtr(ch1), FAP.getCPtr(ch2), FAP.getCPtr(ch3), FAP.getCPtr(ch4)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overloads object.Equals rather than overriding it, so object.Equals and hash-based
  /// collections still use reference equality. A null rhs passes a zero handle to the native
  /// comparison.
  /// </summary>
  public bool Equals(TBEntry rhs) {
    bool ret = iMSNETlibPINVOKE.TBEntry_Equals(swigCPtr, TBEntry.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned FAP does not own its native object. The pending-exception check runs after the
  /// wrapper is built, so a failed call throws instead of returning it.
  /// </summary>
  public FAP GetFAP(RFChannel arg0) {
    FAP ret = new FAP(iMSNETlibPINVOKE.TBEntry_GetFAP(swigCPtr, RFChannel.getCPtr(arg0)), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFAP(RFChannel arg0, FAP arg1) {
    iMSNETlibPINVOKE.TBEntry_SetFAP(swigCPtr, RFChannel.getCPtr(arg0), FAP.getCPtr(arg1));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// arg0 is passed once by handle, and a pending native exception is thrown.
  /// </summary>
  public void SetAll(FAP arg0) {
    iMSNETlibPINVOKE.TBEntry_SetAll(swigCPtr, FAP.getCPtr(arg0));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getter returns null when the native side gives a zero pointer and a non-owning MHz
  /// otherwise. The setter passes value's handle, so null sends a zero handle. The other eleven
  /// channel properties follow the same scheme with their own types.
  /// </summary>
  public MHz FreqCh1 {
    set {
      iMSNETlibPINVOKE.TBEntry_FreqCh1_set(swigCPtr, MHz.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_FreqCh1_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
    } 
  }

  public Percent AmplCh1 {
    set {
      iMSNETlibPINVOKE.TBEntry_AmplCh1_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_AmplCh1_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
    } 
  }

  public Degrees PhaseCh1 {
    set {
      iMSNETlibPINVOKE.TBEntry_PhaseCh1_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_PhaseCh1_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
    } 
  }

  public MHz FreqCh2 {
    set {
      iMSNETlibPINVOKE.TBEntry_FreqCh2_set(swigCPtr, MHz.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_FreqCh2_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
    } 
  }

  public Percent AmplCh2 {
    set {
      iMSNETlibPINVOKE.TBEntry_AmplCh2_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_AmplCh2_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
    } 
  }

  public Degrees PhaseCh2 {
    set {
      iMSNETlibPINVOKE.TBEntry_PhaseCh2_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_PhaseCh2_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
    } 
  }

  public MHz FreqCh3 {
    set {
      iMSNETlibPINVOKE.TBEntry_FreqCh3_set(swigCPtr, MHz.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_FreqCh3_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
    } 
  }

  public Percent AmplCh3 {
    set {
      iMSNETlibPINVOKE.TBEntry_AmplCh3_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_AmplCh3_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
    } 
  }

  public Degrees PhaseCh3 {
    set {
      iMSNETlibPINVOKE.TBEntry_PhaseCh3_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_PhaseCh3_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
    } 
  }

  public MHz FreqCh4 {
    set {
      iMSNETlibPINVOKE.TBEntry_FreqCh4_set(swigCPtr, MHz.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_FreqCh4_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
    } 
  }

  public Percent AmplCh4 {
    set {
      iMSNETlibPINVOKE.TBEntry_AmplCh4_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_AmplCh4_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
    } 
  }

  /// <summary>
  /// Like every channel property, neither accessor checks for a pending native exception, unlike
  /// the methods above.
  /// </summary>
  public Degrees PhaseCh4 {
    set {
      iMSNETlibPINVOKE.TBEntry_PhaseCh4_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.TBEntry_PhaseCh4_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
    } 
  }

}

}
