/*
 * Wraps a native device object reached through iMSNETlibPINVOKE. Each public constructor asks the
 * native side to build one and takes ownership of it, and the methods and properties read from it
 * through the held handle. Dispose, or the finalizer, deletes the native object only while
 * swigCMemOwn is set; swigRelease hands the pointer over to other wrapper code and empties this
 * instance. ExternalBragg and GetCompensationFunction return owning wrappers, while Material,
 * CentreFrequency, SweepBW and OperatingWavelength return non-owning ones that free nothing when
 * disposed.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;

public class AODevice : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable for the
  /// duration of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal AODevice(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null through to a native call passes a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(AODevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before Dispose makes Dispose only zero the handle, so the native object
  /// survives and the returned pointer now belongs to the caller; releasing a non-owning wrapper
  /// throws.
  /// </summary>
  internal static HandleRef swigRelease(AODevice obj) {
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

  ~AODevice() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes a repeated Dispose do nothing, and ownership is cleared before the
  /// delete so the object cannot be deleted twice.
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
  /// Each constructor passes the new native pointer to the internal constructor with ownership set,
  /// then rethrows any exception the native constructor recorded.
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
  /// Builds a separate native copy of arg0, owned by the new wrapper independently of arg0.
  /// </summary>
  public AODevice(AODevice arg0) : this(iMSNETlibPINVOKE.new_AODevice__SWIG_5(AODevice.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the wavelength overload, this call does not check for a pending native exception.
  /// </summary>
  public Degrees ExternalBragg() {
    return new Degrees(iMSNETlibPINVOKE.AODevice_ExternalBragg__SWIG_0(swigCPtr), true);
  }

  public CompensationFunction GetCompensationFunction() {
    return new CompensationFunction(iMSNETlibPINVOKE.AODevice_GetCompensationFunction__SWIG_0(swigCPtr), true);
  }

  /// <summary>
  /// Same result type as the parameterless overload, computed for the given wavelength; the
  /// returned Degrees owns its native memory.
  /// </summary>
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
      return iMSNETlibPINVOKE.AODevice_Model_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise the wrapper does not own the native Crystal, so
  /// disposing it leaves the native object alone.
  /// </summary>
  public Crystal Material {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.AODevice_Material_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Crystal(cPtr, false);
    } 
  }

  /// <summary>
  /// Same null and non-owning rules as Material.
  /// </summary>
  public MHz CentreFrequency {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.AODevice_CentreFrequency_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
    } 
  }

  public MHz SweepBW {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.AODevice_SweepBW_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
    } 
  }

  public Micrometre OperatingWavelength {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.AODevice_OperatingWavelength_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Micrometre(cPtr, false);
    } 
  }

  public double GeomConstant {
    get {
      return iMSNETlibPINVOKE.AODevice_GeomConstant_get(swigCPtr);
    } 
  }

}

}
