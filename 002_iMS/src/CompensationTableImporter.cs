/*
 * Loads a compensation table file through a native importer and reports what it found: validity,
 * whether it holds a global table or per-channel tables, the channel count, the table size and the
 * frequency bounds. Each query calls native code on the current handle, and nothing is read ahead.
 * Tables and frequency values come back as new wrappers that own their native memory, so the
 * caller disposes them separately from the importer.
 */
namespace iMS;
using System;
using System.Runtime.InteropServices;

public class CompensationTableImporter : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native importer; Dispose and swigRelease clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CompensationTableImporter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CompensationTableImporter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CompensationTableImporter obj) {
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
  /// The finalizer passes false, but Dispose(bool) does the same native delete either way, so an
  /// importer that is never disposed is still freed when collected.
  /// </summary>
  ~CompensationTableImporter() {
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
          iMSNETlibPINVOKE.delete_CompensationTableImporter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A pending native exception raised while opening fileName is rethrown here, after the wrapper
  /// already holds the returned pointer.
  /// </summary>
  public CompensationTableImporter(string fileName) : this(iMSNETlibPINVOKE.new_CompensationTableImporter(fileName), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsValid() {
    bool ret = iMSNETlibPINVOKE.CompensationTableImporter_IsValid(swigCPtr);
    return ret;
  }

  public bool IsGlobal() {
    bool ret = iMSNETlibPINVOKE.CompensationTableImporter_IsGlobal(swigCPtr);
    return ret;
  }

  public int Channels() {
    int ret = iMSNETlibPINVOKE.CompensationTableImporter_Channels(swigCPtr);
    return ret;
  }

  public CompensationTable RetrieveGlobalLUT() {
    CompensationTable ret = new CompensationTable(iMSNETlibPINVOKE.CompensationTableImporter_RetrieveGlobalLUT(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The channel is passed by handle, so a null chan is sent as a zero handle. The result is
  /// wrapped as owned before any pending native exception is thrown.
  /// </summary>
  public CompensationTable RetrieveChannelLUT(RFChannel chan) {
    CompensationTable ret = new CompensationTable(iMSNETlibPINVOKE.CompensationTableImporter_RetrieveChannelLUT(swigCPtr, RFChannel.getCPtr(chan)), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size { 
    get {
      int ret = iMSNETlibPINVOKE.CompensationTableImporter_Size_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer. Otherwise each read builds a new owned
  /// MHz, so two reads give two separate objects.
  /// </summary>
  public MHz LowerFrequency { 
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.CompensationTableImporter_LowerFrequency_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, true);
      return ret;
    } 
  }

  public MHz UpperFrequency {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.CompensationTableImporter_UpperFrequency_get(swigCPtr);
      MHz ret = (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, true);
      return ret;
    } 
  }

}
