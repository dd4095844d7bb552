/*
 * Presents a native deque of CompensationPoint objects, reached through a handle, as a .NET IList
 * so that managed code can index, enumerate, copy and edit it. Most operations pass the handle to
 * an iMSNETlibPINVOKE entry point and then check SWIGPendingException.Pending, rethrowing any
 * error the native call recorded. The swigCMemOwn flag decides whether Dispose or the finalizer
 * deletes the native deque, and swigRelease hands that duty to another owner. The nested
 * enumerator records Count when it is created and stops once the size changes. Name, GetUUID and
 * ModifiedTimeFormat expose further properties of the same native object.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class DequeBase_CompensationPoint : IDisposable, IEnumerable, IList<CompensationPoint>, ICollection<CompensationPoint>
 {
  /// <summary>
  /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable for the length
  /// of each native call. It becomes zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native deque. False for pointers it only borrows, which
  /// are dropped without deletion.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Wraps an existing pointer. Every public constructor chains here with cMemoryOwn true, so new
  /// deques are owned by their wrapper.
  /// </summary>
  internal DequeBase_CompensationPoint(IntPtr cPtr, bool cMemoryOwn)
    {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// call throwing a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(DequeBase_CompensationPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Ownership hand-off: the flag is cleared before Dispose, so Dispose only zeroes the handle
  /// without deleting, and the saved handle is returned to the new owner. A wrapper that does not
  /// own its memory throws; null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(DequeBase_CompensationPoint obj) {
	  if (obj != null) {
	    if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
	    HandleRef ptr = obj.swigCPtr;
	    obj.swigCMemOwn = false;
	    obj.Dispose();
	    return ptr;
	  } else {
	    return new HandleRef(null, IntPtr.Zero);
	  }
  }

  /// <summary>
  /// Fallback cleanup for wrappers that were never disposed explicitly.
  /// </summary>
  ~DequeBase_CompensationPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side is already released, so the finalizer has no work left.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls, so the native delete runs at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_DequeBase_CompensationPoint(swigCPtr);
        }
        // A zero handle makes any later Dispose call a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Starts from an empty native deque and appends each element with Add. The foreach cast means a
  /// non-CompensationPoint element throws InvalidCastException part way through.
  /// </summary>
  public DequeBase_CompensationPoint(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (CompensationPoint element in c) {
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
  /// The getter's result comes from getitem, created with ownership false, so disposing it leaves
  /// the element in the deque. CopyTo uses getitemcopy instead.
  /// </summary>
  public CompensationPoint this[int index]  {
    get { 
      return getitem(index);
    }
    set { 
      setitem(index, value);
    }
  }

  /// <summary>
  /// The native size is unsigned and is cast to int here.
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

  public void CopyTo(CompensationPoint[] array) 
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(CompensationPoint[] array, int arrayIndex) 
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates the arguments, then copies one element at a time through getitemcopy, so each array
  /// slot holds a wrapper that owns its object.
  /// </summary>
  public void CopyTo(int index, CompensationPoint[] array, int arrayIndex, int count)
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
    // Example: with Count 5, index 3 and count 3, the sum 6 exceeds 5 and the copy is refused
    // before any element is written.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<CompensationPoint> global::System.Collections.Generic.IEnumerable<CompensationPoint>.GetEnumerator() {
    return new DequeBase_CompensationPointEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new DequeBase_CompensationPointEnumerator(this);
  }

  /// <summary>
  /// The public typed overload lets foreach use the concrete enumerator directly; the two interface
  /// versions return the same kind of object.
  /// </summary>
  public DequeBase_CompensationPointEnumerator GetEnumerator() {
    return new DequeBase_CompensationPointEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class DequeBase_CompensationPointEnumerator : System.Collections.IEnumerator, IEnumerator<CompensationPoint>
  {
    /// <summary>
    /// Deque being walked. The enumerator never disposes it.
    /// </summary>
    private DequeBase_CompensationPoint collectionRef;
    /// <summary>
    /// Position of the current element; -1 means before the first.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Cached element. MoveNext sets it to null whenever it returns false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count recorded at creation; any later difference is treated as modification.
    /// </summary>
    private int currentSize;

    public DequeBase_CompensationPointEnumerator(DequeBase_CompensationPoint collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public CompensationPoint Current {
      get {
        // Reading Current before the first MoveNext is rejected.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (CompensationPoint)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }
    
    IEnumerator GetEnumerator() {
      return this;
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: size 3 and currentIndex 2 gives 3 < 3, which is false, so enumeration ends. An
      // insert or removal that changes the size also stops it, even when elements remain.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Goes through the indexer, so the cached element is a non-owning wrapper.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// State is reset before the size check, so even when this throws the enumerator is back at the
    /// start.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }
    /// <summary>
    /// Only clears position and cache; the deque itself is left alone.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Ownership true: the returned wrapper deletes its native object when disposed.
  /// </summary>
  public CompensationPoint getitemcopy(int index) {
    CompensationPoint ret = new CompensationPoint(iMSNETlibPINVOKE.DequeBase_CompensationPoint_getitemcopy(swigCPtr, index), true);
    // Native calls record errors instead of throwing across the boundary; this rethrows them in
    // managed code.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CompensationPoint getitem(int index) {
    CompensationPoint ret = new CompensationPoint(iMSNETlibPINVOKE.DequeBase_CompensationPoint_getitem(swigCPtr, index), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, CompensationPoint val) {
    iMSNETlibPINVOKE.DequeBase_CompensationPoint_setitem(swigCPtr, index, CompensationPoint.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends every element of values to this deque in one native call.
  /// </summary>
  public void AddRange(DequeBase_CompensationPoint values) {
    iMSNETlibPINVOKE.DequeBase_CompensationPoint_AddRange(swigCPtr, DequeBase_CompensationPoint.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public DequeBase_CompensationPoint GetRange(int index, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_CompensationPoint_GetRange(swigCPtr, index, count);
    // A zero pointer produces null rather than a wrapper; otherwise the new deque is owned by the
    // returned wrapper.
    DequeBase_CompensationPoint ret = (cPtr == IntPtr.Zero) ? null : new DequeBase_CompensationPoint(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, CompensationPoint x) {
    iMSNETlibPINVOKE.DequeBase_CompensationPoint_Insert(swigCPtr, index, CompensationPoint.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DequeBase_CompensationPoint values) {
    iMSNETlibPINVOKE.DequeBase_CompensationPoint_InsertRange(swigCPtr, index, DequeBase_CompensationPoint.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.DequeBase_CompensationPoint_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.DequeBase_CompensationPoint_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned deque holding count instances of value.
  /// </summary>
  public static DequeBase_CompensationPoint Repeat(CompensationPoint value, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_CompensationPoint_Repeat(CompensationPoint.getCPtr(value), count);
    DequeBase_CompensationPoint ret = (cPtr == IntPtr.Zero) ? null : new DequeBase_CompensationPoint(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Reverses the whole deque in place; the overload below limits this to count elements starting
    // at index.
    iMSNETlibPINVOKE.DequeBase_CompensationPoint_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.DequeBase_CompensationPoint_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements starting at index with the contents of values.
  /// </summary>
  public void SetRange(int index, DequeBase_CompensationPoint values) {
    iMSNETlibPINVOKE.DequeBase_CompensationPoint_SetRange(swigCPtr, index, DequeBase_CompensationPoint.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(CompensationPoint value) {
    bool ret = iMSNETlibPINVOKE.DequeBase_CompensationPoint_Contains(swigCPtr, CompensationPoint.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the position reported by the native search.
  /// </summary>
  public int IndexOf(CompensationPoint value) {
    int ret = iMSNETlibPINVOKE.DequeBase_CompensationPoint_IndexOf(swigCPtr, CompensationPoint.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(CompensationPoint value) {
    bool ret = iMSNETlibPINVOKE.DequeBase_CompensationPoint_Remove(swigCPtr, CompensationPoint.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty deque and sets its Name.
  /// </summary>
  public DequeBase_CompensationPoint(string Name) : this(iMSNETlibPINVOKE.new_DequeBase_CompensationPoint__SWIG_0(Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Serves as the starting point for the ICollection constructor.
  /// </summary>
  public DequeBase_CompensationPoint() : this(iMSNETlibPINVOKE.new_DequeBase_CompensationPoint__SWIG_1(), true) {
  }

  /// <summary>
  /// Creates n instances of value, with or without a name.
  /// </summary>
  public DequeBase_CompensationPoint(uint n, CompensationPoint value, string Name) : this(iMSNETlibPINVOKE.new_DequeBase_CompensationPoint__SWIG_2(n, CompensationPoint.getCPtr(value), Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public DequeBase_CompensationPoint(uint n, CompensationPoint value) : this(iMSNETlibPINVOKE.new_DequeBase_CompensationPoint__SWIG_3(n, CompensationPoint.getCPtr(value)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new deque from arg0 through a native constructor, and the wrapper owns the result.
  /// </summary>
  public DequeBase_CompensationPoint(DequeBase_CompensationPoint arg0) : this(iMSNETlibPINVOKE.new_DequeBase_CompensationPoint__SWIG_4(DequeBase_CompensationPoint.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An overload taking this type only. object.Equals and GetHashCode are unchanged, so hash-based
  /// collections do not use this comparison.
  /// </summary>
  public bool Equals(DequeBase_CompensationPoint rhs) {
    bool ret = iMSNETlibPINVOKE.DequeBase_CompensationPoint_Equals(swigCPtr, DequeBase_CompensationPoint.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    iMSNETlibPINVOKE.DequeBase_CompensationPoint_Clear(swigCPtr);
  }

  /// <summary>
  /// Appends at the back. push_front, pop_front and pop_back work on the two ends.
  /// </summary>
  public void Add(CompensationPoint value) {
    iMSNETlibPINVOKE.DequeBase_CompensationPoint_Add(swigCPtr, CompensationPoint.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_back() {
    iMSNETlibPINVOKE.DequeBase_CompensationPoint_pop_back(swigCPtr);
  }

  public void push_front(CompensationPoint value) {
    iMSNETlibPINVOKE.DequeBase_CompensationPoint_push_front(swigCPtr, CompensationPoint.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_front() {
    iMSNETlibPINVOKE.DequeBase_CompensationPoint_pop_front(swigCPtr);
  }

  /// <summary>
  /// Native element count, read on every call to Count, so the enumerator sees changes made after
  /// it was created.
  /// </summary>
  public uint size() {
    return iMSNETlibPINVOKE.DequeBase_CompensationPoint_size(swigCPtr);
  }

  /// <summary>
  /// Copies the 16 bytes exposed by the UUID wrapper into a byte array for the Guid constructor.
  /// That constructor reads the first three fields little-endian, so its text form follows that
  /// byte layout. A zero pointer yields Guid.Empty.
  /// </summary>
  public global::System.Guid GetUUID {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_CompensationPoint_GetUUID_get(swigCPtr);
      UUID u = new UUID(cPtr, true);
      byte [] byteArray = new byte [16];
      for (uint i = 0; i < 16; i++)
        byteArray[i] = u.get(i);
      return (cPtr == IntPtr.Zero) ? global::System.Guid.Empty : new global::System.Guid(byteArray);
    }
  }

  /// <summary>
  /// Both accessors go straight to native storage; nothing is cached on the managed side.
  /// </summary>
  public string Name {
    set {
      iMSNETlibPINVOKE.DequeBase_CompensationPoint_Name_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.DequeBase_CompensationPoint_Name_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only string supplied by the native object.
  /// </summary>
  public string ModifiedTimeFormat {
    get {
      return iMSNETlibPINVOKE.DequeBase_CompensationPoint_ModifiedTimeFormat_get(swigCPtr);
    } 
  }

}

}
