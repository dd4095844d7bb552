/*
 * Wraps a native sequence manager and its configuration object for .NET, forwarding each call
 * through iMSNETlibPINVOKE with the native pointer held in a HandleRef. A SequenceManager is built
 * from an IMSSystem and owns its native object. It starts, stops, pauses and resumes playback of a
 * sequence queue, reorders or removes queued sequences and changes how they end. Sequences are
 * named either by ImageSequence wrapper or by Guid, and Guids are copied byte by byte into a
 * temporary native UUID. Calls that check for native errors do so right after returning and
 * rethrow them in managed code.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class SequenceManager : IDisposable {
  /// <summary>
  /// Native object address; HandleRef keeps this wrapper from being collected while a native call
  /// using it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; false for views handed out by another
  /// object, such as the one the cfg getter returns.
  /// </summary>
  protected bool   swigCMemOwn;

  internal SequenceManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr    = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SequenceManager obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller: the flag is cleared before Dispose, so Dispose only
  /// zeroes the handle and leaves the object alive. A non-owning wrapper throws, since it has no
  /// ownership to hand over.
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
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking and zeroing the handle make every Dispose or finalizer call after the first a no-op,
    // so the native object is deleted at most once.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_SequenceManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new manager owns its native object and deletes it on Dispose; a null ims is passed as a
  /// zero pointer.
  /// </summary>
  public SequenceManager(IMSSystem ims) : this(iMSNETlibPINVOKE.new_SequenceManager(IMSSystem.getCPtr(ims)), true) {
  }

  public SeqConfiguration cfg {
    set {
      // Sends the native pointer of value; a null value is sent as a zero pointer.
      iMSNETlibPINVOKE.SequenceManager_cfg_set(swigCPtr, SeqConfiguration.getCPtr(value));
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.SequenceManager_cfg_get(swigCPtr);
      // Returns a non-owning view, so disposing it never frees the configuration held by this
      // manager.
      return (cPtr == IntPtr.Zero) ? null : new SeqConfiguration(cPtr, false);
    } 
  }

  public bool StartSequenceQueue(SeqConfiguration cfg, ImageTrigger start_trig) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_StartSequenceQueue__SWIG_0(swigCPtr, SeqConfiguration.getCPtr(cfg), (int)start_trig);
    // Native errors are held in a pending slot during the call and rethrown here, so the bool is
    // returned only when no error was raised.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool StartSequenceQueue(SeqConfiguration cfg) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_StartSequenceQueue__SWIG_1(swigCPtr, SeqConfiguration.getCPtr(cfg));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool StartSequenceQueue() {
    // Unlike the overloads taking a configuration, this one does not check the pending-exception
    // slot.
    return iMSNETlibPINVOKE.SequenceManager_StartSequenceQueue__SWIG_2(swigCPtr);
  }

  public void SendHostTrigger() {
    iMSNETlibPINVOKE.SequenceManager_SendHostTrigger(swigCPtr);
  }

  /// <summary>
  /// Overloads with and without a StopStyle map to separate native entry points; the style is sent
  /// as its int value.
  /// </summary>
  public bool Stop(ImagePlayer.StopStyle style) {
    return iMSNETlibPINVOKE.SequenceManager_Stop__SWIG_0(swigCPtr, (int)style);
  }

  public bool Stop() {
    return iMSNETlibPINVOKE.SequenceManager_Stop__SWIG_1(swigCPtr);
  }

  public bool StopAtEndOfSequence() {
    return iMSNETlibPINVOKE.SequenceManager_StopAtEndOfSequence(swigCPtr);
  }

  public bool Pause(ImagePlayer.StopStyle style) {
    return iMSNETlibPINVOKE.SequenceManager_Pause__SWIG_0(swigCPtr, (int)style);
  }

  public bool Pause() {
    return iMSNETlibPINVOKE.SequenceManager_Pause__SWIG_1(swigCPtr);
  }

  public bool Resume() {
    return iMSNETlibPINVOKE.SequenceManager_Resume(swigCPtr);
  }

  /// <summary>
  /// Returned as ushort, so the count lies between 0 and 65535.
  /// </summary>
  public ushort QueueCount() {
    return iMSNETlibPINVOKE.SequenceManager_QueueCount(swigCPtr);
  }

  public bool GetSequenceUUID(int index, out Guid uuid) {			   
// Native buffer the call fills with the 16 UUID bytes.
UUID temp_UUID = new UUID();	
try {
    bool ret = iMSNETlibPINVOKE.SequenceManager_GetSequenceUUID(swigCPtr, index, UUID.getCPtr(temp_UUID));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } finally {
    // Runs even when the call throws, so uuid is built from whatever the buffer holds.
    // sizeof(byte) is 1, giving the 16-byte array new Guid requires.
    byte[] tempByte = new byte[sizeof(byte)*16];
    for(uint j=0;j<16;j++) {
      tempByte[j] = temp_UUID.get(j);
    } 
// new Guid(byte[]) reads bytes in the order Guid.ToByteArray writes them, so a Guid read here can
// be passed back to RemoveSequence or UpdateTermination unchanged.
uuid = new Guid(tempByte);	
  }								   
  }

  public bool QueueClear() {
    return iMSNETlibPINVOKE.SequenceManager_QueueClear(swigCPtr);
  }

  public bool RemoveSequence(ImageSequence seq) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_RemoveSequence__SWIG_0(swigCPtr, ImageSequence.getCPtr(seq));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool RemoveSequence(Guid uuid) {			   
				   UUID temp_UUID = new UUID();
// ToByteArray yields 16 bytes in the order GetSequenceUUID reads them back; each byte is copied
// into the native UUID before the call.
byte[] tempByte = uuid.ToByteArray();
for(uint j=0;j<16;j++) {
  temp_UUID.set(j, tempByte[j]);
}	
    bool ret = iMSNETlibPINVOKE.SequenceManager_RemoveSequence__SWIG_1(swigCPtr, UUID.getCPtr(temp_UUID));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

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

  public bool UpdateTermination(Guid uuid, SequenceTermAction action, int val) {			   
				   // Same Guid-to-UUID copy as RemoveSequence(Guid).
				   UUID temp_UUID = new UUID();
byte[] tempByte = uuid.ToByteArray();
for(uint j=0;j<16;j++) {
  temp_UUID.set(j, tempByte[j]);
}	
    bool ret = iMSNETlibPINVOKE.SequenceManager_UpdateTermination__SWIG_2(swigCPtr, UUID.getCPtr(temp_UUID), (byte)action, val);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool UpdateTermination(Guid uuid, SequenceTermAction action) {			   
				   UUID temp_UUID = new UUID();
byte[] tempByte = uuid.ToByteArray();
for(uint j=0;j<16;j++) {
  temp_UUID.set(j, tempByte[j]);
}	
    bool ret = iMSNETlibPINVOKE.SequenceManager_UpdateTermination__SWIG_3(swigCPtr, UUID.getCPtr(temp_UUID), (byte)action);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a second sequence, term_seq, as the termination argument in place of the integer val of
  /// the other overloads.
  /// </summary>
  public bool UpdateTermination(ImageSequence seq, SequenceTermAction action, ImageSequence term_seq) {
    bool ret = iMSNETlibPINVOKE.SequenceManager_UpdateTermination__SWIG_4(swigCPtr, ImageSequence.getCPtr(seq), (byte)action, ImageSequence.getCPtr(term_seq));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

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
    return iMSNETlibPINVOKE.SequenceManager_GetCurrentPosition(swigCPtr);
  }

  public void SequenceEventSubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.SequenceManager_SequenceEventSubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }

  public void SequenceEventUnsubscribe(int message, IEventHandler handler) {
    iMSNETlibPINVOKE.SequenceManager_SequenceEventUnsubscribe(swigCPtr, message, IEventHandler.getCPtr(handler));
  }
/// <summary>
/// Nested configuration wrapper with the same ownership and disposal rules as SequenceManager. Its
/// properties read and write the native fields directly, so no managed copy can fall out of step.
/// </summary>
public class SeqConfiguration : IDisposable {
  private HandleRef swigCPtr;
  protected bool   swigCMemOwn;

  internal SeqConfiguration(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr    = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SeqConfiguration obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SeqConfiguration obj) {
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
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Uses the configuration's own native delete, separate from the manager's.
          iMSNETlibPINVOKE.delete_SequenceManager_SeqConfiguration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PointClock int_ext {
    set {
      iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_int_ext_set(swigCPtr, (int)value);
    } 
    get {
      // The int is cast back without a range check, so a native value outside 0 and 1 gives an
      // undefined PointClock.
      return (PointClock)iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_int_ext_get(swigCPtr);
    } 
  }

  public ImageTrigger trig {
    set {
      iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_trig_set(swigCPtr, (int)value);
    } 
    get {
      return (ImageTrigger)iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_trig_get(swigCPtr);
    } 
  }

  public Polarity clk_pol {
    set {
      iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_clk_pol_set(swigCPtr, (int)value);
    } 
    get {
      return (Polarity)iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_clk_pol_get(swigCPtr);
    } 
  }

  public Polarity trig_pol {
    set {
      iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_trig_pol_set(swigCPtr, (int)value);
    } 
    get {
      return (Polarity)iMSNETlibPINVOKE.SequenceManager_SeqConfiguration_trig_pol_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each constructor creates an owned native configuration; the overloads pass clock and then
  /// trigger as their int values.
  /// </summary>
  public SeqConfiguration() : this(iMSNETlibPINVOKE.new_SequenceManager_SeqConfiguration__SWIG_0(), true) {
  }

  public SeqConfiguration(PointClock c) : this(iMSNETlibPINVOKE.new_SequenceManager_SeqConfiguration__SWIG_1((int)c), true) {
  }

  public SeqConfiguration(PointClock c, ImageTrigger t) : this(iMSNETlibPINVOKE.new_SequenceManager_SeqConfiguration__SWIG_2((int)c, (int)t), true) {
  }

}
/// <summary>
/// INTERNAL is 0 and EXTERNAL is 1, the ints that int_ext and the constructors send to native code.
/// </summary>
public enum PointClock {
  INTERNAL,
  EXTERNAL
}

/// <summary>
/// Values 0 to 3 in declaration order, sent as int by trig, the constructors and
/// StartSequenceQueue.
/// </summary>
public enum ImageTrigger {
  POST_DELAY,
  EXTERNAL,
  HOST,
  CONTINUOUS
}

}
}
