/*
 * Wraps a native sequence of entries built on the list base class. It also records what the
 * sequence does when it ends: an action, with either an optional integer value or another sequence
 * to insert before.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class ImageSequence : ListBase_SequenceEntry {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to its list type, while this class keeps the original
  /// pointer for its own native calls.
  /// </summary>
  internal ImageSequence(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.ImageSequence_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ImageSequence obj) {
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

  /// <summary>
  /// Deletes the sequence through its own native destructor, clearing the inherited ownership flag
  /// first. It then lets the base dispose its pointer inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImageSequence(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ImageSequence() : this(iMSNETlibPINVOKE.new_ImageSequence__SWIG_0(), true) {
  }

  /// <summary>
  /// The action is passed as its byte value.
  /// </summary>
  public ImageSequence(SequenceTermAction action, int val) : this(iMSNETlibPINVOKE.new_ImageSequence__SWIG_1((byte)action, val), true) {
  }

  /// <summary>
  /// Builds a sequence whose termination action is given without a value.
  /// </summary>
  public ImageSequence(SequenceTermAction action) : this(iMSNETlibPINVOKE.new_ImageSequence__SWIG_2((byte)action), true) {
  }

  public ImageSequence(SequenceTermAction action, ImageSequence insert_before) : this(iMSNETlibPINVOKE.new_ImageSequence__SWIG_3((byte)action, ImageSequence.getCPtr(insert_before)), true) {
  }

  public ImageSequence(ImageSequence arg0) : this(iMSNETlibPINVOKE.new_ImageSequence__SWIG_4(ImageSequence.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnTermination(SequenceTermAction act, int val) {
    // The enum is narrowed to a byte for the native call, and no pending native error is checked
    // here.
    iMSNETlibPINVOKE.ImageSequence_OnTermination__SWIG_0(swigCPtr, (byte)act, val);
  }

  public void OnTermination(SequenceTermAction act) {
    iMSNETlibPINVOKE.ImageSequence_OnTermination__SWIG_1(swigCPtr, (byte)act);
  }

  public void OnTermination(SequenceTermAction act, ImageSequence term_seq) {
    iMSNETlibPINVOKE.ImageSequence_OnTermination__SWIG_2(swigCPtr, (byte)act, ImageSequence.getCPtr(term_seq));
  }

  public ImageSequence TermInsertBefore() {
    IntPtr cPtr = iMSNETlibPINVOKE.ImageSequence_TermInsertBefore(swigCPtr);
    // A zero pointer means no insert-before sequence is set, giving null; otherwise the returned
    // wrapper does not own the sequence.
    ImageSequence ret = (cPtr == IntPtr.Zero) ? null : new ImageSequence(cPtr, false);
    return ret;
  }

  public SequenceTermAction TermAction {
    get {
      // The native byte value is cast back to SequenceTermAction.
      return (SequenceTermAction)iMSNETlibPINVOKE.ImageSequence_TermAction_get(swigCPtr);
    } 
  }

  public int TermValue {
    get {
      return iMSNETlibPINVOKE.ImageSequence_TermValue_get(swigCPtr);
    } 
  }
}

}
