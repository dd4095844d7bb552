/*
 * Wraps a native frequency stored as a double and raises PropertyChanged for "Value" after each
 * set. Value reads and writes go straight to the native object through the private getvalue and
 * setvalue helpers, so the wrapper keeps no copy of its own. The public constructor creates and
 * owns the native object, and Dispose or the finalizer deletes it at most once.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class Frequency : IDisposable, System.ComponentModel.INotifyPropertyChanged {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Frequency(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Frequency obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Frequency obj) {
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

  ~Frequency() {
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
          iMSNETlibPINVOKE.delete_Frequency(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
  public  void NotifyPropertyChanged(string propName) {
    if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
  }
  /// <summary>
  /// The text comes from a fresh native read of Value, formatted as the double's default string.
  /// </summary>
  public override string ToString() { 
    return (Value).ToString(); 
  }

  /// <summary>
  /// The setter writes the native state before notifying, so a handler that reads Value sees the
  /// new number. The event fires on every set, even when the number is unchanged, because no
  /// comparison is made.
  /// </summary>
  public virtual double Value { 
    set {
      setvalue(value);
      NotifyPropertyChanged("Value");
    } 
    get {
      return getvalue();
    } 
  } 

  private double getvalue() {
    double ret = iMSNETlibPINVOKE.Frequency_getvalue(swigCPtr);
    return ret;
  }

  private void setvalue(double val) {
    iMSNETlibPINVOKE.Frequency_setvalue(swigCPtr, val);
  }

  public Frequency(double arg) : this(iMSNETlibPINVOKE.new_Frequency(arg), true) {
  }

}
}
