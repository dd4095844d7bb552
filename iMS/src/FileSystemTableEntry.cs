/*
 * Describes one file-table entry: a type, a start address, a length, a default flag and a name.
 * Each constructor creates an owned native entry, with or without a name. The read-only properties
 * fetch each field from that entry on every access. ToString joins the fields into one line.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;
public class FileSystemTableEntry : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FileSystemTableEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FileSystemTableEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FileSystemTableEntry obj) {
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

  ~FileSystemTableEntry() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_FileSystemTableEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public FileSystemTableEntry() : this(iMSNETlibPINVOKE.new_FileSystemTableEntry__SWIG_0(), true) {
  }

  /// <summary>
  /// FileSystemTypes and FileDefault are cast to int, so the native side receives their underlying
  /// enum values. addr and length pass through unchanged as unsigned numbers.
  /// </summary>
  public FileSystemTableEntry(FileSystemTypes type, uint addr, uint length, FileDefault def) : this(iMSNETlibPINVOKE.new_FileSystemTableEntry__SWIG_1((int)type, addr, length, (int)def), true) {
  }

  /// <summary>
  /// Of the three constructors, only this one, which takes a string, checks SWIGPendingException
  /// and rethrows.
  /// </summary>
  public FileSystemTableEntry(FileSystemTypes type, uint addr, uint length, FileDefault def, string name) : this(iMSNETlibPINVOKE.new_FileSystemTableEntry__SWIG_2((int)type, addr, length, (int)def, name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public FileSystemTypes Type {
    get {
      FileSystemTypes ret = (FileSystemTypes)iMSNETlibPINVOKE.FileSystemTableEntry_Type_get(swigCPtr);
      return ret;
    } 
  }

  public uint Address {
    get {
      uint ret = iMSNETlibPINVOKE.FileSystemTableEntry_Address_get(swigCPtr);
      return ret;
    } 
  }

  public uint Length {
    get {
      uint ret = iMSNETlibPINVOKE.FileSystemTableEntry_Length_get(swigCPtr);
      return ret;
    } 
  }

  public bool IsDefault {
    get {
      bool ret = iMSNETlibPINVOKE.FileSystemTableEntry_IsDefault_get(swigCPtr);
      return ret;
    } 
  }

  public string Name {
    get {
      string ret = iMSNETlibPINVOKE.FileSystemTableEntry_Name_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Address is printed in uppercase hex padded to at least six digits. An entry at 4096 shows
  /// "Addr: 0x001000", while one at 0x1234567 keeps all seven digits. Each property used here is a
  /// separate native call.
  /// </summary>
  public override string ToString() {
    return "File type: " + Type.ToString() + " Def: " + IsDefault.ToString() + " Addr: " + String.Format("0x{0:X6}", Address) + " Length: " + Length.ToString() + " Name: " + Name;
  }

}
}
