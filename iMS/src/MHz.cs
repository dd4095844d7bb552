/*
 * Wraps a native MHz object that its Frequency base also refers to. The public constructor creates
 * the object as owned, Value reads and writes the native number and raises PropertyChanged on each
 * write, and Dispose frees the object once, and only while owned.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class MHz : Frequency {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to Frequency, while this class keeps the original pointer
  /// for the MHz entries; the two pointers need not be equal.
  /// </summary>
  internal MHz(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.MHz_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MHz obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(MHz obj) {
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
  /// swigCMemOwn is inherited, and it is cleared before base.Dispose runs, so the base always sees
  /// it as false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_MHz(swigCPtr);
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
    return iMSNETlibPINVOKE.MHz_getvalue(swigCPtr);
  }

  private void setvalue(double val) {
    iMSNETlibPINVOKE.MHz_setvalue(swigCPtr, val);
  }

  public MHz(double arg) : this(iMSNETlibPINVOKE.new_MHz(arg), true) {
  }

}

}
