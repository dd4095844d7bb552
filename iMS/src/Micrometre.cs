/*
 * Owns or borrows one native object through a HandleRef. The public constructors create an owned
 * object; the internal constructor wraps a pointer obtained elsewhere, with whatever ownership its
 * caller states. Value goes to native code on every read and write, so no managed copy of the
 * number exists. Dispose or the finalizer deletes the native object only while this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

/// <summary>
/// A length in micrometres, held in a native object; PropertyChanged is raised when Value is assigned.
/// </summary>
public class Micrometre : IDisposable, System.ComponentModel.INotifyPropertyChanged {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
  public void NotifyPropertyChanged(string propName) {
    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
  }

  internal Micrometre(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Micrometre obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to whoever receives the returned pointer. The pointer is read first,
  /// because Dispose zeroes swigCPtr. The owned flag is cleared before Dispose, so Dispose drops
  /// the handle without deleting the object. A null wrapper gives a zero handle, and a wrapper that
  /// owns nothing throws.
  /// </summary>
  internal static HandleRef swigRelease(Micrometre obj) {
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

  ~Micrometre() {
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
          iMSNETlibPINVOKE.delete_Micrometre(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    return Value.ToString();
  }

  public virtual double Value {
    get {
      return getvalue();
    }
    set {
      setvalue(value);
      NotifyPropertyChanged("Value");
    }
  }

  public double getvalue() {
    double ret = iMSNETlibPINVOKE.Micrometre_getvalue(swigCPtr);
    return ret;
  }

  public void setvalue(double val) {
    iMSNETlibPINVOKE.Micrometre_setvalue(swigCPtr, val);
  }

  public Micrometre() : this(iMSNETlibPINVOKE.new_Micrometre__SWIG_0(), true) {
  }

  public Micrometre(double arg) : this(iMSNETlibPINVOKE.new_Micrometre__SWIG_1(arg), true) {
  }

}

}
