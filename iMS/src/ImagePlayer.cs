/*
 * Wraps a native player that plays an image or an image table entry on an IMSSystem. An optional
 * PlayConfiguration sets point clock, trigger, repeats, polarities and post delay, given at
 * construction or through cfg. Play, GetProgress and Stop each forward to the native player and
 * return its bool. Enums cross the boundary as ints in declaration order, and TimeSpan values are
 * converted to native duration types at fixed scales. The player and its nested configuration
 * share one ownership-and-release pattern.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class ImagePlayer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native player; wrappers built with false only borrow it.
  /// </summary>
  protected bool swigCMemOwn;

  internal ImagePlayer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImagePlayer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ImagePlayer obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Clearing ownership first keeps the native player alive while Dispose zeroes this wrapper's
      // handle, so the caller receives the only remaining handle.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ImagePlayer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and zero check turn a second Dispose, or the finalizer after an explicit Dispose,
    // into a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImagePlayer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values travel as ints by position, 0 through 3; an int outside that range casts back to an
  /// unnamed enum value rather than failing.
  /// </summary>
  public enum ImageTrigger {
    POST_DELAY,
    EXTERNAL,
    HOST,
    CONTINUOUS
  }

  public enum StopStyle {
    GRACEFULLY,
    IMMEDIATELY
  }

  public enum PointClock {
    INTERNAL,
    EXTERNAL
  }

  /// <summary>
  /// Nested wrapper for a play configuration, with the same ownership flag, release and disposal
  /// rules as the outer class.
  /// </summary>
  public class PlayConfiguration : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal PlayConfiguration(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(PlayConfiguration obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(PlayConfiguration obj) {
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

    ~PlayConfiguration() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            iMSNETlibPINVOKE.delete_ImagePlayer_PlayConfiguration(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Each property reads or writes the native configuration directly on every access, casting
    /// enum values to and from int.
    /// </summary>
    public ImagePlayer.PointClock int_ext {
      set {
        iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_int_ext_set(swigCPtr, (int)value);
      } 
      get {
        return (ImagePlayer.PointClock)iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_int_ext_get(swigCPtr);
      } 
    }

    public ImagePlayer.ImageTrigger trig {
      set {
        iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_trig_set(swigCPtr, (int)value);
      } 
      get {
        return (ImagePlayer.ImageTrigger)iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_trig_get(swigCPtr);
      } 
    }

    public ImageRepeats rpts {
      set {
        iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_rpts_set(swigCPtr, (int)value);
      } 
      get {
        return (ImageRepeats)iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_rpts_get(swigCPtr);
      } 
    }

    public int n_rpts {
      set {
        iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_n_rpts_set(swigCPtr, value);
      } 
      get {
        return iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_n_rpts_get(swigCPtr);
      } 
    }

    public Polarity clk_pol {
      set {
        iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_clk_pol_set(swigCPtr, (int)value);
      } 
      get {
        return (Polarity)iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_clk_pol_get(swigCPtr);
      } 
    }

    public Polarity trig_pol {
      set {
        iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_trig_pol_set(swigCPtr, (int)value);
      } 
      get {
        return (Polarity)iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_trig_pol_get(swigCPtr);
      } 
    }

    public System.TimeSpan del { 
      get {
        IntPtr cPtr = iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_del_get(swigCPtr);
        // The count is multiplied by 1000 ticks of 100 ns, i.e. 0.1 ms per count, matching the
        // setter: 2.5 ms is stored as 25 and read back as 25,000 ticks, which is 2.5 ms.
        return new System.TimeSpan(((cPtr == IntPtr.Zero) ? null : new PostDelay(cPtr, false)).count() * 1000);
      } 
      set {
      PostDelay tmp;

        // Milliseconds times 10 gives the count; Convert.ToUInt16 rounds to the nearest whole
        // number, ties to even, and throws OverflowException if the result falls outside 0 to
        // 65535, e.g. above about 6553.5 ms.
        tmp = new PostDelay(Convert.ToUInt16(value.TotalMilliseconds * 10));
        iMSNETlibPINVOKE.ImagePlayer_PlayConfiguration_del_set(swigCPtr, PostDelay.getCPtr(tmp));
      } 
    }

      /// <summary>
      /// Constructors without a TimeSpan pass their enums as ints to the matching native
      /// constructor and own the result.
      /// </summary>
      public PlayConfiguration() : this(iMSNETlibPINVOKE.new_ImagePlayer_PlayConfiguration__SWIG_0(), true) {
    }

    public PlayConfiguration(ImagePlayer.PointClock c) : this(iMSNETlibPINVOKE.new_ImagePlayer_PlayConfiguration__SWIG_1((int)c), true) {
    }

    public PlayConfiguration(ImagePlayer.PointClock c, ImagePlayer.ImageTrigger t) : this(iMSNETlibPINVOKE.new_ImagePlayer_PlayConfiguration__SWIG_2((int)c, (int)t), true) {
    }

    private static IntPtr SwigConstructPlayConfiguration(ImagePlayer.PointClock c, System.TimeSpan d) {
      // The duration goes in as whole seconds: the cast truncates toward zero, so 1.9 s becomes 1
      // and any delay under a second becomes 0.
      UnitIntDuration tmp = new UnitIntDuration((int) d.TotalSeconds);
      return iMSNETlibPINVOKE.new_ImagePlayer_PlayConfiguration__SWIG_3((int)c, UnitIntDuration.getCPtr(tmp));
    }

    /// <summary>
    /// The static helper builds the native argument before this(...) runs; the body then rethrows
    /// any native error left pending.
    /// </summary>
    public PlayConfiguration(ImagePlayer.PointClock c, System.TimeSpan d) : this(SwigConstructPlayConfiguration(c, d), true) {
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    }

    private static IntPtr SwigConstructPlayConfiguration(ImagePlayer.PointClock c, System.TimeSpan d, ImageRepeats r, int n_rpts) {
      UnitIntDuration tmp = new UnitIntDuration((int) d.TotalSeconds);
      return iMSNETlibPINVOKE.new_ImagePlayer_PlayConfiguration__SWIG_4((int)c, UnitIntDuration.getCPtr(tmp), (int)r, n_rpts);
    }

    /// <summary>
    /// The same whole-second truncation applies to d; r and n_rpts are passed through unchanged.
    /// </summary>
    public PlayConfiguration(ImagePlayer.PointClock c, System.TimeSpan d, ImageRepeats r, int n_rpts) : this(SwigConstructPlayConfiguration(c, d, r, n_rpts), true) {
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    }

    public PlayConfiguration(ImageRepeats r) : this(iMSNETlibPINVOKE.new_ImagePlayer_PlayConfiguration__SWIG_5((int)r), true) {
    }

    public PlayConfiguration(ImageRepeats r, int n_rpts) : this(iMSNETlibPINVOKE.new_ImagePlayer_PlayConfiguration__SWIG_6((int)r, n_rpts), true) {
    }

  }

  public PlayConfiguration cfg { 
    set {
      // A null value is passed as a zero handle.
      iMSNETlibPINVOKE.ImagePlayer_cfg_set(swigCPtr, PlayConfiguration.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImagePlayer_cfg_get(swigCPtr);
      // The returned wrapper does not own the native configuration, so disposing it deletes
      // nothing; a zero pointer yields null.
      return (cPtr == IntPtr.Zero) ? null : new PlayConfiguration(cPtr, false);
    } 
  }

  /// <summary>
  /// Every player constructor owns the new native player and rethrows any pending native error;
  /// null arguments become zero handles.
  /// </summary>
  public ImagePlayer(IMSSystem ims, iMSImage img) : this(iMSNETlibPINVOKE.new_ImagePlayer__SWIG_0(IMSSystem.getCPtr(ims), iMSImage.getCPtr(img)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImagePlayer(IMSSystem ims, iMSImage img, ImagePlayer.PlayConfiguration cfg) : this(iMSNETlibPINVOKE.new_ImagePlayer__SWIG_1(IMSSystem.getCPtr(ims), iMSImage.getCPtr(img), ImagePlayer.PlayConfiguration.getCPtr(cfg)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImagePlayer(IMSSystem ims, ImageTableEntry ite, kHz InternalClock) : this(iMSNETlibPINVOKE.new_ImagePlayer__SWIG_2(IMSSystem.getCPtr(ims), ImageTableEntry.getCPtr(ite), kHz.getCPtr(InternalClock)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImagePlayer(IMSSystem ims, ImageTableEntry ite, int ExtClockDivide) : this(iMSNETlibPINVOKE.new_ImagePlayer__SWIG_3(IMSSystem.getCPtr(ims), ImageTableEntry.getCPtr(ite), ExtClockDivide), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImagePlayer(IMSSystem ims, ImageTableEntry ite, ImagePlayer.PlayConfiguration cfg, kHz InternalClock) : this(iMSNETlibPINVOKE.new_ImagePlayer__SWIG_4(IMSSystem.getCPtr(ims), ImageTableEntry.getCPtr(ite), ImagePlayer.PlayConfiguration.getCPtr(cfg), kHz.getCPtr(InternalClock)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ImagePlayer(IMSSystem ims, ImageTableEntry ite, ImagePlayer.PlayConfiguration cfg, int ExtClockDivide) : this(iMSNETlibPINVOKE.new_ImagePlayer__SWIG_5(IMSSystem.getCPtr(ims), ImageTableEntry.getCPtr(ite), ImagePlayer.PlayConfiguration.getCPtr(cfg), ExtClockDivide), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result unchanged; the overload without a trigger leaves that choice to the
  /// native side.
  /// </summary>
  public bool Play(ImagePlayer.ImageTrigger start_trig) {
    return iMSNETlibPINVOKE.ImagePlayer_Play__SWIG_0(swigCPtr, (int)start_trig);
  }

  public bool Play() {
    return iMSNETlibPINVOKE.ImagePlayer_Play__SWIG_1(swigCPtr);
  }

  public bool GetProgress() {
    return iMSNETlibPINVOKE.ImagePlayer_GetProgress(swigCPtr);
  }

  public bool Stop(ImagePlayer.StopStyle stop) {
    return iMSNETlibPINVOKE.ImagePlayer_Stop__SWIG_0(swigCPtr, (int)stop);
  }

  public bool Stop() {
    return iMSNETlibPINVOKE.ImagePlayer_Stop__SWIG_1(swigCPtr);
  }

  public void SetPostDelay(System.TimeSpan dly) {
  // Unlike the configuration's whole-second durations, TotalSeconds goes in as a double, so 0.25 s
  // stays 0.25.
  UnitFloatDuration tmp = new UnitFloatDuration(dly.TotalSeconds);
    iMSNETlibPINVOKE.ImagePlayer_SetPostDelay(swigCPtr, UnitFloatDuration.getCPtr(tmp));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the handler's native handle is passed, so a null handler becomes a zero handle; the same
  /// applies to unsubscribing.
  /// </summary>
  public void ImagePlayerEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.ImagePlayer_ImagePlayerEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public void ImagePlayerEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.ImagePlayer_ImagePlayerEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

}

}
