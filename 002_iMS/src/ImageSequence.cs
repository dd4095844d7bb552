/*
 * Wraps a native image sequence in a managed class that extends a list of sequence entries, and
 * forwards each call to iMSNETlibPINVOKE with the stored native pointer. The public constructors
 * create a native object and own it. TermInsertBefore wraps an existing native object without
 * taking ownership. OnTermination sets what happens when the sequence ends, and TermAction and
 * TermValue read that setting back.
 */
namespace iMS
{

using System;
using System.Runtime.InteropServices;

public class ImageSequence : ListBase_SequenceEntry {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base list receives the upcast pointer, while swigCPtr keeps the original pointer for the
  /// ImageSequence-specific calls.
  /// </summary>
  internal ImageSequence(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.ImageSequence_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageSequence obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before calling Dispose, so the native object survives and the caller can own
  /// the returned pointer. It throws if this wrapper did not own the memory, and a null argument
  /// gives a zero handle.
  /// </summary>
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
  /// Deletes the native object only when owned, then zeroes the handle so a repeat call skips the
  /// delete. The base list is released after that.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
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

  public ImageSequence(SequenceTermAction action, int val) : this(iMSNETlibPINVOKE.new_ImageSequence__SWIG_1((int)action, val), true) {
  }

  public ImageSequence(SequenceTermAction action) : this(iMSNETlibPINVOKE.new_ImageSequence__SWIG_2((int)action), true) {
  }

  public ImageSequence(SequenceTermAction action, ImageSequence insert_before) : this(iMSNETlibPINVOKE.new_ImageSequence__SWIG_3((int)action, ImageSequence.getCPtr(insert_before)), true) {
  }

  public ImageSequence(ImageSequence arg0) : this(iMSNETlibPINVOKE.new_ImageSequence__SWIG_4(ImageSequence.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnTermination(SequenceTermAction act, int val) {
    iMSNETlibPINVOKE.ImageSequence_OnTermination__SWIG_0(swigCPtr, (int)act, val);
  }

  public void OnTermination(SequenceTermAction act) {
    iMSNETlibPINVOKE.ImageSequence_OnTermination__SWIG_1(swigCPtr, (int)act);
  }

  public void OnTermination(SequenceTermAction act, ImageSequence term_seq) {
    iMSNETlibPINVOKE.ImageSequence_OnTermination__SWIG_2(swigCPtr, (int)act, ImageSequence.getCPtr(term_seq));
  }

  public ImageSequence TermInsertBefore() {
    IntPtr cPtr = iMSNETlibPINVOKE.ImageSequence_TermInsertBefore(swigCPtr);
    // A zero pointer becomes null. Otherwise the wrapper does not own the object, so disposing it
    // deletes nothing.
    ImageSequence ret = (cPtr == IntPtr.Zero) ? null : new ImageSequence(cPtr, false);
    return ret;
  }

  public SequenceTermAction TermAction { get {
      SequenceTermAction ret = (SequenceTermAction)iMSNETlibPINVOKE.ImageSequence_TermAction_get(swigCPtr);
      return ret;
    } 
  }

  public int TermValue { get {
      int ret = iMSNETlibPINVOKE.ImageSequence_TermValue_get(swigCPtr);
      return ret;
    } 
  }

}

}
