/*
 * Keeps a frequency as a double inside a native object and exposes it as a bindable Value. Reads
 * go to native code each time. Writes store the value natively and then raise PropertyChanged for
 * "Value". Disposal deletes the native object once, while it is owned.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

#pragma warning disable 1591

public class Frequency : IDisposable, System.ComponentModel.INotifyPropertyChanged  {
  private HandleRef swigCPtr;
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
    GC.SuppressFinalize(this);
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
    /// <summary>
    /// Raises the event only when a handler is attached. Any name may be passed, but in this class
    /// only the Value setter calls it.
    /// </summary>
    public void NotifyPropertyChanged(string propName) {
        if(PropertyChanged != null) {
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
        }
    }

  public override string ToString() {
    // Reads the current native value and formats it with the default double formatting for the
    // current culture.
    return Value.ToString();
  }
    public virtual double Value {
        set {
          // The native store happens first, so handlers that read Value inside the event see the
          // new number. Changes not made through this setter raise no event.
          setvalue(value);
          NotifyPropertyChanged("Value");
        }
        get {
          return getvalue();
        }
    }

  private double getvalue() {
    return iMSNETlibPINVOKE.Frequency_getvalue(swigCPtr);
  }

  private void setvalue(double val) {
    iMSNETlibPINVOKE.Frequency_setvalue(swigCPtr, val);
  }

  public Frequency(double arg) : this(iMSNETlibPINVOKE.new_Frequency(arg), true) {
  }

}

} // namespace iMS
