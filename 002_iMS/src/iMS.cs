/*
 * Wraps native sequence objects for .NET through P/Invoke calls into iMSNETlibPINVOKE:
 * SequenceEntry describes one queued item by Guid and repeat count, SequenceManager drives a queue
 * of sequences on an IMSSystem, and SeqConfiguration carries the clock, trigger and polarity
 * settings handed to StartSequenceQueue. Each wrapper holds a HandleRef plus an ownership flag,
 * and native memory is deleted only by the wrapper that owns it. Guids cross the boundary by
 * copying their 16 bytes one at a time into or out of a native UUID wrapper. Many calls check for
 * an exception raised on the native side and rethrow it right after the call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {
/// <summary>
/// Besides wrapping a native entry, it connects a callback when a derived class overrides
/// Equals(SequenceEntry), so native code comparing entries runs the managed override.
/// </summary>
public class SequenceEntry : IDisposable {
  /// <summary>
  /// Native pointer for this entry; it is set to zero once disposed, which makes later Dispose
  /// calls do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper created the native object; it is cleared before the delete so the
  /// object is never deleted twice.
  /// </summary>
  private bool swigCMemOwnBase;
  /// <summary>
  /// Kept in a field so the delegate stays reachable as long as this wrapper; it stays null unless
  /// a derived class overrides Equals.
  /// </summary>
  private SwigDelegateSequenceEntry_0 swigDelegate0;

  /// <summary>
  /// Wraps an existing pointer; pass false for pointers borrowed from another native object so
  /// disposing this wrapper leaves them alone.
  /// </summary>
  internal SequenceEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer rather than this
  /// method throwing.
  /// </summary>
  internal static HandleRef getCPtr(SequenceEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The disposing flag is not read, so finalization takes the same path as an explicit Dispose.
  /// </summary>
  ~SequenceEntry() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops a finalizer and an explicit Dispose from deleting the same native object at
    // once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          iMSNETlibPINVOKE.delete_SequenceEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SequenceEntry() : this(iMSNETlibPINVOKE.new_SequenceEntry__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Static so it can run inside the constructor chain before the instance exists. Guid.ToByteArray
  /// puts the first three fields in little-endian order, and the UUID getter rebuilds with new
  /// Guid(bytes), so a value round-trips unchanged.
  /// </summary>
  private static IntPtr SwigConstructSequenceEntry(System.Guid uuid, int rpts) {
    UUID mgduuid = new UUID();
    byte[] uuidBytes = uuid.ToByteArray();
    for(uint i=0; i<16; i++) mgduuid.set(i, uuidBytes[i]);
    return iMSNETlibPINVOKE.new_SequenceEntry__SWIG_1(iMS.UUID.getCPtr(mgduuid), rpts);
  } 

  /// <summary>
  /// Builds an owned native entry from a Guid and a repeat count, then wires the Equals callback.
  /// </summary>
  public SequenceEntry(System.Guid uuid, int rpts) : this(SwigConstructSequenceEntry(uuid, rpts), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private static IntPtr SwigConstructSequenceEntry(System.Guid uuid) {
    UUID mgduuid = new UUID();
    byte[] uuidBytes = uuid.ToByteArray();
    for(uint i=0; i<16; i++) mgduuid.set(i, uuidBytes[i]);
    return iMSNETlibPINVOKE.new_SequenceEntry__SWIG_2(iMS.UUID.getCPtr(mgduuid));
  } 

  public SequenceEntry(System.Guid uuid) : this(SwigConstructSequenceEntry(uuid), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Creates a new owned native copy of arg0 rather than sharing its pointer.
  /// </summary>
  public SequenceEntry(SequenceEntry arg0) : this(iMSNETlibPINVOKE.new_SequenceEntry__SWIG_3(SequenceEntry.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Comparison is done natively; a null rhs reaches native code as a zero pointer.
  /// </summary>
  public virtual bool Equals(SequenceEntry rhs) {
    bool ret = iMSNETlibPINVOKE.SequenceEntry_Equals(swigCPtr, SequenceEntry.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetFrequencyOffset(MHz offset, RFChannel chan) {
    iMSNETlibPINVOKE.SequenceEntry_SetFrequencyOffset__SWIG_0(swigCPtr, MHz.getCPtr(offset), RFChannel.getCPtr(chan));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFrequencyOffset(MHz offset) {
    iMSNETlibPINVOKE.SequenceEntry_SetFrequencyOffset__SWIG_1(swigCPtr, MHz.getCPtr(offset));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned MHz is created with ownership false, so disposing it does not delete the native
  /// value.
  /// </summary>
  public MHz GetFrequencyOffset(RFChannel chan) {
    MHz ret = new MHz(iMSNETlibPINVOKE.SequenceEntry_GetFrequencyOffset(swigCPtr, RFChannel.getCPtr(chan)), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.TimeSpan SyncOutDelay { 
    set {
      // The TimeSpan is passed as a double count of seconds; for example 1.5 ms becomes 0.0015.
      UnitFloatDuration duration = new UnitFloatDuration(value.TotalSeconds);
      iMSNETlibPINVOKE.SequenceEntry_SyncOutDelay_set(swigCPtr, UnitFloatDuration.getCPtr(duration));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.SequenceEntry_SyncOutDelay_get(swigCPtr);
      UnitFloatDuration ret = (cPtr == IntPtr.Zero) ? null : new UnitFloatDuration(cPtr, false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return TimeSpan.FromSeconds(ret.count());
    } 
  }

  /// <summary>
  /// Copies the 16 native bytes back into a Guid; a zero pointer yields Guid.Empty.
  /// </summary>
  public System.Guid UUID { 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.SequenceEntry_UUID_get(swigCPtr);
      UUID mgduuid = new UUID(cPtr, false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      byte[] uuidBytes = new byte[16];
      for(uint i=0; i<16; i++) uuidBytes[i] = mgduuid.get(i);
      return (cPtr == IntPtr.Zero) ? System.Guid.Empty : new System.Guid(uuidBytes);
    } 
  }

  public int NumRpts { 
    get {
      int ret = iMSNETlibPINVOKE.SequenceEntry_NumRpts_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Runs at the end of every public constructor, after the native object exists, so the pointer
  /// passed here is valid.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Equals", swigMethodTypes0)) swigDelegate0 = new SwigDelegateSequenceEntry_0(SwigDirectorMethodEquals);
    iMSNETlibPINVOKE.SequenceEntry_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Looks through all instance methods for one with this name and exactly these parameter types,
  /// then checks whether it is an override declared below SequenceEntry.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // For class Derived : SequenceEntry overriding Equals(SequenceEntry), DeclaringType is
      // Derived and the base definition is declared in SequenceEntry, giving true; on a plain
      // SequenceEntry the declaring type is not a subclass, giving false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(SequenceEntry)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Called from native code; rhs is wrapped as an owning SequenceEntry, so that wrapper's Dispose
  /// or finalizer deletes the native object behind rhs.
  /// </summary>
  private bool SwigDirectorMethodEquals(global::System.IntPtr rhs) {
    return Equals((rhs == IntPtr.Zero) ? null : new SequenceEntry(rhs, true));
  }

  /// <summary>
  /// Signature matched by SwigDerivedClassHasMethod when looking for an Equals override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(SequenceEntry) };
  public delegate bool SwigDelegateSequenceEntry_0(global::System.IntPtr rhs);
}
/// <summary>
/// Controls a queue of image sequences on the IMSSystem given at construction: start with a
/// SeqConfiguration, then stop, pause, resume, reorder or remove entries and subscribe to sequence
/// events.
/// </summary>
public class SequenceManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SequenceManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SequenceManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to native code: it throws if this wrapper does not own the object, clears the
  /// flag so Dispose only zeroes the handle, and returns the original handle. A null object yields
  /// a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(SequenceManager obj) {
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

  ~SequenceManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_SequenceManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SequenceManager(IMSSystem ims) : this(iMSNETlibPINVOKE.new_SequenceManager(IMSSystem.getCPtr(ims)), true) {
  }

  /// <summary>
  /// The getter wraps the native member without ownership, so disposing the result leaves the
  /// manager's configuration in place.
  /// </summary>
  public SequenceManager.SeqConfiguration cfg {
    set {
      iMSNETlibPINVOKE.SequenceManager_cfg_set(swigCPtr, SequenceManager.SeqConfiguration.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.SequenceManager_cfg_get(swigCPtr);
      SequenceManager.SeqConfiguration ret = (cPtr == IntPtr.Zero) ? null : new SequenceManager.SeqConfiguration(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The trigger crosses as its enum ordinal, so POST_DELAY is sent as 0 and CONTINUOUS as 3;
  /// reordering ImageTrigger changes what native code receives.
  /// </summary>
  public bool StartSequenceQueue(SequenceManager.SeqConfiguration cfg, SequenceManager.ImageTrigger start_trig) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_StartSequenceQueue__SWIG_0(swigCPtr, SequenceManager.SeqConfiguration.getCPtr(cfg), (int)start_trig);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool StartSequenceQueue(SequenceManager.SeqConfiguration cfg) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_StartSequenceQueue__SWIG_1(swigCPtr, SequenceManager.SeqConfiguration.getCPtr(cfg));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other overloads, this one does not check for a pending native exception.
  /// </summary>
  public bool StartSequenceQueue() {
    bool ret = iMSNETlibPINVOKE.SequenceManager_StartSequenceQueue__SWIG_2(swigCPtr);
    return ret;
  }

  public void SendHostTrigger() {
    iMSNETlibPINVOKE.SequenceManager_SendHostTrigger(swigCPtr);
  }

  /// <summary>
  /// The stop style crosses as its int value.
  /// </summary>
  public bool Stop(ImagePlayer.StopStyle style) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_Stop__SWIG_0(swigCPtr, (int)style);
    return ret;
  }

  public bool Stop() {
    bool ret = iMSNETlibPINVOKE.SequenceManager_Stop__SWIG_1(swigCPtr);
    return ret;
  }

  public bool StopAtEndOfSequence() {
    bool ret = iMSNETlibPINVOKE.SequenceManager_StopAtEndOfSequence(swigCPtr);
    return ret;
  }

  public bool Pause(ImagePlayer.StopStyle style) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_Pause__SWIG_0(swigCPtr, (int)style);
    return ret;
  }

  public bool Pause() {
    bool ret = iMSNETlibPINVOKE.SequenceManager_Pause__SWIG_1(swigCPtr);
    return ret;
  }

  public bool Resume() {
    bool ret = iMSNETlibPINVOKE.SequenceManager_Resume(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native count is returned as a ushort.
  /// </summary>
  public ushort QueueCount() {
    ushort ret = iMSNETlibPINVOKE.SequenceManager_QueueCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The copy runs in finally, so uuid is assigned on every exit, including when a native exception
  /// is rethrown.
  /// </summary>
  public bool GetSequenceUUID(int index, out System.Guid uuid) {
    UUID mgduuid = new UUID();
    try {
      bool ret = iMSNETlibPINVOKE.SequenceManager_GetSequenceUUID(swigCPtr, index, UUID.getCPtr(mgduuid));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
    byte[] uuidBytes = new byte[16];
    for(uint i=0; i<16; i++) uuidBytes[i] = mgduuid.get(i);
    uuid = new System.Guid(uuidBytes);
  }
  }

  public bool QueueClear() {
    bool ret = iMSNETlibPINVOKE.SequenceManager_QueueClear(swigCPtr);
    return ret;
  }

  public bool RemoveSequence(ImageSequence seq) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_RemoveSequence__SWIG_0(swigCPtr, ImageSequence.getCPtr(seq));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a native UUID from the Guid the same way the SequenceEntry constructors do, then
  /// removes by that id.
  /// </summary>
  public bool RemoveSequence(System.Guid uuid) {
    UUID mgduuid = new UUID();
    byte[] uuidBytes = uuid.ToByteArray();
      for(uint i=0; i<16; i++) mgduuid.set(i, uuidBytes[i]);
    bool ret = iMSNETlibPINVOKE.SequenceManager_RemoveSequence__SWIG_1(swigCPtr, UUID.getCPtr(mgduuid));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that also passes an int value together with the termination action.
  /// </summary>
  public bool UpdateTermination(ImageSequence seq, SequenceTermAction action, int val) {
    // The action crosses to native code as its byte value.
    bool ret = iMSNETlibPINVOKE.SequenceManager_UpdateTermination__SWIG_0(swigCPtr, ImageSequence.getCPtr(seq), (byte)action, val);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UpdateTermination(ImageSequence seq, SequenceTermAction action) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_UpdateTermination__SWIG_1(swigCPtr, ImageSequence.getCPtr(seq), (byte)action);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the ImageSequence overloads, but identifies the sequence by Guid through a temporary
  /// native UUID.
  /// </summary>
  public bool UpdateTermination(System.Guid uuid, SequenceTermAction action, int val) {
  UUID mgduuid = new UUID();
    byte[] uuidBytes = uuid.ToByteArray();
      for(uint i=0; i<16; i++) mgduuid.set(i, uuidBytes[i]);
    bool ret = iMSNETlibPINVOKE.SequenceManager_UpdateTermination__SWIG_2(swigCPtr, UUID.getCPtr(mgduuid), (byte)action, val);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UpdateTermination(System.Guid uuid, SequenceTermAction action) {
  UUID mgduuid = new UUID();
    byte[] uuidBytes = uuid.ToByteArray();
      for(uint i=0; i<16; i++) mgduuid.set(i, uuidBytes[i]);
    bool ret = iMSNETlibPINVOKE.SequenceManager_UpdateTermination__SWIG_3(swigCPtr, UUID.getCPtr(mgduuid), (byte)action);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a second sequence along with the action.
  /// </summary>
  public bool UpdateTermination(ImageSequence seq, SequenceTermAction action, ImageSequence term_seq) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_UpdateTermination__SWIG_4(swigCPtr, ImageSequence.getCPtr(seq), (byte)action, ImageSequence.getCPtr(term_seq));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both sequences are passed as native pointers; a null argument becomes a zero pointer.
  /// </summary>
  public bool MoveSequence(ImageSequence dest, ImageSequence src) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_MoveSequence(swigCPtr, ImageSequence.getCPtr(dest), ImageSequence.getCPtr(src));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool MoveSequenceToEnd(ImageSequence src) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_MoveSequenceToEnd(swigCPtr, ImageSequence.getCPtr(src));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool GetCurrentPosition() {
    bool ret = iMSNETlibPINVOKE.SequenceManager_GetCurrentPosition(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Registers the handler's native pointer for the given message id; SequenceEventUnsubscribe
  /// takes the same pair to remove it.
  /// </summary>
  public void SequenceEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.SequenceManager_SequenceEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public void SequenceEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.SequenceManager_SequenceEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  /// <summary>
  /// Crosses to native code as an int, so INTERNAL is 0 and EXTERNAL 1.
  /// </summary>
  public enum PointClock {
    INTERNAL,
    EXTERNAL
  }

  public enum ImageTrigger {
    POST_DELAY,
    EXTERNAL,
    HOST,
    CONTINUOUS
  }

  /// <summary>
  /// Plain settings holder; every property reads or writes the native field directly through an int
  /// cast, so nothing is cached on the managed side.
  /// </summary>
  public class SeqConfiguration : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal SeqConfiguration(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SequenceManager.SeqConfiguration obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same ownership hand-off as SequenceManager.swigRelease: it throws when not owned and leaves
    /// this wrapper with a zero handle.
    /// </summary>
    internal static HandleRef swigRelease(SequenceManager.SeqConfiguration obj) {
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

    ~SeqConfiguration() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            iMSNETlibPINVOKE.delete_SequenceManager_SeqConfiguration(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Selects a PointClock value, stored natively as its int.
    /// </summary>
    public SequenceManager.PointClock int_ext {
      set {
        iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_int_ext_set(swigCPtr, (int)value);
      } 
      get {
        SequenceManager.PointClock ret = (SequenceManager.PointClock)iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_int_ext_get(swigCPtr);
        return ret;
      } 
    }

    public SequenceManager.ImageTrigger trig {
      set {
        iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_trig_set(swigCPtr, (int)value);
      } 
      get {
        SequenceManager.ImageTrigger ret = (SequenceManager.ImageTrigger)iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_trig_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Polarity values are cast to int on write and back to Polarity on read, so a native value
    /// outside the enum still comes back as a Polarity.
    /// </summary>
    public Polarity clk_pol {
      set {
        iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_clk_pol_set(swigCPtr, (int)value);
      } 
      get {
        Polarity ret = (Polarity)iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_clk_pol_get(swigCPtr);
        return ret;
      } 
    }

    public Polarity trig_pol {
      set {
        iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_trig_pol_set(swigCPtr, (int)value);
      } 
      get {
        Polarity ret = (Polarity)iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_trig_pol_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Creates an owned native configuration with native default settings.
    /// </summary>
    public SeqConfiguration() : this(iMSNETlibPINVOKE.new_SequenceManager_SeqConfiguration__SWIG_0(), true) {
    }

    public SeqConfiguration(SequenceManager.PointClock c) : this(iMSNETlibPINVOKE.new_SequenceManager_SeqConfiguration__SWIG_1((int)c), true) {
    }

    /// <summary>
    /// Sets the point clock and image trigger at construction; each enum crosses as its int value.
    /// </summary>
    public SeqConfiguration(SequenceManager.PointClock c, SequenceManager.ImageTrigger t) : this(iMSNETlibPINVOKE.new_SequenceManager_SeqConfiguration__SWIG_2((int)c, (int)t), true) {
    }

  }

}
}
