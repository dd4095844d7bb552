/*
 * Wraps a native record of a frequency, an amplitude and a phase, typed as MHz, Percent and
 * Degrees. Getters wrap the pointer the native getter returns, with ownership false. Setters pass
 * the given wrapper's handle to the native setter. Three constructors create an owned native
 * record: a default one, one from plain doubles and one from unit objects. Comparison is delegated
 * to native code.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;
public class FAP : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FAP(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FAP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FAP obj) {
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

  ~FAP() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_FAP(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MHz freq {
    set {
      iMSNETlibPINVOKE.FAP_freq_set(swigCPtr, MHz.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.FAP_freq_get(swigCPtr);
      // A zero pointer from the native getter maps to null. Any other pointer is wrapped with
      // ownership false, so disposing the returned MHz never deletes that memory; the same holds
      // for ampl and phase.
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } 
  }

  public Percent ampl {
    set {
      iMSNETlibPINVOKE.FAP_ampl_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.FAP_ampl_get(swigCPtr);
      Percent ret = (cPtr == IntPtr.Zero) ? null : new Percent(cPtr, false);
      return ret;
    } 
  }

  public Degrees phase {
    set {
      iMSNETlibPINVOKE.FAP_phase_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.FAP_phase_get(swigCPtr);
      Degrees ret = (cPtr == IntPtr.Zero) ? null : new Degrees(cPtr, false);
      return ret;
    } 
  }

  public FAP() : this(iMSNETlibPINVOKE.new_FAP__SWIG_0(), true) {
  }

  /// <summary>
  /// The doubles go to the native constructor unchanged, with no range check in this wrapper.
  /// </summary>
  public FAP(double f, double a, double p) : this(iMSNETlibPINVOKE.new_FAP__SWIG_1(f, a, p), true) {
  }

  /// <summary>
  /// Only the unit-object constructor checks SWIGPendingException after the native call and
  /// rethrows what it holds.
  /// </summary>
  public FAP(MHz f, Percent a, Degrees p) : this(iMSNETlibPINVOKE.new_FAP__SWIG_2(MHz.getCPtr(f), Percent.getCPtr(a), Degrees.getCPtr(p)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Equality is decided natively. This is an overload, not an override of object.Equals, so == and
  /// collections that call object.Equals still compare references.
  /// </summary>
  public bool Equals(FAP other) {
    bool ret = iMSNETlibPINVOKE.FAP_Equals(swigCPtr, FAP.getCPtr(other));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// __ne__ asks the native side for inequality through its own call rather than negating Equals.
  /// </summary>
  public bool __ne__(FAP other) {
    bool ret = iMSNETlibPINVOKE.FAP___ne__(swigCPtr, FAP.getCPtr(other));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
