namespace iMS {

/// <summary>
/// Class containing the device's user configurable settings stored on the device
///          flash
/// </summary>
public class StartupConfiguration : System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot delete the native object while a call is still using it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native object. Wrappers built over
  /// memory held elsewhere carry false and never free it.
  /// </summary>
  protected bool swigCMemOwn;

  internal StartupConfiguration(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer rather than
  /// the call failing with a NullReferenceException.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(StartupConfiguration obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose only zeroes the handle and does not delete. The returned handle still points at a live
  /// object. Throws when this wrapper never owned the object, because it has nothing to hand over.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(StartupConfiguration obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called. It frees the native object when this wrapper still owns
  /// it.
  /// </summary>
  ~StartupConfiguration() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native object is released, the finalizer has nothing left to do and is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises concurrent or repeated Dispose calls. After the first call the handle is zero, so
    // later calls do nothing.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete, so no later pass through here can delete the
          // same object a second time.
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_StartupConfiguration(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned. Later member calls then pass a
        // null pointer rather than a stale one.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Amplitude levels for the RF outputs of each channel. It is user's
  ///             responsibility to ensure appropriate amplitude level is stored
  ///             according to output amplifier and external equipment setup.
  /// </summary>
  public Percent RFAmplitudeCh1 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_RFAmplitudeCh1_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      // The wrapper is created with ownership false, so it points into this configuration's own
      // storage. Keep this configuration alive and undisposed while the returned value is in use.
      // Each get builds a new wrapper, so two reads are never reference-equal even though they
      // refer to the same field.
      global::System.IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_RFAmplitudeCh1_get(swigCPtr);
      // A zero native pointer comes back as null.
      return (cPtr == global::System.IntPtr.Zero) ? null : new Percent(cPtr, false);
    }
  }

  public Percent RFAmplitudeCh2 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_RFAmplitudeCh2_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_RFAmplitudeCh2_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new Percent(cPtr, false);
    }
  }

  public Percent RFAmplitudeCh3 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_RFAmplitudeCh3_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_RFAmplitudeCh3_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new Percent(cPtr, false);
    }
  }

  public Percent RFAmplitudeCh4 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_RFAmplitudeCh4_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_RFAmplitudeCh4_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new Percent(cPtr, false);
    }
  }

  /// <summary>
  /// Amplitude level for the Single Tone DDS output. It is user's
  ///             responsibility to ensure appropriate amplitude level is stored
  ///             according to output amplifier and external equipment setup.
  /// </summary>
  public Percent DDSPower {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_DDSPower_set(swigCPtr, Percent.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_DDSPower_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new Percent(cPtr, false);
    }
  }

  /// <summary>
  /// Default Amplitude Control Source to be used at power-up. Valid values are
  ///             LOCAL, ANALOG, DIGITAL
  /// </summary>
  public SignalPath.AmplitudeControl AmplitudeControlSource {
    set {
      // The enum travels as a plain int. No range check happens here, and the getter's cast back
      // can yield a value with no named member.
      iMSNETlibPINVOKE.StartupConfiguration_AmplitudeControlSource_set(swigCPtr, (int)value);
    } 
    get {
      return (SignalPath.AmplitudeControl)iMSNETlibPINVOKE.StartupConfiguration_AmplitudeControlSource_get(swigCPtr);
    }
  }

  /// <summary>
  /// RF gate initial state to be used at power-up
  /// </summary>
  public bool RFGate {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_RFGate_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.StartupConfiguration_RFGate_get(swigCPtr);
    }
  }

  /// <summary>
  /// RF Outputs initial state for CH1 and CH2. Value is LOCAL or GNDBIAS, where
  ///             GNDBIAS indicates the output is connected to ground for both Local
  ///             and sync mode
  /// </summary>
  public bool RFBias12 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_RFBias12_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.StartupConfiguration_RFBias12_get(swigCPtr);
    }
  }

  /// <summary>
  /// RF Outputs initial state for CH3 and CH4. Value is LOCAL or GNDBIAS, where
  ///             GNDBIAS indicates the output is connected to ground for both Local
  ///             and sync mode
  /// </summary>
  public bool RFBias34 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_RFBias34_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.StartupConfiguration_RFBias34_get(swigCPtr);
    }
  }

  /// <summary>
  /// State of external Sweep Equipment control lines CSPUMP, CSRF, CSTTL using
  ///             the Initial (default) state. May be enabled or disabled by
  ///             SweepEquipmentSetup()
  /// </summary>
  public bool ExtEquipmentEnable {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_ExtEquipmentEnable_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.StartupConfiguration_ExtEquipmentEnable_get(swigCPtr);
    }
  }

  /// <summary>
  /// Specifies whether to use amplitude compensation data by device or channel
  ///             for Local Tone Buffer. Flash default is NONE. May be changed with
  ///             ToneBufferSetup().
  /// </summary>
  public SignalPath.Compensation LTBUseAmplitudeCompensation {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_LTBUseAmplitudeCompensation_set(swigCPtr, (int)value);
    } 
    get {
      return (SignalPath.Compensation)iMSNETlibPINVOKE.StartupConfiguration_LTBUseAmplitudeCompensation_get(swigCPtr);
    }
  }

  /// <summary>
  /// Specifies whether to use phase compensation data by device or channel for
  ///             Local Tone Buffer. Flash default is NONE. May be changed with
  ///             ToneBufferSetup().
  /// </summary>
  public SignalPath.Compensation LTBUsePhaseCompensation {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_LTBUsePhaseCompensation_set(swigCPtr, (int)value);
    } 
    get {
      return (SignalPath.Compensation)iMSNETlibPINVOKE.StartupConfiguration_LTBUsePhaseCompensation_get(swigCPtr);
    }
  }

  /// <summary>
  /// Specifies the initial source interface for Local Tone Buffer controls.
  ///             Flash default is DIGITAL. May be changed with
  ///             ToneBufferSetup().
  /// </summary>
  public SignalPath.ToneBufferControl LTBControlSource {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_LTBControlSource_set(swigCPtr, (int)value);
    } 
    get {
      return (SignalPath.ToneBufferControl)iMSNETlibPINVOKE.StartupConfiguration_LTBControlSource_get(swigCPtr);
    }
  }

  /// <summary>
  /// Specifies the initially selected Local Tone Buffer when in DIGITAL mode.
  ///             Value is 1 to NUM_TONE_BUFFERS. Flash default is 1. May be changed by
  ///             SelectLocalTone()
  /// </summary>
  public byte LocalToneIndex {
    // Stored exactly as given. Nothing here checks the 1 to NUM_TONE_BUFFERS range stated above.
    set {
      iMSNETlibPINVOKE.StartupConfiguration_LocalToneIndex_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.StartupConfiguration_LocalToneIndex_get(swigCPtr);
    }
  }

  /// <summary>
  /// Set degree of frequency independent phase tuning for CH 1
  /// </summary>
  public Degrees PhaseTuneCh1 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh1_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh1_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new Degrees(cPtr, false);
    }
  }

  /// <summary>
  /// Set degree of frequency independent phase tuning for CH 2
  /// </summary>
  public Degrees PhaseTuneCh2 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh2_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh2_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new Degrees(cPtr, false);
    }
  }

  /// <summary>
  /// Set degree of frequency independent phase tuning for CH 3
  /// </summary>
  public Degrees PhaseTuneCh3 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh3_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh3_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new Degrees(cPtr, false);
    }
  }

  /// <summary>
  /// Set degree of frequency independent phase tuning for CH 4
  /// </summary>
  public Degrees PhaseTuneCh4 {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh4_set(swigCPtr, Degrees.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_PhaseTuneCh4_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new Degrees(cPtr, false);
    }
  }

  /// <summary>
  /// Select whether to modulate the parity of latched channel functions
  ///         such as RF frequency and Local Oscillator to reverse the
  ///         Radio Frequency Spectrum. May be modified with
  ///         ChannelReversalEnable()
  /// </summary>
  public bool ChannelReversal {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_ChannelReversal_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.StartupConfiguration_ChannelReversal_get(swigCPtr);
    }
  }

  /// <summary>
  /// Specifies whether Image rejection amlitude compensation correction tables
  ///         are used only for this channel or both channels. Flash default is
  ///         SHARED. May be changed by ImageRejectCfg()
  /// </summary>
  public SignalPath.Compensation ImageUseAmplitudeCompensation {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_ImageUseAmplitudeCompensation_set(swigCPtr, (int)value);
    } 
    get {
      return (SignalPath.Compensation)iMSNETlibPINVOKE.StartupConfiguration_ImageUseAmplitudeCompensation_get(swigCPtr);
    }
  }

  /// <summary>
  /// Specifies whether Image rejection phase compensation correction tables are
  ///         used only for this channel or both channels.
  /// </summary>
  public SignalPath.Compensation ImageUsePhaseCompensation {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_ImageUsePhaseCompensation_set(swigCPtr, (int)value);
    } 
    get {
      return (SignalPath.Compensation)iMSNETlibPINVOKE.StartupConfiguration_ImageUsePhaseCompensation_get(swigCPtr);
    }
  }

  /// <summary>
  /// Reference select for synthesizer: XTAL, REFIN, or AUTO
  /// </summary>
  public SystemFunc.UpdateClockSource upd_clk {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_upd_clk_set(swigCPtr, (int)value);
    } 
    get {
      return (SystemFunc.UpdateClockSource)iMSNETlibPINVOKE.StartupConfiguration_upd_clk_get(swigCPtr);
    }
  }

  /// <summary>
  /// Enable or disable automatic frequency compensation values
  /// </summary>
  public bool XYCompEnable {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_XYCompEnable_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.StartupConfiguration_XYCompEnable_get(swigCPtr);
    }
  }

  /// <summary>
  /// Green LED source. One of NONE, RFON, LOCK, IND, LGREEN
  /// </summary>
  public Auxiliary.LED_SOURCE LEDGreen {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_LEDGreen_set(swigCPtr, (int)value);
    } 
    get {
      return (Auxiliary.LED_SOURCE)iMSNETlibPINVOKE.StartupConfiguration_LEDGreen_get(swigCPtr);
    }
  }

  /// <summary>
  /// Yellow LED source. One of NONE, RFON, LOCK, IND, LGREEN
  /// </summary>
  public Auxiliary.LED_SOURCE LEDYellow {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_LEDYellow_set(swigCPtr, (int)value);
    } 
    get {
      return (Auxiliary.LED_SOURCE)iMSNETlibPINVOKE.StartupConfiguration_LEDYellow_get(swigCPtr);
    }
  }

  /// <summary>
  /// Red LED source. One of NONE, RFON, LOCK, IND, LGREEN
  /// </summary>
  public Auxiliary.LED_SOURCE LEDRed {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_LEDRed_set(swigCPtr, (int)value);
    } 
    get {
      return (Auxiliary.LED_SOURCE)iMSNETlibPINVOKE.StartupConfiguration_LEDRed_get(swigCPtr);
    }
  }

  /// <summary>
  /// 8-bit GPO port status
  /// </summary>
  public byte GPOutput {
    // The byte holds the whole 8-bit port at once, so setting one line means writing all eight.
    set {
      iMSNETlibPINVOKE.StartupConfiguration_GPOutput_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.StartupConfiguration_GPOutput_get(swigCPtr);
    }
  }

  /// <summary>
  /// Reset action to perform on a detected unhealthy conditiion
  /// </summary>
  public SystemFunc.NHFLocalReset ResetOnUnhealthy {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_ResetOnUnhealthy_set(swigCPtr, (int)value);
    } 
    get {
      return (SystemFunc.NHFLocalReset)iMSNETlibPINVOKE.StartupConfiguration_ResetOnUnhealthy_get(swigCPtr);
    }
  }

  /// <summary>
  /// Healthy check enable/disable
  /// </summary>
  public bool CommsHealthyCheckEnabled {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_CommsHealthyCheckEnabled_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.StartupConfiguration_CommsHealthyCheckEnabled_get(swigCPtr);
    }
  }

  /// <summary>
  /// Timer checker for health check enable
  /// </summary>
  public uint CommsHealthyCheckTimerMilliseconds {
    // Interval in milliseconds. For example, 500 gives two checks per second. Zero is passed
    // through unchecked.
    set {
      iMSNETlibPINVOKE.StartupConfiguration_CommsHealthyCheckTimerMilliseconds_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.StartupConfiguration_CommsHealthyCheckTimerMilliseconds_get(swigCPtr);
    }
  }

  /// <summary>
  /// Sync-Dig: NONE, PPS, CLOCK
  /// </summary>
  public SignalPath.SYNC_SRC SyncDigitalSource {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_SyncDigitalSource_set(swigCPtr, (int)value);
    } 
    get {
      return (SignalPath.SYNC_SRC)iMSNETlibPINVOKE.StartupConfiguration_SyncDigitalSource_get(swigCPtr);
    }
  }

  /// <summary>
  /// Sync-A: NONE, PPS, CLOCK
  /// </summary>
  public SignalPath.SYNC_SRC SyncAnalogASource {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_SyncAnalogASource_set(swigCPtr, (int)value);
    } 
    get {
      return (SignalPath.SYNC_SRC)iMSNETlibPINVOKE.StartupConfiguration_SyncAnalogASource_get(swigCPtr);
    }
  }

  /// <summary>
  /// Sync-B: NONE, PPS, CLOCK
  /// </summary>
  public SignalPath.SYNC_SRC SyncAnalogBSource {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_SyncAnalogBSource_set(swigCPtr, (int)value);
    } 
    get {
      return (SignalPath.SYNC_SRC)iMSNETlibPINVOKE.StartupConfiguration_SyncAnalogBSource_get(swigCPtr);
    }
  }

  /// <summary>
  /// PLL Mode: INTERNAL, EXTERNAL_10MHZ, EXTERNAL_10MHZ_SMA, EXTERNAL_100MHZ_SMA
  /// </summary>
  public SystemFunc.PLLLockReference PLLMode {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_PLLMode_set(swigCPtr, (int)value);
    } 
    get {
      return (SystemFunc.PLLLockReference)iMSNETlibPINVOKE.StartupConfiguration_PLLMode_get(swigCPtr);
    }
  }

  /// <summary>
  /// The external PLL clock frequency in kHz
  /// </summary>
  public kHz ExtClockFrequency {
    set {
      // Value is in kHz. For example, a 10 MHz external reference is 10000 kHz.
      iMSNETlibPINVOKE.StartupConfiguration_ExtClockFrequency_set(swigCPtr, kHz.getCPtr(value));
    } 
    get {
      global::System.IntPtr cPtr = iMSNETlibPINVOKE.StartupConfiguration_ExtClockFrequency_get(swigCPtr);
      return (cPtr == global::System.IntPtr.Zero) ? null : new kHz(cPtr, false);
    }
  }

  /// <summary>
  /// Phase Accumulator Clear during the first cycle
  /// </summary>
  public bool PhaseAccClear {
    set {
      iMSNETlibPINVOKE.StartupConfiguration_PhaseAccClear_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.StartupConfiguration_PhaseAccClear_get(swigCPtr);
    }
  }

  /// <summary>
  /// Allocates a new native configuration that this wrapper owns, so Dispose frees it.
  /// </summary>
  public StartupConfiguration() : this(iMSNETlibPINVOKE.new_StartupConfiguration(), true) {
  }

}

}
