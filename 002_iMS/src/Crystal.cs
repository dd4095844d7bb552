/*
 * Describes a crystal material held natively. A crystal is built from a Material value, from the
 * parameterless constructor, or as a copy of another Crystal. Its members ask native code for the
 * type, description, acoustic velocity, refractive index at a wavelength, and Bragg angle for a
 * wavelength and frequency. Material is passed as ushort, so the enum's declaration order sets the
 * numbers native code sees. BraggAngle returns a new owned Degrees wrapper, while the numeric
 * results come back as plain doubles.
 */
namespace iMS;
using System;
using System.Runtime.InteropServices;

public class Crystal : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Crystal(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Crystal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Crystal obj) {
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

  ~Crystal() {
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
          iMSNETlibPINVOKE.delete_Crystal(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The enum is cast to ushort, its declared underlying type; for example TeO2 is sent as 1.
  /// </summary>
  public Crystal(Crystal.Material material) : this(iMSNETlibPINVOKE.new_Crystal__SWIG_0((ushort)material), true) {
  }

  public Crystal() : this(iMSNETlibPINVOKE.new_Crystal__SWIG_1(), true) {
  }

  /// <summary>
  /// The source is passed by handle, so a null arg0 is sent as a zero handle. A pending native
  /// exception is rethrown after the new wrapper exists.
  /// </summary>
  public Crystal(Crystal arg0) : this(iMSNETlibPINVOKE.new_Crystal__SWIG_2(Crystal.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public double RefractiveIndex(Micrometre wavelength) {
    double ret = iMSNETlibPINVOKE.Crystal_RefractiveIndex(swigCPtr, Micrometre.getCPtr(wavelength));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both unit wrappers are passed by handle. The result is always wrapped as owned, with no null
  /// check on the returned pointer.
  /// </summary>
  public Degrees BraggAngle(Micrometre wavelength, MHz frequency) {
    Degrees ret = new Degrees(iMSNETlibPINVOKE.Crystal_BraggAngle(swigCPtr, Micrometre.getCPtr(wavelength), MHz.getCPtr(frequency)), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native ushort straight back, so an unknown number yields an undefined Material value
  /// rather than an exception.
  /// </summary>
  public Crystal.Material Type { 
    get {
      Crystal.Material ret = (Crystal.Material)iMSNETlibPINVOKE.Crystal_Type_get(swigCPtr);
      return ret;
    } 
  }

  public string Description { 
    get {
      string ret = iMSNETlibPINVOKE.Crystal_Description_get(swigCPtr);
      return ret;
    } 
  }

  public double AcousticVelocity { 
    get {
      double ret = iMSNETlibPINVOKE.Crystal_AcousticVelocity_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Members take the values 0 to 6 in order, from PbMoO4 to Ge, so inserting or reordering members
  /// changes the numbers exchanged with native code.
  /// </summary>
  public enum Material : ushort {
    PbMoO4,
    TeO2,
    TeO2S,
    aQuartz,
    fSilica,
    fSilicaS,
    Ge
  }

}
