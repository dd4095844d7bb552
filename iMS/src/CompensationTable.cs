/*
 * Wraps a native compensation look-up table. It stores CompensationPoint entries through its
 * DequeBase_CompensationPoint base and adds lower and upper frequency bounds. Constructors take a
 * depth and a frequency range, optionally with a point, or copy another table. FrequencyAt asks
 * native code for the frequency of one entry.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A compensation look-up table: a deque of CompensationPoint spread evenly from LowerFrequency
/// to UpperFrequency.
/// </summary>
public class CompensationTable : DequeBase_CompensationPoint {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and swigCPtr keeps the table's own pointer.
  /// </summary>
  internal CompensationTable(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.CompensationTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CompensationTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CompensationTable obj) {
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
  /// Deletes through the table handle and clears swigCMemOwn first, so base.Dispose does not delete
  /// again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_CompensationTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CompensationTable() : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_0(), true) {
  }

  /// <summary>
  /// LUTDepth, f_min and f_max go straight to native construction; any native error is rethrown
  /// once construction has finished.
  /// </summary>
  public CompensationTable(int LUTDepth, MHz f_min, MHz f_max) : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_1(LUTDepth, MHz.getCPtr(f_min), MHz.getCPtr(f_max)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also passes the handle of pt; a null pt becomes a zero handle.
  /// </summary>
  public CompensationTable(int LUTDepth, MHz f_min, MHz f_max, CompensationPoint pt) : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_2(LUTDepth, MHz.getCPtr(f_min), MHz.getCPtr(f_max), CompensationPoint.getCPtr(pt)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public CompensationTable(CompensationTable arg0) : this(iMSNETlibPINVOKE.new_CompensationTable__SWIG_3(CompensationTable.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is an owning MHz, so disposing it frees its own native value. The frequency
  /// properties below instead return views that do not own their memory.
  /// </summary>
  public MHz FrequencyAt(uint index) {
    MHz ret = new MHz(iMSNETlibPINVOKE.CompensationTable_FrequencyAt(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a view into the table, or null when native code gives no pointer; the setter passes
  /// the value's handle.
  /// </summary>
  public MHz LowerFrequency {
    set {
      iMSNETlibPINVOKE.CompensationTable_LowerFrequency_set(swigCPtr, MHz.getCPtr(value));
    }
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.CompensationTable_LowerFrequency_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
    }
  }

  public MHz UpperFrequency {
    set {
      iMSNETlibPINVOKE.CompensationTable_UpperFrequency_set(swigCPtr, MHz.getCPtr(value));
    }
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.CompensationTable_UpperFrequency_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, false);
    }
  }

}

}
