/*
 * Exposes a native deque of CompensationTable objects to .NET as a generic IList. Every element
 * operation is forwarded through iMSNETlibPINVOKE using the handle kept in swigCPtr. The wrapper
 * either owns the native deque and deletes it in Dispose or the finalizer, or only refers to it;
 * swigRelease hands ownership on to another owner. Most native calls are followed by a
 * SWIGPendingException check, so an error raised natively is rethrown as a managed exception when
 * the call returns. Iteration goes through the nested enumerator. It reads elements by index
 * through the indexer and stops as soon as the deque's Count differs from the value it recorded at
 * the start.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class DequeBase_CompensationTable : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<CompensationTable>, System.Collections.Generic.ICollection<CompensationTable>, System.Collections.Generic.IEnumerable<CompensationTable> {
  /// <summary>
  /// Native deque pointer, held in a HandleRef so this wrapper stays reachable for the length of
  /// each P/Invoke call; it becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native deque; it is protected, so
  /// derived classes can read or clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will delete it, and
  /// GetRange and Repeat pass true for the deques they receive.
  /// </summary>
  internal DequeBase_CompensationTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the handle for passing a deque into native calls. A null wrapper maps to a zero
  /// handle, so AddRange, SetRange or the copy constructor forward null as a zero pointer instead
  /// of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(DequeBase_CompensationTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper. It throws if the memory is not owned. Otherwise it clears
  /// the flag before calling Dispose, so Dispose only zeroes the handle without deleting, and it
  /// returns the original, still-live handle. The wrapper passed in holds a zero handle afterwards.
  /// </summary>
  internal static HandleRef swigRelease(DequeBase_CompensationTable obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~DequeBase_CompensationTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not read, so the finalizer path and the explicit path behave alike.
  /// The lock serialises concurrent disposal, and zeroing the handle turns any later call into a
  /// no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_DequeBase_CompensationTable(swigCPtr);
        }
        // A non-owning wrapper still drops its handle here, so later native calls through it
        // receive a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Begins with an empty native deque from the parameterless constructor, then appends each item
  /// with Add. The foreach casts every item to CompensationTable, so an item of another type raises
  /// InvalidCastException and the constructor fails.
  /// </summary>
  public DequeBase_CompensationTable(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (CompensationTable element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// This flag, IsReadOnly and IsSynchronized are constants; the only lock in the class is the one
  /// taken in Dispose.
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

  /// <summary>
  /// The getter uses getitem, which passes false as the ownership argument, whereas CopyTo uses
  /// getitemcopy with true. Indices are not range-checked in managed code.
  /// </summary>
  public CompensationTable this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// size() is a uint; this cast to int is the value CopyTo and the enumerator compare against.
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

  /// <summary>
  /// Both short overloads copy the whole deque starting at element 0, so the array needs room for
  /// Count items from arrayIndex onward.
  /// </summary>
  public void CopyTo(CompensationTable[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(CompensationTable[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks every argument before reading any element, then fills the slots one by one from
  /// getitemcopy. Example: Count 5, index 3, count 3 gives 3+3 = 6 &gt; 5, so ArgumentException is
  /// thrown and nothing is written.
  /// </summary>
  public void CopyTo(int index, CompensationTable[] array, int arrayIndex, int count) {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (index < 0)
      throw new global::System.ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new global::System.ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<CompensationTable> System.Collections.Generic.IEnumerable<CompensationTable>.GetEnumerator() {
    return new DequeBase_CompensationTableEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new DequeBase_CompensationTableEnumerator(this);
  }

  /// <summary>
  /// The public typed overload lets foreach bind to the concrete enumerator; the two explicit
  /// interface versions create the same type.
  /// </summary>
  public DequeBase_CompensationTable.DequeBase_CompensationTableEnumerator GetEnumerator() {
    return new DequeBase_CompensationTableEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class DequeBase_CompensationTableEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<CompensationTable>, IDisposable
  {
    private DequeBase_CompensationTable collectionRef;
    private int currentIndex;
    /// <summary>
    /// Element fetched by the last successful MoveNext; null before the first move and after any
    /// failed one.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured when the enumerator is created; MoveNext compares the live Count with it to
    /// detect insertions or removals.
    /// </summary>
    private int currentSize;

    public DequeBase_CompensationTableEnumerator(DequeBase_CompensationTable collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public CompensationTable Current {
      // The tests run in order. An index of -1 means no MoveNext has succeeded yet. A null
      // currentObject means the last MoveNext returned false, whether because the end was reached
      // or because the size changed.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (CompensationTable)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    // Type-unsafe IEnumerable.GetEnumerator
    private System.Collections.IEnumerator GetEnumerator() {
        return this;
    }

    /// <summary>
    /// Advances only while the next index is below the live Count and that Count still equals the
    /// recorded size. Example: with 3 elements, removing one after the first step leaves Count 2,
    /// so the size test fails and MoveNext returns false rather than throwing. An element replaced
    /// without a size change is still visited.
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
    /// Rewinds before testing the size, so the position is reset even when the exception is thrown;
    /// the recorded size is kept.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }
    /// <summary>
    /// Only clears the position; the collection is left untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Wraps the pointer from the native copy call with true as the ownership argument; CopyTo fills
  /// arrays from this.
  /// </summary>
  public CompensationTable getitemcopy(int index) {
    CompensationTable ret = new CompensationTable(iMSNETlibPINVOKE.DequeBase_CompensationTable_getitemcopy(swigCPtr, index), true);
    // Native failures are recorded rather than thrown across the boundary; this check rethrows
    // them after the wrapper is built.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes false as the ownership argument, the opposite of getitemcopy; the indexer and the
  /// enumerator read through this.
  /// </summary>
  public CompensationTable getitem(int index) {
    CompensationTable ret = new CompensationTable(iMSNETlibPINVOKE.DequeBase_CompensationTable_getitem(swigCPtr, index), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element goes by handle; a null val becomes a zero pointer through getCPtr.
  /// </summary>
  public void setitem(int index, CompensationTable val) {
    iMSNETlibPINVOKE.DequeBase_CompensationTable_setitem(swigCPtr, index, CompensationTable.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(DequeBase_CompensationTable values) {
    iMSNETlibPINVOKE.DequeBase_CompensationTable_AddRange(swigCPtr, DequeBase_CompensationTable.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public DequeBase_CompensationTable GetRange(int index, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_CompensationTable_GetRange(swigCPtr, index, count);
    // A zero pointer gives null. Otherwise the wrapper owns the new native range, so its Dispose
    // deletes it.
    DequeBase_CompensationTable ret = (cPtr == IntPtr.Zero) ? null : new DequeBase_CompensationTable(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index and element handle go straight to native code, and any error comes back through the
  /// pending check.
  /// </summary>
  public void Insert(int index, CompensationTable x) {
    iMSNETlibPINVOKE.DequeBase_CompensationTable_Insert(swigCPtr, index, CompensationTable.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DequeBase_CompensationTable values) {
    iMSNETlibPINVOKE.DequeBase_CompensationTable_InsertRange(swigCPtr, index, DequeBase_CompensationTable.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.DequeBase_CompensationTable_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// index and count are passed unchecked to native code.
  /// </summary>
  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.DequeBase_CompensationTable_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public static DequeBase_CompensationTable Repeat(CompensationTable value, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_CompensationTable_Repeat(CompensationTable.getCPtr(value), count);
    // Same rule as GetRange: null on a zero pointer, and the result owns its native deque.
    DequeBase_CompensationTable ret = (cPtr == IntPtr.Zero) ? null : new DequeBase_CompensationTable(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike Reverse(int, int), this call is not followed by a pending-exception check.
  /// </summary>
  public void Reverse() {
    iMSNETlibPINVOKE.DequeBase_CompensationTable_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.DequeBase_CompensationTable_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DequeBase_CompensationTable values) {
    iMSNETlibPINVOKE.DequeBase_CompensationTable_SetRange(swigCPtr, index, DequeBase_CompensationTable.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matching happens natively on the element handle; IndexOf and Remove pass the value the same
  /// way.
  /// </summary>
  public bool Contains(CompensationTable value) {
    bool ret = iMSNETlibPINVOKE.DequeBase_CompensationTable_Contains(swigCPtr, CompensationTable.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(CompensationTable value) {
    int ret = iMSNETlibPINVOKE.DequeBase_CompensationTable_IndexOf(swigCPtr, CompensationTable.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(CompensationTable value) {
    bool ret = iMSNETlibPINVOKE.DequeBase_CompensationTable_Remove(swigCPtr, CompensationTable.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each constructor wraps the new native deque with ownership true and then checks for a pending
  /// native error.
  /// </summary>
  public DequeBase_CompensationTable(string Name) : this(iMSNETlibPINVOKE.new_DequeBase_CompensationTable__SWIG_0(Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending check follows this call; the ICollection constructor builds on it.
  /// </summary>
  public DequeBase_CompensationTable() : this(iMSNETlibPINVOKE.new_DequeBase_CompensationTable__SWIG_1(), true) {
  }

  public DequeBase_CompensationTable(uint n, CompensationTable value, string Name) : this(iMSNETlibPINVOKE.new_DequeBase_CompensationTable__SWIG_2(n, CompensationTable.getCPtr(value), Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public DequeBase_CompensationTable(uint n, CompensationTable value) : this(iMSNETlibPINVOKE.new_DequeBase_CompensationTable__SWIG_3(n, CompensationTable.getCPtr(value)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// arg0 is passed by handle, so a null arg0 reaches native code as a zero pointer.
  /// </summary>
  public DequeBase_CompensationTable(DequeBase_CompensationTable arg0) : this(iMSNETlibPINVOKE.new_DequeBase_CompensationTable__SWIG_4(DequeBase_CompensationTable.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An overload for this type only. object.Equals and GetHashCode are not overridden here, so
  /// hash-based collections still compare by reference.
  /// </summary>
  public bool Equals(DequeBase_CompensationTable rhs) {
    bool ret = iMSNETlibPINVOKE.DequeBase_CompensationTable_Equals(swigCPtr, DequeBase_CompensationTable.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clear, pop_back and pop_front skip the pending-exception check.
  /// </summary>
  public void Clear() {
    iMSNETlibPINVOKE.DequeBase_CompensationTable_Clear(swigCPtr);
  }

  public void Add(CompensationTable value) {
    iMSNETlibPINVOKE.DequeBase_CompensationTable_Add(swigCPtr, CompensationTable.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_back() {
    iMSNETlibPINVOKE.DequeBase_CompensationTable_pop_back(swigCPtr);
  }

  public void push_front(CompensationTable value) {
    iMSNETlibPINVOKE.DequeBase_CompensationTable_push_front(swigCPtr, CompensationTable.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_front() {
    iMSNETlibPINVOKE.DequeBase_CompensationTable_pop_front(swigCPtr);
  }

  /// <summary>
  /// Source of Count.
  /// </summary>
  public uint size() {
    return iMSNETlibPINVOKE.DequeBase_CompensationTable_size(swigCPtr);
  }

  /// <summary>
  /// Wraps the returned UUID pointer with ownership true, reads its 16 bytes one at a time with
  /// get, and builds the Guid from them; a zero pointer yields Guid.Empty. Guid's byte-array
  /// constructor reads its first three fields little-endian, so the printed form need not match the
  /// raw byte order.
  /// </summary>
  public System.Guid GetUUID {
    get {
        IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_CompensationTable_GetUUID_get(swigCPtr);
        iMS.UUID u = new iMS.UUID(cPtr, true);
        byte[] byteArray = new byte[16];
        for (uint i = 0; i < 16 ; i++)
            byteArray[i] = u.get( i );

        return cPtr != IntPtr.Zero ? new System.Guid( byteArray ) : System.Guid.Empty;
    }
  }

  /// <summary>
  /// Both accessors check for a pending native exception after the call.
  /// </summary>
  public string Name {
    set {
      iMSNETlibPINVOKE.DequeBase_CompensationTable_Name_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.DequeBase_CompensationTable_Name_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only, and returned without a pending-exception check.
  /// </summary>
  public string ModifiedTimeFormat {
    get {
      return iMSNETlibPINVOKE.DequeBase_CompensationTable_ModifiedTimeFormat_get(swigCPtr);
    } 
  }

}

}
