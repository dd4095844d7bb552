/*
 * Wraps a native sequence entry that refers to an image by UUID and holds a repeat count,
 * per-channel frequency offsets and a sync-out delay. Managed Guid and TimeSpan values are
 * converted to native UUID and UnitFloatDuration objects at the boundary. Every public constructor
 * calls SwigDirectorConnect once the native object exists. That call lets native code reach an
 * Equals(SequenceEntry) override in a managed subclass. Ownership is a private flag and the class
 * has no swigRelease.
 */
namespace iMS {
  using System;
  using System.Runtime.InteropServices;

  public class SequenceEntry : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Private rather than protected, so subclasses cannot change ownership; only Dispose clears
    /// it.
    /// </summary>
    private bool swigCMemOwnBase;

    internal SequenceEntry(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwnBase = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SequenceEntry obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SequenceEntry() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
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
      // Connection needs swigCPtr, so it runs after the chained constructor has stored the
      // pointer.
      SwigDirectorConnect();
    }

    /// <summary>
    /// Static because it must run before the this(...) chain. The Guid's 16 bytes from ToByteArray
    /// are copied in order into a native UUID. ToByteArray stores the first three Guid fields
    /// little-endian.
    /// </summary>
    private static IntPtr SwigConstructSequenceEntry(Guid uuid, int rpts) {
        UUID u = new UUID();
        byte[] b = uuid.ToByteArray();
        for (uint i = 0; i < 16; ++i) u.set(i, b[i]);
        return iMSNETlibPINVOKE.new_SequenceEntry__SWIG_1(iMS.UUID.getCPtr(u), rpts);
    }

    /// <summary>
    /// rpts is handed to native code unchecked; a native error is rethrown before callbacks are
    /// connected.
    /// </summary>
    public SequenceEntry(Guid uuid, int rpts) : this(SequenceEntry.SwigConstructSequenceEntry(uuid, rpts), true) {
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    private static IntPtr SwigConstructSequenceEntry(Guid uuid) {
        UUID u = new UUID();
        byte[] b = uuid.ToByteArray();
        for (uint i = 0; i < 16; ++i) u.set(i, b[i]);
        return iMSNETlibPINVOKE.new_SequenceEntry__SWIG_2(iMS.UUID.getCPtr(u));
    }

    public SequenceEntry(Guid uuid) : this(SequenceEntry.SwigConstructSequenceEntry(uuid), true) {
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    /// <summary>
    /// The copy receives its own callback connection, based on the new wrapper's runtime type.
    /// </summary>
    public SequenceEntry(SequenceEntry arg0) : this(iMSNETlibPINVOKE.new_SequenceEntry__SWIG_3(SequenceEntry.getCPtr(arg0)), true) {
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    /// <summary>
    /// Virtual so that a managed override is used both by C# callers and, through the callback, by
    /// native code.
    /// </summary>
    public virtual bool Equals(SequenceEntry rhs) {
      bool ret = iMSNETlibPINVOKE.SequenceEntry_Equals(swigCPtr, SequenceEntry.getCPtr(rhs));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetFrequencyOffset(MHz offset, RFChannel chan) {
      // Applies the offset to the given channel; the other overload leaves the channel choice to
      // native code.
      iMSNETlibPINVOKE.SequenceEntry_SetFrequencyOffset__SWIG_0(swigCPtr, MHz.getCPtr(offset), RFChannel.getCPtr(chan));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetFrequencyOffset(MHz offset) {
      iMSNETlibPINVOKE.SequenceEntry_SetFrequencyOffset__SWIG_1(swigCPtr, MHz.getCPtr(offset));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    }

    public MHz GetFrequencyOffset(RFChannel chan) {
      // The MHz wrapper does not own its pointer, so it refers to native storage inside this entry
      // and frees nothing when disposed.
      MHz ret = new MHz(iMSNETlibPINVOKE.SequenceEntry_GetFrequencyOffset(swigCPtr, RFChannel.getCPtr(chan)), false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public System.TimeSpan SyncOutDelay {
        set
        {
            // The TimeSpan becomes seconds as a double, so 1.5 ms is passed as 0.0015.
            UnitFloatDuration val = new UnitFloatDuration(value.TotalSeconds);
            iMSNETlibPINVOKE.SequenceEntry_SyncOutDelay_set(swigCPtr, UnitFloatDuration.getCPtr(val));
            if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
        }
        get
        {
            IntPtr cPtr = iMSNETlibPINVOKE.SequenceEntry_SyncOutDelay_get(swigCPtr);
            UnitFloatDuration ret = (cPtr == IntPtr.Zero) ? null : new UnitFloatDuration(cPtr, false);
            if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();

            // count() is read back as seconds, matching the setter, so 0.0015 returns a 1.5 ms
            // TimeSpan.
            return System.TimeSpan.FromSeconds(ret.count());
        }
    }

      public Guid UUID {
          get {
              IntPtr cPtr = iMSNETlibPINVOKE.SequenceEntry_UUID_get(swigCPtr);
              UUID u = new UUID(cPtr, false);
              if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();

              byte[] bytes = new byte[16];
              // The bytes are read in the same order the constructors wrote them, and new
              // Guid(byte[]) reverses ToByteArray, so a Guid comes back unchanged.
              for (uint i = 0; i < 16; ++i) bytes[i] = u.get(i);

              if (cPtr == IntPtr.Zero) return System.Guid.Empty;
              return new System.Guid(bytes);
          }
      }

      public int NumRpts
    {
        get
        {
            // Read-only; the repeat count can be set only through the constructor that takes rpts.
            int ret = iMSNETlibPINVOKE.SequenceEntry_NumRpts_get(swigCPtr);
            if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();

            return ret;
        }
    }

    public delegate bool SwigDelegateSequenceEntry_0(IntPtr rhs);
    /// <summary>
    /// The exact parameter list an override must have to be routed from native code.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(SequenceEntry) };
    /// <summary>
    /// Kept in a field so the delegate stays reachable for as long as this wrapper is.
    /// </summary>
    private SwigDelegateSequenceEntry_0 swigDelegate0;

    private void SwigDirectorConnect() {
      // The delegate is created only when a subclass overrides Equals. Otherwise swigDelegate0
      // stays null and null is what gets passed.
      if (SwigDerivedClassHasMethod("Equals", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateSequenceEntry_0(SwigDirectorMethodEquals);
      iMSNETlibPINVOKE.SequenceEntry_director_connect(swigCPtr, swigDelegate0);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      // The runtime type is scanned, including non-public instance methods, so a subclass's
      // override is found.
      System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
      foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
        if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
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
        // A match needs exact parameter types, a virtual method, a declaring type derived from
        // SequenceEntry, and a base definition declared elsewhere, which means an override. A
        // class MyEntry overriding Equals(SequenceEntry) passes; plain SequenceEntry fails because
        // its own method is not declared in a subclass.
        if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(SequenceEntry)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
          return true;
      }
      return false;
    }

    private bool SwigDirectorMethodEquals(IntPtr rhs) {
      // The native pointer is wrapped, with zero mapped to null, and dispatched through the
      // virtual Equals so the override handles it.
      return Equals((rhs == IntPtr.Zero) ? null : new SequenceEntry(rhs, true));
    }

  }

}
