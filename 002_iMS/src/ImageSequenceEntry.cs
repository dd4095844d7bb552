/*
 * Wraps a native image sequence entry. It can be built from an image, or from an image table entry
 * with either a kHz internal clock or an int external clock divide, plus an optional repeat type
 * and count. Each public constructor checks SWIGPendingException after the native call, so errors
 * raised on the native side surface as managed exceptions. It then calls SwigDirectorConnect,
 * which registers an Equals callback only when a managed subclass overrides Equals. Equals uses
 * the same override test to choose between two native entry points. PostImgDelay converts between
 * TimeSpan and a native duration counted in seconds.
 */
namespace iMS
{

using System;
using System.Runtime.InteropServices;

public class ImageSequenceEntry : SequenceEntry {
  public delegate bool SwigDelegateImageSequenceEntry_0(IntPtr rhs);

  /// <summary>
  /// The base always receives the smart-pointer upcast with ownership true. This class tracks its
  /// own ownership separately in swigCMemOwnDerived, which is taken from cMemoryOwn.
  /// </summary>
  internal ImageSequenceEntry(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.ImageSequenceEntry_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageSequenceEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native entry only when swigCMemOwnDerived is set, then zeroes the handle and lets
  /// the base class release its own upcast pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          iMSNETlibPINVOKE.delete_ImageSequenceEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// SwigDirectorConnect runs after the constructor chain because it passes swigCPtr, which only
  /// exists once the native object has been created.
  /// </summary>
  public ImageSequenceEntry() : this(iMSNETlibPINVOKE.new_ImageSequenceEntry__SWIG_0(), true) {
    SwigDirectorConnect();
  }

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
    // When a subclass overrides Equals, the explicit native entry point is called; otherwise the
    // ordinary one is used. A null rhs is sent as a zero handle.
    bool ret = (SwigDerivedClassHasMethod("Equals", swigMethodTypes0) ? iMSNETlibPINVOKE.ImageSequenceEntry_EqualsSwigExplicitImageSequenceEntry(swigCPtr, SequenceEntry.getCPtr(rhs)) : iMSNETlibPINVOKE.ImageSequenceEntry_Equals(swigCPtr, SequenceEntry.getCPtr(rhs)));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public System.TimeSpan PostImgDelay {
    set {
      // The setter hands the TimeSpan over as a floating count of seconds. For example, 1.5 ms
      // becomes 0.0015.
      UnitFloatDuration tmp = new UnitFloatDuration(value.TotalSeconds);
      iMSNETlibPINVOKE.ImageSequenceEntry_PostImgDelay_set(swigCPtr, UnitFloatDuration.getCPtr(tmp));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImageSequenceEntry_PostImgDelay_get(swigCPtr);
      UnitFloatDuration ret = (cPtr == IntPtr.Zero) ? null : new UnitFloatDuration(cPtr, false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return System.TimeSpan.FromSeconds(ret.count());
    } 
  }

  public int ExtDiv { get {
      int ret = iMSNETlibPINVOKE.ImageSequenceEntry_ExtDiv_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Frequency IntOsc { get {
      // The returned Frequency does not own its native object.
      Frequency ret = new Frequency(iMSNETlibPINVOKE.ImageSequenceEntry_IntOsc_get(swigCPtr), false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ImageRepeats RptType { get {
      ImageRepeats ret = (ImageRepeats)iMSNETlibPINVOKE.ImageSequenceEntry_RptType_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// swigDelegate0 stays null unless a subclass overrides Equals, so only then does the native side
  /// receive a callback. Storing the delegate in a field keeps it reachable for as long as this
  /// object is.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Equals", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateImageSequenceEntry_0(SwigDirectorMethodEquals);
    iMSNETlibPINVOKE.ImageSequenceEntry_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Scans the public and non-public instance methods of the runtime type for one named methodName
  /// whose parameter types match methodTypes exactly. It returns true only when that method is
  /// virtual, is declared in a subclass of ImageSequenceEntry, and has a declaring type different
  /// from where the method was first declared, meaning it is an override below this class. For a
  /// plain ImageSequenceEntry, the Equals found is declared in this class rather than a subclass,
  /// so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ImageSequenceEntry)) &&
        methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Invoked through the registered delegate. A zero pointer becomes null; any other rhs is wrapped
  /// with ownership true, so disposing that wrapper deletes the native object it refers to.
  /// </summary>
  private bool SwigDirectorMethodEquals(IntPtr rhs) {
    return Equals((rhs == IntPtr.Zero) ? null : new SequenceEntry(rhs, true));
  }

  /// <summary>
  /// Signature used in the override lookup: a single SequenceEntry parameter, matching Equals.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(SequenceEntry) };
  private SwigDelegateImageSequenceEntry_0 swigDelegate0;
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;
}
}
