/*
 * Wraps a native tone sequence entry held through a smart pointer, and lets .NET subclasses
 * override Equals so that native code can call back into managed code. Each public constructor
 * creates the native entry, rethrows any pending native error, then connects the director
 * callback. Equals, ControlSource and InitialIndex forward to the native object through swigCPtr.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;

public class ToneSequenceEntry : SequenceEntry {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership of the derived smart pointer is tracked apart from the base, whose own flag is set
  /// to true at construction.
  /// </summary>
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always told it owns its upcast pointer; cMemoryOwn controls only whether the
  /// derived pointer is deleted.
  /// </summary>
  internal ToneSequenceEntry(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.ToneSequenceEntry_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ToneSequenceEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the derived smart pointer if owned, zeroes it, then lets the base release its upcast
  /// pointer, all under one lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          iMSNETlibPINVOKE.delete_ToneSequenceEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ToneSequenceEntry() : this(iMSNETlibPINVOKE.new_ToneSequenceEntry__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  public ToneSequenceEntry(ToneBuffer tb, SignalPath.ToneBufferControl tbc, uint initial_index) : this(iMSNETlibPINVOKE.new_ToneSequenceEntry__SWIG_1(ToneBuffer.getCPtr(tb), (int)tbc, initial_index), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ToneSequenceEntry(ToneBuffer tb, SignalPath.ToneBufferControl tbc) : this(iMSNETlibPINVOKE.new_ToneSequenceEntry__SWIG_2(ToneBuffer.getCPtr(tb), (int)tbc), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ToneSequenceEntry(ToneBuffer tb) : this(iMSNETlibPINVOKE.new_ToneSequenceEntry__SWIG_3(ToneBuffer.getCPtr(tb)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ToneSequenceEntry(ToneSequenceEntry arg0) : this(iMSNETlibPINVOKE.new_ToneSequenceEntry__SWIG_4(ToneSequenceEntry.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ToneSequenceEntry(SequenceEntry entry) : this(iMSNETlibPINVOKE.new_ToneSequenceEntry__SWIG_5(SequenceEntry.getCPtr(entry)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public override bool Equals(SequenceEntry rhs) {
    // When a subclass overrides Equals, the explicit native entry point is called; otherwise the
    // plain one is. A native error raised during comparison is rethrown.
    bool ret = (SwigDerivedClassHasMethod("Equals", swigMethodTypes0) ? iMSNETlibPINVOKE.ToneSequenceEntry_EqualsSwigExplicitToneSequenceEntry(swigCPtr, SequenceEntry.getCPtr(rhs)) : iMSNETlibPINVOKE.ToneSequenceEntry_Equals(swigCPtr, SequenceEntry.getCPtr(rhs)));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SignalPath.ToneBufferControl ControlSource() {
    int ret = iMSNETlibPINVOKE.ToneSequenceEntry_ControlSource(swigCPtr);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to the enum; no range check is made.
    return (SignalPath.ToneBufferControl)ret;
  }

  public int InitialIndex() {
    int ret = iMSNETlibPINVOKE.ToneSequenceEntry_InitialIndex(swigCPtr);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public delegate bool SwigDelegateToneSequenceEntry_0(IntPtr rhs);

  /// <summary>
  /// A delegate for Equals is created only when a subclass overrides it. Otherwise swigDelegate0
  /// stays null, and null is what gets passed to the native connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Equals", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateToneSequenceEntry_0(SwigDirectorMethodEquals);
    iMSNETlibPINVOKE.ToneSequenceEntry_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Searches the runtime type's instance methods for one with this name and exactly these
  /// parameter types that is virtual, is declared in a subclass of ToneSequenceEntry, and overrides
  /// an earlier definition. For a plain ToneSequenceEntry the declaring type is ToneSequenceEntry
  /// itself, which is not a subclass of itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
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
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ToneSequenceEntry)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType) {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Called from native code: a zero pointer becomes null, and any other pointer is wrapped in a
  /// new SequenceEntry marked as owning, before the managed override is called.
  /// </summary>
  private bool SwigDirectorMethodEquals(IntPtr rhs) {
    return Equals(rhs == IntPtr.Zero ? null : new SequenceEntry(rhs, true));
  }

  /// <summary>
  /// Held in a field so the delegate handed to native code stays reachable and is not collected
  /// while the connection lasts.
  /// </summary>
  private SwigDelegateToneSequenceEntry_0 swigDelegate0;
  /// <summary>
  /// Signature used to detect an Equals override: exactly one SequenceEntry parameter.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(SequenceEntry) };
}

}
