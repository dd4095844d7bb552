/*
 * Wraps a native percentage as a bindable double. Value reads and writes the native object and
 * raises PropertyChanged on writes, so UI bindings stay in step. Native ownership and disposal
 * follow the same owned-handle scheme as the other wrappers.
 */
namespace iMS {
  using System;
  using System.Runtime.InteropServices;

  public class Percent : IDisposable, System.ComponentModel.INotifyPropertyChanged {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    public void NotifyPropertyChanged(string propName)
    {
        // With no subscribers the event is null and nothing is raised.
        PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
    }

    internal Percent(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(Percent obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(Percent obj) {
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

    ~Percent() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            iMSNETlibPINVOKE.delete_Percent(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
    public override string ToString()
    {
        // Reads through to the native value each time, so the text reflects changes made by any
        // path, including setvalue.
        return Value.ToString();
    }

    public virtual double Value
    {
        get
        {
            return getvalue();
        }
        set
        {
            // The native value is stored before the notification, so handlers that read Value see
            // the new number. Calling setvalue directly changes the value without raising
            // PropertyChanged.
            setvalue(value);
            NotifyPropertyChanged("Value");
        }
    }

    public double getvalue() {
      double ret = iMSNETlibPINVOKE.Percent_getvalue(swigCPtr);
      return ret;
    }

    public void setvalue(double val) {
      iMSNETlibPINVOKE.Percent_setvalue(swigCPtr, val);
    }

    public Percent() : this(iMSNETlibPINVOKE.new_Percent__SWIG_0(), true) {
    }

    /// <summary>
    /// The double is passed unchanged to the native constructor; no range check happens on this
    /// side.
    /// </summary>
    public Percent(double arg) : this(iMSNETlibPINVOKE.new_Percent__SWIG_1(arg), true) {
    }

  }

}
