/*
 * Presents an IMSSystem's native file table as a read-only, enumerable collection of
 * FileSystemTableEntry objects. Count, the indexer, CopyTo and the enumerator all go through
 * Entries and getitemcopy. Every access is therefore a fresh native call, and every returned entry
 * is a new owned copy. The nested enumerator records Count when it is created and checks it again
 * on each move and reset.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;
using System.Collections;
public class FileSystemTableViewer : IDisposable, IEnumerable {
  internal HandleRef swigCPtr;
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
    global::System.GC.SuppressFinalize(this);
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
  /// Each read builds a new owned entry, so reading viewer[0] twice gives two distinct wrappers,
  /// each deleting its own native copy when disposed.
  /// </summary>
  public FileSystemTableEntry this[int index]  {
    get {
      return getitemcopy(index);
    }
  }

  public int Count {
    get {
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
    // Both short overloads copy the whole table from source index 0. The array needs room for
    // Count entries starting at arrayIndex, or the range check throws.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(FileSystemTableEntry[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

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
    // The sums are checked against the live Count. With 5 entries, index 3 and count 3 gives 6 > 5
    // and throws. arrayIndex 8 with count 3 into an array of length 10 also throws. On success,
    // each slot is filled by a separate getitemcopy call.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  public FileSystemTableViewerEnumerator GetEnumerator() {
    return new FileSystemTableViewerEnumerator(this);
  }

  public FileSystemTableEntry getitemcopy(int index) {
    FileSystemTableEntry ret = new FileSystemTableEntry(iMSNETlibPINVOKE.FileSystemTableViewer_getitemcopy(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FileSystemTableViewer(IMSSystem ims) : this(iMSNETlibPINVOKE.new_FileSystemTableViewer(IMSSystem.getCPtr(ims)), true) {
  }

  /// <summary>
  /// Count is Entries, so CopyTo and the enumerator ask the native side for the size on every call.
  /// </summary>
  public bool IsValid() {
    bool ret = iMSNETlibPINVOKE.FileSystemTableViewer_IsValid(swigCPtr);
    return ret;
  }

  public int Entries() {
    int ret = iMSNETlibPINVOKE.FileSystemTableViewer_Entries(swigCPtr);
    return ret;
  }


  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class FileSystemTableViewerEnumerator : IEnumerator, System.Collections.Generic.IEnumerator<FileSystemTableEntry>
  {
    private FileSystemTableViewer collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count captured at construction. MoveNext and Reset compare the live Count with it to notice
    /// a table that grew or shrank.
    /// </summary>
    private int currentSize;

    public FileSystemTableViewerEnumerator(FileSystemTableViewer collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public FileSystemTableEntry Current
    {
      get
      {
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
    object IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    public bool MoveNext()
    {
      int size = collectionRef.Count;
      // Moving needs a next index below the live size and an unchanged size. With 3 entries,
      // indexes 0, 1 and 2 are visited, and the fourth call returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      else
      {
        // Clearing currentObject makes Current throw after any failed move, including the normal
        // end of the table.
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset()
    {
      // Position is cleared before the size check, so even when Reset throws, the enumerator is
      // back before the first element.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
      {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }


}
}
