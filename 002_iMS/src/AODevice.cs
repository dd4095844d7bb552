/*
 * Wraps a native device object reached only through the pointer in swigCPtr, and forwards every
 * constructor, method and property to a matching iMSNETlibPINVOKE entry point. Objects built by
 * the public constructors own their native memory and free it through delete_AODevice on Dispose
 * or finalization. Objects built through the internal constructor own it only when cMemoryOwn is
 * true. Calls that can fail natively check SWIGPendingException right after the call and rethrow
 * the pending error as a managed exception. Getters that return wrapper types hand back non-owning
 * wrappers, so disposing them leaves the native data alone.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class AODevice : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper so the wrapper stays reachable for the
  /// whole of any P/Invoke call that receives it; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must delete the native object; it is cleared before the delete or release,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal AODevice(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// call failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(AODevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers native ownership to the caller: it requires owned memory, clears the flag so the
  /// Dispose call below only zeroes the handle without deleting, then returns the original pointer.
  /// </summary>
  internal static HandleRef swigRelease(AODevice obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~AODevice() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises the finalizer and explicit Dispose, and the zero-handle check turns every
  /// call after the first into a no-op; disposing is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_AODevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each constructor passes the new native pointer to the internal constructor with ownership
  /// true, then converts any pending native error into an exception.
  /// </summary>
  public AODevice(Crystal xtal, double GeomConstant, MHz Centre, MHz Bandwidth) : this(iMSNETlibPINVOKE.new_AODevice__SWIG_0(Crystal.getCPtr(xtal), GeomConstant, MHz.getCPtr(Centre), MHz.getCPtr(Bandwidth)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public AODevice(Crystal xtal, double GeomConstant, MHz Centre) : this(iMSNETlibPINVOKE.new_AODevice__SWIG_1(Crystal.getCPtr(xtal), GeomConstant, MHz.getCPtr(Centre)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public AODevice(Crystal xtal, double GeomConstant) : this(iMSNETlibPINVOKE.new_AODevice__SWIG_2(Crystal.getCPtr(xtal), GeomConstant), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public AODevice(Crystal xtal) : this(iMSNETlibPINVOKE.new_AODevice__SWIG_3(Crystal.getCPtr(xtal)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public AODevice(string Model) : this(iMSNETlibPINVOKE.new_AODevice__SWIG_4(Model), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native copy from arg0's handle; a null arg0 sends a zero pointer.
  /// </summary>
  public AODevice(AODevice arg0) : this(iMSNETlibPINVOKE.new_AODevice__SWIG_5(AODevice.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Degrees owns its native result; unlike the wavelength overload below, no
  /// pending-exception check follows this call.
  /// </summary>
  public Degrees ExternalBragg() {
    Degrees ret = new Degrees(iMSNETlibPINVOKE.AODevice_ExternalBragg__SWIG_0(swigCPtr), true);
    return ret;
  }

  public CompensationFunction GetCompensationFunction() {
    CompensationFunction ret = new CompensationFunction(iMSNETlibPINVOKE.AODevice_GetCompensationFunction__SWIG_0(swigCPtr), true);
    return ret;
  }

  public Degrees ExternalBragg(Micrometre wavelength) {
    Degrees ret = new Degrees(iMSNETlibPINVOKE.AODevice_ExternalBragg__SWIG_1(swigCPtr, Micrometre.getCPtr(wavelength)), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CompensationFunction GetCompensationFunction(Micrometre wavelength) {
    CompensationFunction ret = new CompensationFunction(iMSNETlibPINVOKE.AODevice_GetCompensationFunction__SWIG_1(swigCPtr, Micrometre.getCPtr(wavelength)), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string Model {
    get {
      string ret = iMSNETlibPINVOKE.AODevice_Model_get(swigCPtr);
      return ret;
    } 
  }

  public Crystal Material {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.AODevice_Material_get(swigCPtr);
      // A zero pointer yields null; otherwise the Crystal is non-owning, so disposing it does not
      // free this device's data.
      Crystal ret = (cPtr == IntPtr.Zero) ? null : new Crystal(cPtr, false);
      return ret;
    } 
  }

  public MHz CentreFrequency {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.AODevice_CentreFrequency_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } 
  }

  public MHz SweepBW {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.AODevice_SweepBW_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
      return ret;
    } 
  }

  public Micrometre OperatingWavelength {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.AODevice_OperatingWavelength_get(swigCPtr);
      Micrometre ret = (cPtr == IntPtr.Zero) ? null : new Micrometre(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Returned by value straight from native code, with no wrapper involved.
  /// </summary>
  public double GeomConstant {
    get {
      double ret = iMSNETlibPINVOKE.AODevice_GeomConstant_get(swigCPtr);
      return ret;
    } 
  }

}

}
