/*
 * Wraps a native velocity configuration record and reads and writes its fields straight through
 * native get and set calls, so nothing is cached here. The fields are the encoder mode, the
 * velocity mode, two 16-bit tracking-loop coefficients and a VelGain. SetVelGain sends an
 * IMSSystem, an encoder channel, a kHz encoder frequency, an MHz frequency deviation and an
 * optional reverse flag to native code. It then rethrows any exception the native side recorded.
 * The public constructor creates and owns a fresh native record, deleted on Dispose or
 * finalization.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class VelocityConfiguration : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native record.
  /// </summary>
  internal VelocityConfiguration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VelocityConfiguration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership transfer: throws when not owned, else clears ownership, detaches this wrapper and
  /// returns the previous handle.
  /// </summary>
  internal static HandleRef swigRelease(VelocityConfiguration obj) {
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

  ~VelocityConfiguration() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native record only when owned; either way the handle is zeroed so later calls pass
  /// a zero pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_VelocityConfiguration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Stored natively as an int; the getter casts back without a range check, so an unknown native
  /// value comes back as an undefined ENCODER_MODE.
  /// </summary>
  public SignalPath.ENCODER_MODE EncoderMode {
    set {
      iMSNETlibPINVOKE.VelocityConfiguration_EncoderMode_set(swigCPtr, (int)value);
    } 
    get {
      return (SignalPath.ENCODER_MODE)iMSNETlibPINVOKE.VelocityConfiguration_EncoderMode_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Same int round trip as EncoderMode, over SignalPath.VELOCITY_MODE.
  /// </summary>
  public SignalPath.VELOCITY_MODE VelocityMode {
    set {
      iMSNETlibPINVOKE.VelocityConfiguration_VelocityMode_set(swigCPtr, (int)value);
    } 
    get {
      return (SignalPath.VELOCITY_MODE)iMSNETlibPINVOKE.VelocityConfiguration_VelocityMode_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Unsigned 16-bit, so any value from 0 to 65535 is written as given.
  /// </summary>
  public ushort TrackingLoopProportionCoeff {
    set {
      iMSNETlibPINVOKE.VelocityConfiguration_TrackingLoopProportionCoeff_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.VelocityConfiguration_TrackingLoopProportionCoeff_get(swigCPtr);
    } 
  }

  public ushort TrackingLoopIntegrationCoeff {
    set {
      iMSNETlibPINVOKE.VelocityConfiguration_TrackingLoopIntegrationCoeff_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.VelocityConfiguration_TrackingLoopIntegrationCoeff_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The setter passes value's handle, or a zero handle for null. The getter returns null for a
  /// zero pointer, else a non-owning VelGain whose Dispose never deletes the native data.
  /// </summary>
  public VelGain VelocityGain {
    set {
      iMSNETlibPINVOKE.VelocityConfiguration_VelocityGain_set(swigCPtr, VelGain.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.VelocityConfiguration_VelocityGain_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new VelGain(cPtr, false);
    } 
  }

  /// <summary>
  /// Adds the Reverse flag over the four-argument form, which uses a separate native entry point;
  /// both rethrow any exception the native call recorded.
  /// </summary>
  public void SetVelGain(IMSSystem ims, SignalPath.ENCODER_CHANNEL chan, kHz EncoderFreq, MHz DesiredFreqDeviation, bool Reverse) {
    iMSNETlibPINVOKE.VelocityConfiguration_SetVelGain__SWIG_0(swigCPtr, IMSSystem.getCPtr(ims), (int)chan, kHz.getCPtr(EncoderFreq), MHz.getCPtr(DesiredFreqDeviation), Reverse);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVelGain(IMSSystem ims, SignalPath.ENCODER_CHANNEL chan, kHz EncoderFreq, MHz DesiredFreqDeviation) {
    iMSNETlibPINVOKE.VelocityConfiguration_SetVelGain__SWIG_1(swigCPtr, IMSSystem.getCPtr(ims), (int)chan, kHz.getCPtr(EncoderFreq), MHz.getCPtr(DesiredFreqDeviation));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native record; its starting field values come from the native side.
  /// </summary>
  public VelocityConfiguration() : this(iMSNETlibPINVOKE.new_VelocityConfiguration(), true) {
  }

}

}
