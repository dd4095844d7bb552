/*
 * Wraps a native sequence entry that plays an image or image table entry with a repeat mode and a
 * clock, either an internal frequency or an external divider. It also lets a managed subclass
 * override Equals so that native code calls back into it. Every public constructor creates an
 * owned native entry, rethrows any pending native error, and then connects the director. During
 * that step, reflection decides whether the runtime type overrides Equals, and if so a delegate is
 * registered with native code. Equals then picks its native entry point depending on whether such
 * an override exists.
 */
namespace iMS {

using System;
using System.Linq;
using System.Runtime.InteropServices;

public class ImageSequenceEntry : SequenceEntry {
  private HandleRef swigCPtr;
  /// <summary>
  /// Tracks ownership of this class's own pointer, separately from the base, which is always
  /// constructed as owner of its upcast pointer.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base wrapper gets the upcast smart pointer and always owns it; cMemoryOwn only decides
  /// whether this class deletes its own pointer.
  /// </summary>
  internal ImageSequenceEntry(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.ImageSequenceEntry_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageSequenceEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through the entry's own native destructor when owned, then disposes the base wrapper's
  /// upcast pointer under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          iMSNETlibPINVOKE.delete_ImageSequenceEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ImageSequenceEntry() : this(iMSNETlibPINVOKE.new_ImageSequenceEntry__SWIG_0(), true) {
    // Connects the director only after the native object exists, because the connection passes
    // swigCPtr to native code.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Rpt is passed as its int value, and rpts as the repeat count.
  /// </summary>
  public ImageSequenceEntry(iMSImage img, ImageRepeats Rpt, int rpts) : this(iMSNETlibPINVOKE.new_ImageSequenceEntry__SWIG_1(iMSImage.getCPtr(img), (int)Rpt, rpts), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ImageSequenceEntry(iMSImage img, ImageRepeats Rpt) : this(iMSNETlibPINVOKE.new_ImageSequenceEntry__SWIG_2(iMSImage.getCPtr(img), (int)Rpt), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ImageSequenceEntry(iMSImage img) : this(iMSNETlibPINVOKE.new_ImageSequenceEntry__SWIG_3(iMSImage.getCPtr(img)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ImageSequenceEntry(ImageTableEntry ite, kHz InternalClock, ImageRepeats Rpt, int rpts) : this(iMSNETlibPINVOKE.new_ImageSequenceEntry__SWIG_4(ImageTableEntry.getCPtr(ite), kHz.getCPtr(InternalClock), (int)Rpt, rpts), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ImageSequenceEntry(ImageTableEntry ite, kHz InternalClock, ImageRepeats Rpt) : this(iMSNETlibPINVOKE.new_ImageSequenceEntry__SWIG_5(ImageTableEntry.getCPtr(ite), kHz.getCPtr(InternalClock), (int)Rpt), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ImageSequenceEntry(ImageTableEntry ite, kHz InternalClock) : this(iMSNETlibPINVOKE.new_ImageSequenceEntry__SWIG_6(ImageTableEntry.getCPtr(ite), kHz.getCPtr(InternalClock)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ImageSequenceEntry(ImageTableEntry ite, int ExtClockDivide, ImageRepeats Rpt, int rpts) : this(iMSNETlibPINVOKE.new_ImageSequenceEntry__SWIG_7(ImageTableEntry.getCPtr(ite), ExtClockDivide, (int)Rpt, rpts), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ImageSequenceEntry(ImageTableEntry ite, int ExtClockDivide, ImageRepeats Rpt) : this(iMSNETlibPINVOKE.new_ImageSequenceEntry__SWIG_8(ImageTableEntry.getCPtr(ite), ExtClockDivide, (int)Rpt), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ImageSequenceEntry(ImageTableEntry ite, int ExtClockDivide) : this(iMSNETlibPINVOKE.new_ImageSequenceEntry__SWIG_9(ImageTableEntry.getCPtr(ite), ExtClockDivide), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ImageSequenceEntry(ImageSequenceEntry arg0) : this(iMSNETlibPINVOKE.new_ImageSequenceEntry__SWIG_10(ImageSequenceEntry.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ImageSequenceEntry(SequenceEntry arg0) : this(iMSNETlibPINVOKE.new_ImageSequenceEntry__SWIG_11(SequenceEntry.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public override bool Equals(SequenceEntry rhs) {
    // When a subclass overrides Equals, the Explicit native entry point is called; otherwise the
    // ordinary native Equals is used.
    bool ret = (SwigDerivedClassHasMethod("Equals", swigMethodTypes0)) ? iMSNETlibPINVOKE.ImageSequenceEntry_EqualsSwigExplicitImageSequenceEntry(swigCPtr, SequenceEntry.getCPtr(rhs)) : iMSNETlibPINVOKE.ImageSequenceEntry_Equals(swigCPtr, SequenceEntry.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TimeSpan PostImgDelay {
    set {
      // Converted to seconds for the native duration; for example, 1.5 ms becomes 0.0015.
      UnitFloatDuration tmp = new UnitFloatDuration(value.TotalSeconds);
      iMSNETlibPINVOKE.ImageSequenceEntry_PostImgDelay_set(swigCPtr, UnitFloatDuration.getCPtr(tmp));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImageSequenceEntry_PostImgDelay_get(swigCPtr);
      UnitFloatDuration ret = (cPtr == IntPtr.Zero) ? null : new UnitFloatDuration(cPtr, false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      // Reads the native duration's count and turns it back into a TimeSpan, treating the count as
      // seconds.
      return TimeSpan.FromSeconds(ret.count());
    } 
  }

  public int ExtDiv {
    get {
      int ret = iMSNETlibPINVOKE.ImageSequenceEntry_ExtDiv_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Frequency IntOsc {
    get {
      // The returned Frequency does not own its native object.
      Frequency ret = new Frequency(iMSNETlibPINVOKE.ImageSequenceEntry_IntOsc_get(swigCPtr), false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ImageRepeats RptType {
    get {
      // The native int is cast back to ImageRepeats.
      int ret = iMSNETlibPINVOKE.ImageSequenceEntry_RptType_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return (ImageRepeats)ret;
    } 
  }

  public delegate bool SwigDelegateImageSequenceEntry_0(IntPtr rhs);
  /// <summary>
  /// Held in a field so that the delegate handed to native code stays alive as long as this
  /// wrapper. It stays null when Equals is not overridden.
  /// </summary>
  private SwigDelegateImageSequenceEntry_0 swigDelegate0;
  /// <summary>
  /// The signature a method named Equals must have to count as an override: a single SequenceEntry
  /// parameter.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(SequenceEntry) };

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Equals", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateImageSequenceEntry_0(SwigDirectorMethodEquals);
    // A null delegate is passed when the runtime type has no override.
    iMSNETlibPINVOKE.ImageSequenceEntry_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
      .FirstOrDefault( mi => {
        if (mi.DeclaringType == null)
          return false; // Ignore global methods.
        if (mi.Name != methodName)
          return false;
        System.Reflection.ParameterInfo[] parameters = mi.GetParameters();
        if (parameters.Length != methodTypes.Length)
          return false;
        for (int i=0; i<parameters.Length; i++) {
          if (parameters[i].ParameterType != methodTypes[i])
            return false;
        }
        // Accepts only a virtual method that is declared in a subclass of ImageSequenceEntry and
        // whose base definition lies elsewhere, which means an override. For a plain
        // ImageSequenceEntry, Equals is declared on ImageSequenceEntry itself, which is not its
        // own subclass, so the result is false. For a subclass that overrides
        // Equals(SequenceEntry), the declaring type is the subclass and the base definition's type
        // differs, so the result is true.
        if (!mi.IsVirtual || mi.DeclaringType.IsSubclassOf(typeof(ImageSequenceEntry)) == false || mi.DeclaringType == mi.GetBaseDefinition().DeclaringType)
          return false;
        return true;
      });
    return methodInfo != null;
  }

  private bool SwigDirectorMethodEquals(IntPtr rhs) {
    // Native callback: a zero pointer becomes null; otherwise it is wrapped as a SequenceEntry and
    // passed to the virtual Equals, which reaches the subclass override.
    return Equals((rhs == IntPtr.Zero) ? null : new SequenceEntry(rhs, true));
  }
}

}
