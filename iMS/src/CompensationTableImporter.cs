/*
 * Loads a compensation table from a named file through a native importer. It reports validity,
 * whether the table is global, the channel count, the size and the frequency bounds. It returns
 * the global or per-channel table as a CompensationTable that the caller owns. The public
 * constructor makes this wrapper the owner of the importer, and Dispose or the finalizer deletes
 * it at most once.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class CompensationTableImporter : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; swigRelease and Dispose clear it.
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

  ~CompensationTableImporter() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the explicit dispose keeps the finalizer from running
  /// Dispose(false) later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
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
  /// Any exception the native constructor reports is rethrown here, after the wrapper has already
  /// been built around the returned pointer.
  /// </summary>
  public CompensationTableImporter(string fileName) : this(iMSNETlibPINVOKE.new_CompensationTableImporter(fileName), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsValid() {
    return iMSNETlibPINVOKE.CompensationTableImporter_IsValid(swigCPtr);
  }

  public bool IsGlobal() {
    return iMSNETlibPINVOKE.CompensationTableImporter_IsGlobal(swigCPtr);
  }

  public int Channels() {
    return iMSNETlibPINVOKE.CompensationTableImporter_Channels(swigCPtr);
  }

  /// <summary>
  /// The returned CompensationTable owns its native object, so the caller disposes it separately
  /// from the importer.
  /// </summary>
  public CompensationTable RetrieveGlobalLUT() {
    CompensationTable ret = new CompensationTable(iMSNETlibPINVOKE.CompensationTableImporter_RetrieveGlobalLUT(swigCPtr), true);
    return ret;
  }

  public CompensationTable RetrieveChannelLUT(RFChannel chan) {
    CompensationTable ret = new CompensationTable(iMSNETlibPINVOKE.CompensationTableImporter_RetrieveChannelLUT(swigCPtr, RFChannel.getCPtr(chan)), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Size {
    get {
      return iMSNETlibPINVOKE.CompensationTableImporter_Size_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each read builds a new owning MHz wrapper from the native getter, or returns null when the
  /// getter gives a zero pointer.
  /// </summary>
  public MHz LowerFrequency {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.CompensationTableImporter_LowerFrequency_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, true);
    } 
  }

  public MHz UpperFrequency {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.CompensationTableImporter_UpperFrequency_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new MHz(cPtr, true);
    } 
  }

}

}
