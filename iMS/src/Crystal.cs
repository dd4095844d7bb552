/*
 * Wraps a native crystal model chosen from the Material enum. It exposes the crystal's type,
 * description and acoustic velocity. It computes a refractive index for a wavelength, and a Bragg
 * angle for a wavelength and a frequency. Instances built by the public constructors, including
 * the one taking another Crystal, own their native object, which Dispose or the finalizer deletes
 * at most once.
 */
namespace iMS {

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
    System.GC.SuppressFinalize(this);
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
  /// Backed by ushort with explicit values; the constructor casts to ushort and Type casts back. So
  /// these numbers, not the names, are what crosses to the native side.
  /// </summary>
  public enum Material : ushort {
    PbMoO4 = 0,
    TeO2 = 1,
    TeO2S = 2,
    aQuartz = 3,
    fSilica = 4,
    fSilicaS = 5,
    Ge = 6
  }

  public Crystal(Crystal.Material material) : this(iMSNETlibPINVOKE.new_Crystal__SWIG_0((ushort)material), true) {
  }

  public Crystal() : this(iMSNETlibPINVOKE.new_Crystal__SWIG_1(), true) {
  }

  /// <summary>
  /// Builds a new owned native object from arg0's pointer. A null arg0 passes a zero handle, and
  /// any native error is rethrown.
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
  /// Returns a new owning Degrees wrapper. Wavelength and frequency are passed by pointer, and a
  /// null argument gives a zero handle.
  /// </summary>
  public Degrees BraggAngle(Micrometre wavelength, MHz frequency) {
    Degrees ret = new Degrees(iMSNETlibPINVOKE.Crystal_BraggAngle(swigCPtr, Micrometre.getCPtr(wavelength), MHz.getCPtr(frequency)), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Crystal.Material Type {
    get {
      return (Crystal.Material)iMSNETlibPINVOKE.Crystal_Type_get(swigCPtr);
    } 
  }

  public string Description {
    get {
      return iMSNETlibPINVOKE.Crystal_Description_get(swigCPtr);
    } 
  }

  public double AcousticVelocity {
    get {
      return iMSNETlibPINVOKE.Crystal_AcousticVelocity_get(swigCPtr);
    } 
  }

}

}
