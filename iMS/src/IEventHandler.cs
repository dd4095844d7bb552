/*
 * Lets .NET subclasses receive native event callbacks through five EventAction overloads. The
 * protected constructor creates the native handler, then SwigDirectorConnect uses reflection to
 * find which overloads the concrete subclass overrides. It hands native code one delegate for each
 * overridden overload and null for the rest. Native code calls those delegates, which wrap the raw
 * arguments and call the virtual EventAction, so the subclass override runs. Calling EventAction
 * from .NET instead forwards to native code, through one of two entry points depending on whether
 * the subclass overrides that overload.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

public class IEventHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IEventHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IEventHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IEventHandler obj) {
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

  ~IEventHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_IEventHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The chained constructor has already set the handle before connecting. GetType here returns the
  /// concrete subclass, so overrides are detected even during base construction.
  /// </summary>
  protected IEventHandler() : this(iMSNETlibPINVOKE.new_IEventHandler(), true) {
    SwigDirectorConnect();
  }

  public virtual void EventAction(SWIGTYPE_p_void sender, int message) {
    // If the concrete subclass overrides this overload, the explicitly named native entry point is
    // used; otherwise the ordinary one is. The reflection scan behind this check runs again on
    // every call.
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes0))
      iMSNETlibPINVOKE.IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_0(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message);
    else
      iMSNETlibPINVOKE.IEventHandler_EventAction__SWIG_0(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message);
  }

  public virtual void EventAction(SWIGTYPE_p_void sender, int message, int param) {
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes1))
      iMSNETlibPINVOKE.IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_1(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param);
    else
      iMSNETlibPINVOKE.IEventHandler_EventAction__SWIG_1(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param);
  }

  public virtual void EventAction(SWIGTYPE_p_void sender, int message, int param, int param2) {
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes2))
      iMSNETlibPINVOKE.IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_2(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param, param2);
    else
      iMSNETlibPINVOKE.IEventHandler_EventAction__SWIG_2(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param, param2);
  }

  public virtual void EventAction(SWIGTYPE_p_void sender, int message, double param) {
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes3))
      iMSNETlibPINVOKE.IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_3(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param);
    else
      iMSNETlibPINVOKE.IEventHandler_EventAction__SWIG_3(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param);
  }

  public virtual void EventAction(SWIGTYPE_p_void sender, int message, int param, ByteVector data) {
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes4))
      iMSNETlibPINVOKE.IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_4(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param, ByteVector.getCPtr(data));
    else
      iMSNETlibPINVOKE.IEventHandler_EventAction__SWIG_4(swigCPtr, SWIGTYPE_p_void.getCPtr(sender), message, param, ByteVector.getCPtr(data));
    // Of the five overloads, only this one rethrows a pending native exception afterwards.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Callback signatures seen from native code: sender and the byte data arrive as raw pointers.
  /// </summary>
  public delegate void SwigDelegateIEventHandler_0(IntPtr sender, int message);
  public delegate void SwigDelegateIEventHandler_1(IntPtr sender, int message, int param);
  public delegate void SwigDelegateIEventHandler_2(IntPtr sender, int message, int param, int param2);
  public delegate void SwigDelegateIEventHandler_3(IntPtr sender, int message, double param);
  public delegate void SwigDelegateIEventHandler_4(IntPtr sender, int message, int param, IntPtr data);

  /// <summary>
  /// Kept in fields so each delegate stays reachable as long as this object does. Native code holds
  /// only a function pointer, and that does not keep the delegate alive.
  /// </summary>
  private SwigDelegateIEventHandler_0 swigDelegate0;
  private SwigDelegateIEventHandler_1 swigDelegate1;
  private SwigDelegateIEventHandler_2 swigDelegate2;
  private SwigDelegateIEventHandler_3 swigDelegate3;
  private SwigDelegateIEventHandler_4 swigDelegate4;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIEventHandler_0(SwigDirectorMethodEventAction__SWIG_0);
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIEventHandler_1(SwigDirectorMethodEventAction__SWIG_1);
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIEventHandler_2(SwigDirectorMethodEventAction__SWIG_2);
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIEventHandler_3(SwigDirectorMethodEventAction__SWIG_3);
    if (SwigDerivedClassHasMethod("EventAction", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIEventHandler_4(SwigDirectorMethodEventAction__SWIG_4);
    // Overloads the subclass does not override pass null, so native code gets no callback for
    // them.
    iMSNETlibPINVOKE.IEventHandler_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Matches by name and exact parameter types, then requires a virtual method declared in a
  /// subclass of IEventHandler whose base definition is declared elsewhere, which means an
  /// override. A subclass overriding only EventAction(SWIGTYPE_p_void, int, double) matches
  /// swigMethodTypes3 alone, so only swigDelegate3 is created.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool sameParameters = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          sameParameters = false;
          break;
        }
      }
      // The originals declared in IEventHandler fail the subclass and base-definition tests, so a
      // plain IEventHandler yields false for every overload.
      if (sameParameters && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(IEventHandler)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodEventAction__SWIG_0(IntPtr sender, int message) {
    // A zero sender becomes null. Otherwise the wrapper is created with ownership false, so
    // disposing it does not delete the sender.
    EventAction((sender == IntPtr.Zero) ? null : new SWIGTYPE_p_void(sender, false), message);
  }

  private void SwigDirectorMethodEventAction__SWIG_1(IntPtr sender, int message, int param) {
    EventAction((sender == IntPtr.Zero) ? null : new SWIGTYPE_p_void(sender, false), message, param);
  }

  private void SwigDirectorMethodEventAction__SWIG_2(IntPtr sender, int message, int param, int param2) {
    EventAction((sender == IntPtr.Zero) ? null : new SWIGTYPE_p_void(sender, false), message, param, param2);
  }

  private void SwigDirectorMethodEventAction__SWIG_3(IntPtr sender, int message, double param) {
    EventAction((sender == IntPtr.Zero) ? null : new SWIGTYPE_p_void(sender, false), message, param);
  }

  private void SwigDirectorMethodEventAction__SWIG_4(IntPtr sender, int message, int param, IntPtr data) {
    // Unlike sender, data is wrapped with ownership set to true.
    EventAction((sender == IntPtr.Zero) ? null : new SWIGTYPE_p_void(sender, false), message, param, new ByteVector(data, true));
  }

  /// <summary>
  /// Parameter lists compared against candidate overrides; index 0 to 4 matches the delegate and
  /// native entry point of the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(SWIGTYPE_p_void), typeof(int) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(SWIGTYPE_p_void), typeof(int),  typeof(int) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(SWIGTYPE_p_void), typeof(int),  typeof(int), typeof(int) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(SWIGTYPE_p_void), typeof(int),  typeof(double) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(SWIGTYPE_p_void), typeof(int),  typeof(int), typeof(ByteVector) };
}

} // namespace iMS
