/*
 * Every IList<string> member goes straight to native code, so Count, reads and writes always
 * reflect the live native vector. Most members make one native call and then throw any exception
 * that native code left pending for this thread, so a bad index surfaces as a .NET exception after
 * the call. The nested enumerator walks the vector by index and compares sizes to notice changes.
 * Ownership follows the handle pattern: only an owned vector is deleted, and only once, by Dispose
 * or the finalizer.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native std::vector of strings, e.g. the module names a connection scan is limited to.
/// </summary>
public class StringVector : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<string> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StringVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(StringVector obj) {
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

  ~StringVector() {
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
          iMSNETlibPINVOKE.delete_StringVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// this() runs first, so an empty native vector exists before Add is called. foreach casts each
  /// element to string, so a non-string element throws InvalidCastException part way through, and
  /// the elements before it stay added.
  /// </summary>
  public StringVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (string element in c) {
      this.Add(element);
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public string this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The native size is a uint; the cast keeps the int Count that IList requires.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(string[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(string[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks happen in C# before any element is read, so a failed check leaves array untouched;
  /// the elements are then fetched one at a time through getitemcopy.
  /// </summary>
  public void CopyTo(int index, string[] array, int arrayIndex, int count) {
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
    // Example: with Count 4, index 2 and count 3, the sum 2+3 = 5 exceeds 4, so the call throws.
    // With count 2, it copies elements 2 and 3 into array[arrayIndex] and array[arrayIndex+1].
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<string> System.Collections.Generic.IEnumerable<string>.GetEnumerator() {
    return new StringVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new StringVectorEnumerator(this);
  }

  public StringVectorEnumerator GetEnumerator() {
    return new StringVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index instead of using a native iterator: MoveNext fetches each element
  /// through the indexer, and currentObject keeps it for Current.
  /// </summary>
  public sealed class StringVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<string> {
    private StringVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public StringVectorEnumerator(StringVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // The size at creation; MoveNext and Reset compare the live Count against it and treat any
      // difference as a modification.
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// An index of -1 means MoveNext has not been called yet. An index past currentSize-1 means
    /// enumeration has finished. A null currentObject means the last MoveNext returned false, which
    /// it also does once the size has changed.
    /// </summary>
    public string Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (string)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Moves only while another element exists and the size is unchanged. Example: size 3 at
      // index 2 gives 3 < 3, which is false, so MoveNext returns false and clears currentObject.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds before it checks, so even when it throws, the enumerator has already been reset to
    /// the start.
    /// </summary>
    public void Reset() {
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

  /// <summary>
  /// getitemcopy and getitem take the same index and both return a managed string; CopyTo uses
  /// getitemcopy and the indexer uses getitem. Neither checks the index in C#, so an out-of-range
  /// index comes back only as the pending exception thrown after the call.
  /// </summary>
  public string getitemcopy(int index) {
    string ret = iMSNETlibPINVOKE.StringVector_getitemcopy(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getitem(int index) {
    string ret = iMSNETlibPINVOKE.StringVector_getitem(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, string val) {
    iMSNETlibPINVOKE.StringVector_setitem(swigCPtr, index, val);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StringVector values) {
    iMSNETlibPINVOKE.StringVector_AddRange(swigCPtr, StringVector.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped as owned (cMemoryOwn true), and a zero pointer becomes null. The pending
  /// check runs after wrapping, so on an error the exception is thrown and the new wrapper is left
  /// to its finalizer.
  /// </summary>
  public StringVector GetRange(int index, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.StringVector_GetRange(swigCPtr, index, count);
    StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, string x) {
    iMSNETlibPINVOKE.StringVector_Insert(swigCPtr, index, x);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StringVector values) {
    iMSNETlibPINVOKE.StringVector_InsertRange(swigCPtr, index, StringVector.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.StringVector_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.StringVector_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes no handle, so no existing vector is needed; like GetRange, the result is
  /// wrapped as owned.
  /// </summary>
  public static StringVector Repeat(string value, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.StringVector_Repeat(value, count);
    StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload, Clear and size do not check for a pending exception after their native call.
  /// </summary>
  public void Reverse() {
    iMSNETlibPINVOKE.StringVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.StringVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, StringVector values) {
    iMSNETlibPINVOKE.StringVector_SetRange(swigCPtr, index, StringVector.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(string value) {
    bool ret = iMSNETlibPINVOKE.StringVector_Contains(swigCPtr, value);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(string value) {
    int ret = iMSNETlibPINVOKE.StringVector_IndexOf(swigCPtr, value);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(string value) {
    bool ret = iMSNETlibPINVOKE.StringVector_Remove(swigCPtr, value);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector() : this(iMSNETlibPINVOKE.new_StringVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new native vector from other's handle; a null other passes a zero handle. Any native
  /// error is thrown after the new wrapper has been set up.
  /// </summary>
  public StringVector(StringVector other) : this(iMSNETlibPINVOKE.new_StringVector__SWIG_1(StringVector.getCPtr(other)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    iMSNETlibPINVOKE.StringVector_Clear(swigCPtr);
  }

  public void Add(string x) {
    iMSNETlibPINVOKE.StringVector_Add(swigCPtr, x);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    return iMSNETlibPINVOKE.StringVector_size(swigCPtr);
  }

}

}
