/*
 * Wraps a native RF channel number. Static properties min, max and all come from native code, and
 * IsAll tests for the all-channels case. value and __val__ read or write the number. The C# ++ and
 * -- operators copy the operand's number into a fresh channel and step that copy through native
 * prefix or postfix calls, so the operand stays unchanged.
 */
namespace iMS {
  using System;
  using System.Runtime.InteropServices;

  public class RFChannel : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal RFChannel(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(RFChannel obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(RFChannel obj) {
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

    ~RFChannel() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            iMSNETlibPINVOKE.delete_RFChannel(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public RFChannel() : this(iMSNETlibPINVOKE.new_RFChannel__SWIG_0(), true) {
    }

    /// <summary>
    /// The int goes to native code unchecked; any range handling against min and max happens there.
    /// </summary>
    public RFChannel(int arg) : this(iMSNETlibPINVOKE.new_RFChannel__SWIG_1(arg), true) {
    }

    /// <summary>
    /// The returned wrapper does not own its pointer, so disposing it frees nothing. It is valid
    /// only while the native object it refers to is alive.
    /// </summary>
    public RFChannel __set__(int arg) {
      return new RFChannel(iMSNETlibPINVOKE.RFChannel___set__(swigCPtr, arg), false);
    }

    /// <summary>
    /// Returned non-owned, like __set__, so it only views native memory held elsewhere.
    /// </summary>
    protected RFChannel PlusPlusPrefix() {
      return new RFChannel(iMSNETlibPINVOKE.RFChannel_PlusPlusPrefix(swigCPtr), false);
    }

    private RFChannel PlusPlusPostfix(int arg0) {
      // The postfix result is a separate native object, so the wrapper owns it and frees it when
      // disposed or finalized.
      return new RFChannel(iMSNETlibPINVOKE.RFChannel_PlusPlusPostfix(swigCPtr, arg0), true);
    }

    private RFChannel MinusMinusPrefix() {
      return new RFChannel(iMSNETlibPINVOKE.RFChannel_MinusMinusPrefix(swigCPtr), false);
    }

    /// <summary>
    /// Owned result, like PlusPlusPostfix; the int argument only selects the postfix form.
    /// </summary>
    protected RFChannel MinusMinusPostfix(int arg0) {
      return new RFChannel(iMSNETlibPINVOKE.RFChannel_MinusMinusPostfix(swigCPtr, arg0), true);
    }

    /// <summary>
    /// Returns the same number the value getter reads; the operators use it to copy a channel.
    /// </summary>
    public int __val__() {
      int ret = iMSNETlibPINVOKE.RFChannel___val__(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The test is done natively; compare against the static all property to see which value is
    /// involved.
    /// </summary>
    public bool IsAll() {
      bool ret = iMSNETlibPINVOKE.RFChannel_IsAll(swigCPtr);
      return ret;
    }

    public static int min {
      get {
        int ret = iMSNETlibPINVOKE.RFChannel_min_get();
        return ret;
      } 
    }

    public static int max {
      get {
        int ret = iMSNETlibPINVOKE.RFChannel_max_get();
        return ret;
      } 
    }

    /// <summary>
    /// Reads the sentinel channel number from native code; it is not cached.
    /// </summary>
    public static int all {
      get {
        int ret = iMSNETlibPINVOKE.RFChannel_all_get();
        return ret;
      } 
    }

    /// <summary>
    /// Each get and set goes directly to the native object; no managed copy is kept.
    /// </summary>
    public int value {
      set {
        iMSNETlibPINVOKE.RFChannel_value_set(swigCPtr, value);
      } 
      get {
        int ret = iMSNETlibPINVOKE.RFChannel_value_get(swigCPtr);
        return ret;
      } 
    }
    public static RFChannel operator ++(RFChannel op)
    {
        // A new owned channel is built from op's number, so op itself is never modified.
        RFChannel res = new RFChannel(op.__val__());
        // The step is applied to the copy; the owned wrapper that the postfix call returns is
        // discarded to the finalizer.
        res.PlusPlusPostfix(0);
        return res;
    }

    public static RFChannel operator --(RFChannel op)
    {
        // As with ++, only the fresh copy changes, here through the native prefix decrement.
        RFChannel res = new RFChannel(op.__val__());
        res.MinusMinusPrefix();
        return res;
    }

  }

}
