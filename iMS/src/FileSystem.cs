/*
 * Exposes a native file system table to .NET. FileSystemTableViewer is built from an IMSSystem and
 * asks native code for the entry count and for entries on each call. FileSystemTableEntry holds a
 * native record of type, address, length, default flag and name. Every entry from the indexer,
 * CopyTo or enumeration is a new owning wrapper returned by getitemcopy. The enumerator records
 * the count when it is created and stops once the native count differs. Both classes delete their
 * native object on Dispose or finalization, but only while they still own it.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;
using System.Collections;

#pragma warning disable 1591

public class FileSystemTableEntry : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FileSystemTableEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null entry yields a zero handle, so native code receives a null pointer rather than a .NET
  /// exception being raised.
  /// </summary>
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
    GC.SuppressFinalize(this);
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

  public override string ToString() {
    // Address is printed as at least six upper-case hex digits, so 4096 shows as 0x001000; wider
    // values print in full.
    return "File type: " + Type + " Def: " + IsDefault +  " Addr: " + String.Format("0x{0:X6}", Address) + " Length: " + Length + " Name: " + Name;
  }

  public FileSystemTableEntry() : this(iMSNETlibPINVOKE.new_FileSystemTableEntry__SWIG_0(), true) {
  }

  public FileSystemTableEntry(FileSystemTypes type, uint addr, uint length, FileDefault def) : this(iMSNETlibPINVOKE.new_FileSystemTableEntry__SWIG_1((int)type, addr, length, (int)def), true) {
  }

  /// <summary>
  /// Unlike the other two constructors, this one checks for a pending native exception after
  /// construction and rethrows it.
  /// </summary>
  public FileSystemTableEntry(FileSystemTypes type, uint addr, uint length, FileDefault def, string name) : this(iMSNETlibPINVOKE.new_FileSystemTableEntry__SWIG_2((int)type, addr, length, (int)def, name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public FileSystemTypes Type {
    get {
      // The native integer is cast directly, so a value with no named FileSystemTypes member still
      // comes through as that number.
      return (FileSystemTypes)iMSNETlibPINVOKE.FileSystemTableEntry_Type_get(swigCPtr);
    } 
  }

  public uint Address {
    get {
      return iMSNETlibPINVOKE.FileSystemTableEntry_Address_get(swigCPtr);
    } 
  }

  public uint Length {
    get {
      return iMSNETlibPINVOKE.FileSystemTableEntry_Length_get(swigCPtr);
    } 
  }

  public bool IsDefault {
    get {
      return iMSNETlibPINVOKE.FileSystemTableEntry_IsDefault_get(swigCPtr);
    } 
  }

  public string Name {
    get {
      return iMSNETlibPINVOKE.FileSystemTableEntry_Name_get(swigCPtr);
    } 
  }

}

} // namespace iMS

namespace iMS {

using System;
using System.Runtime.InteropServices;
using System.Collections;

#pragma warning disable 1591

public class FileSystemTableViewer : IDisposable, IEnumerable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FileSystemTableViewer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FileSystemTableViewer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FileSystemTableViewer obj) {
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

  ~FileSystemTableViewer() {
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
          iMSNETlibPINVOKE.delete_FileSystemTableViewer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// These are constants; no member of this class adds or removes entries.
  /// </summary>
  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return true;
    }
  }

  /// <summary>
  /// Each read makes a new native copy and a new owning wrapper, so two reads of the same index
  /// return distinct objects.
  /// </summary>
  public FileSystemTableEntry this[int index]  {
    get {
      return getitemcopy(index);
    }
  }

  public int Count {
    get {
      // Calls native code every time, so Count can differ between calls if the native table
      // changes.
      return Entries();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(FileSystemTableEntry[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(FileSystemTableEntry[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks run before any element is written, so a rejected call leaves array unchanged. With
  /// Count 4, index 2 and count 3 give 5 &gt; 4, so the call throws.
  /// </summary>
  public void CopyTo(int index, FileSystemTableEntry[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new FileSystemTableViewerEnumerator(this);
  }

  public FileSystemTableViewerEnumerator GetEnumerator() {
    return new FileSystemTableViewerEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class FileSystemTableViewerEnumerator : IEnumerator, System.Collections.Generic.IEnumerator<FileSystemTableEntry>
  {
    FileSystemTableViewer collectionRef;
    int currentIndex;
    object currentObject;
    /// <summary>
    /// Count at creation time; MoveNext and Reset compare the live count against it.
    /// </summary>
    int currentSize;

    public FileSystemTableViewerEnumerator(FileSystemTableViewer collection) {
      collectionRef = collection;
      // -1 means positioned before the first element, and Current throws until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public FileSystemTableEntry Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (FileSystemTableEntry)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    private System.Collections.IEnumerator GetEnumerator() {
      return this;
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only while the next index is in range and the live count still equals the
      // snapshot. With a snapshot of 3 and a live count of 4, it returns false at once. It also
      // clears currentObject, after which Current throws.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The entry is fetched once here and cached, so Current returns the same wrapper until the
        // next move.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      // Position is reset before the size check, so even when this throws the enumerator sits
      // before the first element. The snapshot is not refreshed, so later MoveNext calls keep
      // returning false.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public FileSystemTableEntry getitemcopy(int index) {
    // The new wrapper owns the native copy. A pending native exception is checked only after the
    // wrapper exists, and is rethrown.
    FileSystemTableEntry ret = new FileSystemTableEntry(iMSNETlibPINVOKE.FileSystemTableViewer_getitemcopy(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null ims passes a zero handle to native code.
  /// </summary>
  public FileSystemTableViewer(IMSSystem ims) : this(iMSNETlibPINVOKE.new_FileSystemTableViewer(IMSSystem.getCPtr(ims)), true) {
  }

  public bool IsValid() {
    return iMSNETlibPINVOKE.FileSystemTableViewer_IsValid(swigCPtr);
  }

  public int Entries() {
    return iMSNETlibPINVOKE.FileSystemTableViewer_Entries(swigCPtr);
  }

}

} // namespace iMS
