/*
 * Wraps a native kilohertz frequency object as a subclass of Frequency. It keeps its own handle to
 * the derived native object and passes an upcast pointer to the base wrapper. Value reads and
 * writes go straight to native, and the setter raises a property-change notification after the
 * write.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class kHz : Frequency {
  private HandleRef swigCPtr;

  internal kHz(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.kHz_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(kHz obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(kHz obj) {
    if (obj != null) {      if (!obj.swigCMemOwn)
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
  /// Deletes through the derived native destructor and clears the inherited ownership flag before
  /// base.Dispose runs. The lock covers both levels of cleanup.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_kHz(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override double Value {
    get {
      return getvalue();
    } 
    set {
      setvalue(value);
      NotifyPropertyChanged(nameof(Value));
    } 
  }

  private double getvalue() {
    return iMSNETlibPINVOKE.kHz_getvalue(swigCPtr);
  }

  private void setvalue(double val) {
    iMSNETlibPINVOKE.kHz_setvalue(swigCPtr, val);
  }

  public kHz(double arg) : this(iMSNETlibPINVOKE.new_kHz(arg), true) {
  }

}

}
