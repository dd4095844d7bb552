/*
 * Gives managed code an IList view of a named native list of SequenceEntry items that also carries
 * a UUID. Each member passes the native handle to iMSNETlibPINVOKE and, for calls that can fail,
 * then rethrows any pending native error as a managed exception. Reads through the indexer,
 * getitem and getitemcopy all wrap the returned pointer as an owning SequenceEntry, and writes
 * pass only the argument's pointer. The nested enumerator records Count when it is created and
 * stops once the native size differs. The list's own memory is deleted at most once, when owned.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native list of shared SequenceEntry pointers. Items come back as base wrappers; new
/// ImageSequenceEntry(item) or new ToneSequenceEntry(item) gives a copy of the derived type.
/// </summary>
public class ListBase_SequenceEntry : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<SequenceEntry>, System.Collections.Generic.ICollection<SequenceEntry> {
  /// <summary>
  /// HandleRef keeps this wrapper from being collected while a native call that received the
  /// pointer is still running; it is set to a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list; it becomes false once ownership is
  /// released or the list is deleted.
  /// </summary>
  protected bool swigCMemOwn;

  internal ListBase_SequenceEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so a null argument to AddRange, InsertRange, SetRange or the copy
  /// constructor reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ListBase_SequenceEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. The flag is cleared first, so the Dispose that follows only forgets
  /// the handle and does not delete, and the caller receives the live pointer. Throws when this
  /// wrapper owns nothing to give.
  /// </summary>
  internal static HandleRef swigRelease(ListBase_SequenceEntry obj) {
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

  ~ListBase_SequenceEntry() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked on this object and harmless to repeat: the zero-handle test skips later calls, and
  /// clearing the owner flag before the delete prevents a double delete. disposing is ignored, so
  /// the finalizer path deletes too.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ListBase_SequenceEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds an empty owned list first, then adds elements in enumeration order through Add. An
  /// element that is not a SequenceEntry makes the foreach cast throw InvalidCastException, and the
  /// items already added stay in the list.
  /// </summary>
  public ListBase_SequenceEntry(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (SequenceEntry element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Both this and IsReadOnly are false because the list grows and shrinks through Add, Insert and
  /// the Remove methods.
  /// </summary>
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

  public SequenceEntry this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Re-read from native code on each access; the unsigned native size is cast to int.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  /// <summary>
  /// Element access takes no lock; only disposal does.
  /// </summary>
  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(SequenceEntry[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(SequenceEntry[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are checked before anything is copied. Example: with Count 5, index 3 and count
  /// 3, 3+3 = 6 &gt; 5, so it throws; with index 2 and count 3 it copies items 2, 3 and 4 to
  /// array[arrayIndex] onward.
  /// </summary>
  public void CopyTo(int index, SequenceEntry[] array, int arrayIndex, int count) {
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
    // Uses getitemcopy, so each slot holds its own copy rather than the wrapper the indexer
    // returns.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<SequenceEntry> System.Collections.Generic.IEnumerable<SequenceEntry>.GetEnumerator() {
    return new ListBase_SequenceEntryEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ListBase_SequenceEntryEnumerator(this);
  }

  /// <summary>
  /// foreach over a variable of this class type uses this typed enumerator; the two explicit
  /// interface versions above build the same type.
  /// </summary>
  public ListBase_SequenceEntryEnumerator GetEnumerator() {
    return new ListBase_SequenceEntryEnumerator(this);
  }

  /// <summary>
  /// Walks the list by position through the indexer, so each Current is a new wrapper from getitem.
  /// The size recorded at creation is used to notice changes made while walking.
  /// </summary>
  public sealed class ListBase_SequenceEntryEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<SequenceEntry> {
    private ListBase_SequenceEntry collectionRef;
    /// <summary>
    /// -1 before the first MoveNext and again after Reset or Dispose.
    /// </summary>
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public ListBase_SequenceEntryEnumerator(ListBase_SequenceEntry collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Checks run in order: not started (index -1), past the recorded size, then no stored item,
    /// which MoveNext leaves behind whenever a move fails.
    /// </summary>
    public SequenceEntry Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (SequenceEntry)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // A move is allowed only while a next index exists and the live Count still equals the
      // recorded size. Example: created on 3 items, after one Add the next call sees 4 ≠ 3 and
      // returns false rather than throwing.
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
    /// Rewinds before comparing sizes, so the enumerator is back at -1 even when this throws.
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
  /// Asks native code for a separate copy and wraps it as owning. A zero pointer gives null, and
  /// the pending-error check runs only after that wrapper exists.
  /// </summary>
  public SequenceEntry getitemcopy(int index) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_SequenceEntry_getitemcopy(swigCPtr, index);
    SequenceEntry ret = (cPtr == IntPtr.Zero) ? null : new SequenceEntry(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The indexer's read path; the result is wrapped as owning here too, so it should be disposed
  /// like a copy. A zero pointer gives null.
  /// </summary>
  public SequenceEntry getitem(int index) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_SequenceEntry_getitem(swigCPtr, index);
    SequenceEntry ret = (cPtr == IntPtr.Zero) ? null : new SequenceEntry(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes val's native pointer, or a null pointer when val is null; what the list keeps is up to
  /// native code.
  /// </summary>
  public void setitem(int index, SequenceEntry val) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_setitem(swigCPtr, index, SequenceEntry.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A disposed values list has a zero handle, so it reaches native code as a null pointer, just
  /// like null.
  /// </summary>
  public void AddRange(ListBase_SequenceEntry values) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_AddRange(swigCPtr, ListBase_SequenceEntry.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new list owned by the returned wrapper, or null when native code gives no pointer.
  /// </summary>
  public ListBase_SequenceEntry GetRange(int index, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_SequenceEntry_GetRange(swigCPtr, index, count);
    ListBase_SequenceEntry ret = (cPtr == IntPtr.Zero) ? null : new ListBase_SequenceEntry(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SequenceEntry x) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_Insert(swigCPtr, index, SequenceEntry.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ListBase_SequenceEntry values) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_InsertRange(swigCPtr, index, ListBase_SequenceEntry.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a new owned list from value and count without touching any existing list, and
  /// returns null when native code gives no pointer.
  /// </summary>
  public static ListBase_SequenceEntry Repeat(SequenceEntry value, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_SequenceEntry_Repeat(SequenceEntry.getCPtr(value), count);
    ListBase_SequenceEntry ret = (cPtr == IntPtr.Zero) ? null : new ListBase_SequenceEntry(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the ranged overload, this one does not check for a pending native error; neither do
  /// resize, Clear, pop_back, pop_front, empty and size.
  /// </summary>
  public void Reverse() {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ListBase_SequenceEntry values) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_SetRange(swigCPtr, index, ListBase_SequenceEntry.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf and Remove pass only the value's pointer; how items are matched is decided
  /// in native code.
  /// </summary>
  public bool Contains(SequenceEntry value) {
    bool ret = iMSNETlibPINVOKE.ListBase_SequenceEntry_Contains(swigCPtr, SequenceEntry.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(SequenceEntry value) {
    int ret = iMSNETlibPINVOKE.ListBase_SequenceEntry_IndexOf(swigCPtr, SequenceEntry.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(SequenceEntry value) {
    bool ret = iMSNETlibPINVOKE.ListBase_SequenceEntry_Remove(swigCPtr, SequenceEntry.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned list with the given name; any pending native error is rethrown after the
  /// owning wrapper is in place.
  /// </summary>
  public ListBase_SequenceEntry(string Name) : this(iMSNETlibPINVOKE.new_ListBase_SequenceEntry__SWIG_0(Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ListBase_SequenceEntry() : this(iMSNETlibPINVOKE.new_ListBase_SequenceEntry__SWIG_1(), true) {
  }

  /// <summary>
  /// Copy constructor: native code builds a separate list from arg0, and this wrapper owns it.
  /// </summary>
  public ListBase_SequenceEntry(ListBase_SequenceEntry arg0) : this(iMSNETlibPINVOKE.new_ListBase_SequenceEntry__SWIG_2(ListBase_SequenceEntry.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A typed overload only; object.Equals and GetHashCode are not overridden, so other code that
  /// calls Equals(object) still compares references.
  /// </summary>
  public bool Equals(ListBase_SequenceEntry rhs) {
    bool ret = iMSNETlibPINVOKE.ListBase_SequenceEntry_Equals(swigCPtr, ListBase_SequenceEntry.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void assign(uint n, SequenceEntry val) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_assign(swigCPtr, n, SequenceEntry.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resize(uint n) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_resize(swigCPtr, n);
  }

  public void Clear() {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_Clear(swigCPtr);
  }

  public void Add(SequenceEntry value) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_Add(swigCPtr, SequenceEntry.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_back() {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_pop_back(swigCPtr);
  }

  public void push_front(SequenceEntry value) {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_push_front(swigCPtr, SequenceEntry.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_front() {
    iMSNETlibPINVOKE.ListBase_SequenceEntry_pop_front(swigCPtr);
  }

  public bool empty() {
    return iMSNETlibPINVOKE.ListBase_SequenceEntry_empty(swigCPtr);
  }

  public uint size() {
    return iMSNETlibPINVOKE.ListBase_SequenceEntry_size(swigCPtr);
  }

  /// <summary>
  /// Copies 16 bytes one by one from the native UUID and builds a Guid from them. Guid(byte[])
  /// reads the first three fields little-endian, so bytes 00 01 02 03 04 05 06 07 print as
  /// 03020100-0504-0706.
  /// </summary>
  public Guid GetUUID {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ListBase_SequenceEntry_GetUUID_get(swigCPtr);
      UUID u = new UUID(cPtr, true);
      byte[] bytes = new byte[16];
      for (uint i = 0; i < 16; i++)
        bytes[i] = u.get(i);
      return (cPtr == IntPtr.Zero) ? Guid.Empty : new Guid(bytes);
    }
  }

  /// <summary>
  /// Both accessors rethrow pending native errors.
  /// </summary>
  public string Name {
    set {
      iMSNETlibPINVOKE.ListBase_SequenceEntry_Name_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = iMSNETlibPINVOKE.ListBase_SequenceEntry_Name_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public string ModifiedTimeFormat {
    get {
      return iMSNETlibPINVOKE.ListBase_SequenceEntry_ModifiedTimeFormat_get(swigCPtr);
    }
  }

}

}
