/*
 * Wraps a native list of strings behind IList<string>, passing the handle in swigCPtr to an
 * iMSNETlibPINVOKE call for every operation, including index access, range edits, search and the
 * list's Name, UUID and modification-time text. After most of these calls the wrapper checks
 * SWIGPendingException and rethrows any error recorded by native code, so failures surface in .NET
 * right after the call that caused them. The swigCMemOwn flag decides whether disposal deletes the
 * native list. A nested enumerator records the count when it is created and stops once the size
 * changes.
 */
namespace iMS {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class StringList : IDisposable, IList<string> {
  /// <summary>
  /// Handle to the native list; HandleRef keeps this wrapper reachable during each native call, and
  /// Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list; the public constructors, GetRange and
  /// Repeat set it, and swigRelease clears it.
  /// </summary>
  protected bool swigCMemOwn;

  internal StringList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// code throwing NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(StringList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller: the flag is cleared before Dispose, so Dispose only
  /// zeroes the handle and does not delete the list. It throws when this wrapper does not own the
  /// memory.
  /// </summary>
  internal static HandleRef swigRelease(StringList obj) {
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
  /// If Dispose was never called, the finalizer still runs the deleting path, on the finalizer
  /// thread.
  /// </summary>
  ~StringList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes a Dispose call and the finalizer, and the zero-handle check makes every
  /// call after the first do nothing; disposing is ignored, so both paths behave the same.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_StringList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Starts from an empty native list and adds items one by one; foreach casts each element to
  /// string, so an element of another type throws InvalidCastException partway through.
  /// </summary>
  public StringList(System.Collections.ICollection c) : this() {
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

  public int Count {
    get {
      // The native size is an unsigned value narrowed to int here.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(string[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(string[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are checked before any copy, so a failed call leaves array untouched. Example:
  /// with Count 5, index 3 and count 3, index+count is 6 &gt; 5, so it throws. Each element is
  /// fetched with a separate getitemcopy call.
  /// </summary>
  public void CopyTo(int index, string[] array, int arrayIndex, int count)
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

  IEnumerator<string> IEnumerable<string>.GetEnumerator() {
    return new StringListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StringListEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public method and gets the concrete enumerator type; the two explicit
  /// interface versions above return the same kind of object.
  /// </summary>
  public StringListEnumerator GetEnumerator() {
    return new StringListEnumerator(this);
  }

  // Type-safe enumerator
  // Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  // whenever the collection is modified. This has been done for changes in the size of the
  // collection but not when one of the elements of the collection is modified as it is a bit
  // tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class StringListEnumerator : IEnumerator, IEnumerator<string>, IDisposable {
    private StringList collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count at creation; MoveNext compares the live count with it to detect a change in size, but
    /// changes to single elements are not seen.
    /// </summary>
    private int currentSize;

    public StringListEnumerator(StringList collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public string Current {
      get {
        // Checks run in order: not started, past the recorded end, then no current value, which is
        // what MoveNext leaves behind when it refuses to advance.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (string)currentObject;
      }
    }

    private IEnumerator GetEnumerator()
    {
      return (IEnumerator)this;
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advancing needs both a next index and an unchanged size. Example: created with 3 items,
      // then one is added, so size 4 != 3 and the enumerator stops even though index 1 exists.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
          currentIndex++;
          // Reads through the indexer, so each step is one native getitem call.
          currentObject = collectionRef[currentIndex];
      } else {
          currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is cleared before the size check, so the enumerator is rewound even when this
    /// throws; currentSize is not refreshed, so after any size change every later Reset also
    /// throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only rewinds; the enumerator holds no native resource, and the list it refers to is not
    /// disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// CopyTo fetches elements through this method, while the indexer uses getitem.
  /// </summary>
  public string getitemcopy(int index) {
    string ret = iMSNETlibPINVOKE.StringList_getitemcopy(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getitem(int index) {
    string ret = iMSNETlibPINVOKE.StringList_getitem(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, string val) {
    iMSNETlibPINVOKE.StringList_setitem(swigCPtr, index, val);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StringList values) {
    iMSNETlibPINVOKE.StringList_AddRange(swigCPtr, StringList.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringList GetRange(int index, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.StringList_GetRange(swigCPtr, index, count);
    // The wrapper is created with ownership true, so disposing it deletes the native list.
    StringList ret = (cPtr == IntPtr.Zero) ? null : new StringList(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, string x) {
    iMSNETlibPINVOKE.StringList_Insert(swigCPtr, index, x);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StringList values) {
    iMSNETlibPINVOKE.StringList_InsertRange(swigCPtr, index, StringList.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.StringList_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.StringList_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public static StringList Repeat(string value, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.StringList_Repeat(value, count);
    // Same as GetRange: the result is owned by the returned wrapper.
    StringList ret = (cPtr == IntPtr.Zero) ? null : new StringList(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the ranged overload, this call and also resize, Clear, pop_back, pop_front, empty and
  /// size do not check for a pending native exception.
  /// </summary>
  public void Reverse() {
    iMSNETlibPINVOKE.StringList_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.StringList_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, StringList values) {
    iMSNETlibPINVOKE.StringList_SetRange(swigCPtr, index, StringList.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(string value) {
    bool ret = iMSNETlibPINVOKE.StringList_Contains(swigCPtr, value);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(string value) {
    int ret = iMSNETlibPINVOKE.StringList_IndexOf(swigCPtr, value);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(string value) {
    bool ret = iMSNETlibPINVOKE.StringList_Remove(swigCPtr, value);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native exception check runs after the base constructor has already created and taken
  /// ownership of the list.
  /// </summary>
  public StringList(string Name) : this(iMSNETlibPINVOKE.new_StringList__SWIG_0(Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringList() : this(iMSNETlibPINVOKE.new_StringList__SWIG_1(), true) {
  }

  /// <summary>
  /// Builds a separate native list from arg0; a null arg0 reaches native code as a zero pointer.
  /// </summary>
  public StringList(StringList arg0) : this(iMSNETlibPINVOKE.new_StringList__SWIG_2(StringList.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is an overload, not an override of object.Equals, so code that calls object.Equals or
  /// uses hashing will not use this comparison.
  /// </summary>
  public bool Equals(StringList rhs) {
    bool ret = iMSNETlibPINVOKE.StringList_Equals(swigCPtr, StringList.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void assign(uint n, string val) {
    iMSNETlibPINVOKE.StringList_assign(swigCPtr, n, val);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resize(uint n) {
    iMSNETlibPINVOKE.StringList_resize(swigCPtr, n);
  }

  public void Clear() {
    iMSNETlibPINVOKE.StringList_Clear(swigCPtr);
  }

  public void Add(string value) {
    iMSNETlibPINVOKE.StringList_Add(swigCPtr, value);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_back() {
    iMSNETlibPINVOKE.StringList_pop_back(swigCPtr);
  }

  public void push_front(string value) {
    iMSNETlibPINVOKE.StringList_push_front(swigCPtr, value);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_front() {
    iMSNETlibPINVOKE.StringList_pop_front(swigCPtr);
  }

  public bool empty() {
    bool ret = iMSNETlibPINVOKE.StringList_empty(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = iMSNETlibPINVOKE.StringList_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The UUID wrapper is created with ownership, so its native value is freed when that wrapper is
  /// finalized. Its 16 bytes are copied into the Guid(byte[]) constructor, which reads the first
  /// three groups in little-endian order. A zero pointer gives Guid.Empty.
  /// </summary>
  public System.Guid GetUUID {
    get {
      global::System.IntPtr cPtr = iMSNETlibPINVOKE.StringList_GetUUID_get(swigCPtr);
      UUID p = new UUID(cPtr, true);
      byte[] uuidBytes =new byte[16];
      for (uint i=0; i<16; i++)
        uuidBytes[i] = p.get(i);
      return (cPtr == global::System.IntPtr.Zero) ? System.Guid.Empty : new System.Guid(uuidBytes);
    } 
  }

  public string Name {
    set {
      iMSNETlibPINVOKE.StringList_Name_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.StringList_Name_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only, and it does not check for a pending native exception.
  /// </summary>
  public string ModifiedTimeFormat {
    get {
      string ret = iMSNETlibPINVOKE.StringList_ModifiedTimeFormat_get(swigCPtr);
      return ret;
    } 
  }

}

}
