/*
 * Presents a named native list of ToneBuffer items that carries a UUID as a managed IList. Each
 * member passes the native handle to iMSNETlibPINVOKE and, where the call can fail, turns a
 * pending native error into a managed exception. The indexer reads through getitem, which wraps
 * the element without ownership, and CopyTo uses getitemcopy, which wraps an owned copy. The
 * nested enumerator works over the indexer and stops once the native size differs from the size it
 * recorded. The native list is deleted at most once, by Dispose or the finalizer, when this
 * wrapper owns it.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native list of ToneBuffer with a name and a UUID.
/// </summary>
public class ListBase_ToneBuffer : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<ToneBuffer>, System.Collections.Generic.ICollection<ToneBuffer> {
  /// <summary>
  /// Paired with this wrapper so the wrapper is not collected mid-call; after disposal it is a zero
  /// handle, and later calls then pass a null list pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native list; it is cleared on release or delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal ListBase_ToneBuffer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which native code receives as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ListBase_ToneBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native pointer to the caller. Clearing the flag before Dispose makes Dispose drop
  /// the handle without deleting. Throws when there is no ownership to hand over.
  /// </summary>
  internal static HandleRef swigRelease(ListBase_ToneBuffer obj) {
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

  ~ListBase_ToneBuffer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Can run more than once with the same result: a zero handle ends it early, and clearing
  /// swigCMemOwn before the delete stops a second delete. The finalizer runs this same path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ListBase_ToneBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The default constructor runs first, so a null c throws ArgumentNullException after an empty
  /// owned native list already exists. Otherwise elements are added in enumeration order.
  /// </summary>
  public ListBase_ToneBuffer(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ToneBuffer element in c) {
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

  /// <summary>
  /// Reads go through getitem and so return a borrowed wrapper; writes go through setitem.
  /// </summary>
  public ToneBuffer this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Re-read from native code each time; the unsigned native size is cast to int.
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

  public void CopyTo(ToneBuffer[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ToneBuffer[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks finish before the first element is copied. Example: with an array of length 4,
  /// arrayIndex 2 and count 3, 2+3 = 5 &gt; 4, so it throws.
  /// </summary>
  public void CopyTo(int index, ToneBuffer[] array, int arrayIndex, int count) {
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
    // Each slot gets an owned wrapper from getitemcopy, unlike the borrowed one the indexer
    // returns.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<ToneBuffer> System.Collections.Generic.IEnumerable<ToneBuffer>.GetEnumerator() {
    return new ListBase_ToneBufferEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ListBase_ToneBufferEnumerator(this);
  }

  public ListBase_ToneBufferEnumerator GetEnumerator() {
    return new ListBase_ToneBufferEnumerator(this);
  }

  /// <summary>
  /// Holds the list, the position and the Count seen at creation; that recorded size ends the walk
  /// as soon as the list's size changes.
  /// </summary>
  public sealed class ListBase_ToneBufferEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ToneBuffer> {
    private ListBase_ToneBuffer collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count at creation, compared with the live Count by MoveNext and Reset.
    /// </summary>
    private int currentSize;

    public ListBase_ToneBufferEnumerator(ListBase_ToneBuffer collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Throws when not started, when past the recorded size, or when no item is stored.
    /// </summary>
    public ToneBuffer Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ToneBuffer)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Example: started on 2 items, after RemoveAt the live Count is 1, so size ≠ currentSize and
    /// the walk ends with false. The stored item is cleared whenever a move fails.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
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
    /// Position and item are cleared before the size check, so even a Reset that throws leaves the
    /// enumerator rewound.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears position and item; the list itself is not disposed.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// Wraps the returned copy as owning. Unlike GetRange there is no null test here, and the
  /// pending-error check runs after the wrapper exists.
  /// </summary>
  public ToneBuffer getitemcopy(int index) {
    ToneBuffer ret = new ToneBuffer(iMSNETlibPINVOKE.ListBase_ToneBuffer_getitemcopy(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Made with cMemoryOwn false, so disposing this wrapper never frees native memory; its use
  /// depends on this list staying alive.
  /// </summary>
  public ToneBuffer getitem(int index) {
    ToneBuffer ret = new ToneBuffer(iMSNETlibPINVOKE.ListBase_ToneBuffer_getitem(swigCPtr, index), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, ToneBuffer val) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_setitem(swigCPtr, index, ToneBuffer.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed by its native pointer, so a null or disposed list reaches native code as a
  /// null pointer.
  /// </summary>
  public void AddRange(ListBase_ToneBuffer values) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_AddRange(swigCPtr, ListBase_ToneBuffer.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new list owned by the returned wrapper, or null when native code gives no pointer.
  /// </summary>
  public ListBase_ToneBuffer GetRange(int index, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_ToneBuffer_GetRange(swigCPtr, index, count);
    ListBase_ToneBuffer ret = (cPtr == IntPtr.Zero) ? null : new ListBase_ToneBuffer(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ToneBuffer x) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_Insert(swigCPtr, index, ToneBuffer.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ListBase_ToneBuffer values) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_InsertRange(swigCPtr, index, ListBase_ToneBuffer.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory whose result is owned by the returned wrapper; returns null when native code
  /// gives no pointer.
  /// </summary>
  public static ListBase_ToneBuffer Repeat(ToneBuffer value, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_ToneBuffer_Repeat(ToneBuffer.getCPtr(value), count);
    ListBase_ToneBuffer ret = (cPtr == IntPtr.Zero) ? null : new ListBase_ToneBuffer(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-error check here, nor in resize, Clear, pop_back, pop_front, empty, size and
  /// ModifiedTimeFormat.
  /// </summary>
  public void Reverse() {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ListBase_ToneBuffer values) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_SetRange(swigCPtr, index, ListBase_ToneBuffer.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(ToneBuffer value) {
    bool ret = iMSNETlibPINVOKE.ListBase_ToneBuffer_Contains(swigCPtr, ToneBuffer.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the value's pointer is passed, so the match and the returned index are decided in native
  /// code.
  /// </summary>
  public int IndexOf(ToneBuffer value) {
    int ret = iMSNETlibPINVOKE.ListBase_ToneBuffer_IndexOf(swigCPtr, ToneBuffer.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(ToneBuffer value) {
    bool ret = iMSNETlibPINVOKE.ListBase_ToneBuffer_Remove(swigCPtr, ToneBuffer.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned list with the given name; a pending native error is rethrown once the owning wrapper is
  /// in place.
  /// </summary>
  public ListBase_ToneBuffer(string Name) : this(iMSNETlibPINVOKE.new_ListBase_ToneBuffer__SWIG_0(Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ListBase_ToneBuffer() : this(iMSNETlibPINVOKE.new_ListBase_ToneBuffer__SWIG_1(), true) {
  }

  /// <summary>
  /// Native copy of arg0 owned by this wrapper; a null arg0 arrives as a null pointer.
  /// </summary>
  public ListBase_ToneBuffer(ListBase_ToneBuffer arg0) : this(iMSNETlibPINVOKE.new_ListBase_ToneBuffer__SWIG_2(ListBase_ToneBuffer.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An overload only; object.Equals and GetHashCode are not overridden, so default reference
  /// equality still applies elsewhere.
  /// </summary>
  public bool Equals(ListBase_ToneBuffer rhs) {
    bool ret = iMSNETlibPINVOKE.ListBase_ToneBuffer_Equals(swigCPtr, ListBase_ToneBuffer.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void assign(uint n, ToneBuffer val) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_assign(swigCPtr, n, ToneBuffer.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resize(uint n) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_resize(swigCPtr, n);
  }

  public void Clear() {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_Clear(swigCPtr);
  }

  public void Add(ToneBuffer value) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_Add(swigCPtr, ToneBuffer.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_back() {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_pop_back(swigCPtr);
  }

  public void push_front(ToneBuffer value) {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_push_front(swigCPtr, ToneBuffer.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_front() {
    iMSNETlibPINVOKE.ListBase_ToneBuffer_pop_front(swigCPtr);
  }

  public bool empty() {
    return iMSNETlibPINVOKE.ListBase_ToneBuffer_empty(swigCPtr);
  }

  public uint size() {
    return iMSNETlibPINVOKE.ListBase_ToneBuffer_size(swigCPtr);
  }

  /// <summary>
  /// Builds a Guid from 16 bytes read one by one. Guid(byte[]) treats the first 4, 2 and 2 bytes as
  /// little-endian fields, so its text form reorders them, while ToByteArray returns the bytes in
  /// the original order.
  /// </summary>
  public Guid GetUUID {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ListBase_ToneBuffer_GetUUID_get(swigCPtr);
      UUID u = new UUID(cPtr, true);
      byte[] bytes = new byte[16];
      for (uint i = 0; i < 16; i++)
        bytes[i] = u.get(i);
      return (cPtr == IntPtr.Zero) ? Guid.Empty : new Guid(bytes);
    }
  }

  /// <summary>
  /// Setter and getter both rethrow pending native errors.
  /// </summary>
  public string Name {
    set {
      iMSNETlibPINVOKE.ListBase_ToneBuffer_Name_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = iMSNETlibPINVOKE.ListBase_ToneBuffer_Name_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public string ModifiedTimeFormat {
    get {
      return iMSNETlibPINVOKE.ListBase_ToneBuffer_ModifiedTimeFormat_get(swigCPtr);
    }
  }

}

}
