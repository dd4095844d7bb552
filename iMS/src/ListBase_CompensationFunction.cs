/*
 * Presents a native list of CompensationFunction objects as a managed IList, and each list
 * operation forwards to a native entry point through the held handle. Reads come back as wrapper
 * objects: the indexer and the enumerator get non-owning wrappers from getitem, while CopyTo gets
 * owning ones from getitemcopy. Most calls check for a pending native exception afterwards and
 * rethrow it here, so native argument errors surface as managed exceptions. The nested enumerator
 * records the count when it is created and stops or throws if the count changes, but it cannot see
 * elements replaced in place. The native object also carries a name, a UUID and a modified-time
 * format.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace iMS {

public class ListBase_CompensationFunction : IDisposable, IEnumerable, IList<CompensationFunction>, ICollection<CompensationFunction>, IEnumerable<CompensationFunction> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must delete the native list. It is false for wrappers created
  /// without ownership and after swigRelease has handed the handle away.
  /// </summary>
  protected bool swigCMemOwn;

  internal ListBase_CompensationFunction(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ListBase_CompensationFunction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out in the same way as the other wrappers: it fails unless this wrapper
  /// owns the native list, and afterwards this instance holds a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(ListBase_CompensationFunction obj) {
    if (obj != null) {      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ListBase_CompensationFunction() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on the instance, so a finalizer and an explicit Dispose cannot both delete
  /// the native list. The handle is zeroed even when it was not owned, so later calls see a zero
  /// handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ListBase_CompensationFunction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds an empty native list through the parameterless constructor, then appends the elements
  /// in enumeration order. An element that is not a CompensationFunction makes the foreach cast
  /// throw InvalidCastException, and the elements already added stay in the list.
  /// </summary>
  public ListBase_CompensationFunction(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (CompensationFunction element in c) {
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
  /// Getting returns a wrapper created with ownership false, so disposing it does not delete the
  /// native element. Bounds are checked natively and arrive as a pending exception.
  /// </summary>
  public CompensationFunction this[int index]  {
    get {
      return getitem(index);
    }
    set {
            setitem(index, value);
    }
  }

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

  public void CopyTo(CompensationFunction[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(CompensationFunction[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are validated before anything is written. With Count 5, index 3 and count 3 the
  /// sum is 6 &gt; 5, so it throws. With index 2, count 3 and arrayIndex 0 into an array of length
  /// 3, it copies elements 2 to 4 into slots 0 to 2, each slot getting an owning copy from
  /// getitemcopy.
  /// </summary>
  public void CopyTo(int index, CompensationFunction[] array, int arrayIndex, int count) {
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
 
  IEnumerator<CompensationFunction> System.Collections.Generic.IEnumerable<CompensationFunction>.GetEnumerator() {
    return new ListBase_CompensationFunctionEnumerator(this);
  }
 
  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ListBase_CompensationFunctionEnumerator(this);
  }
 
  /// <summary>
  /// Returns the concrete enumerator type, so foreach binds to it directly. The two explicit
  /// interface versions build the same type for callers that use the interfaces.
  /// </summary>
  public ListBase_CompensationFunctionEnumerator GetEnumerator() {
    return new ListBase_CompensationFunctionEnumerator(this);
  }
 
  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ListBase_CompensationFunctionEnumerator : IEnumerator, IEnumerator<CompensationFunction>, IDisposable {
    private ListBase_CompensationFunction collectionRef;
    /// <summary>
    /// -1 means before the first element. After a successful MoveNext it holds the index whose
    /// element is in currentObject.
    /// </summary>
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count captured at construction. MoveNext and Reset compare the live Count with it to detect
    /// additions or removals.
    /// </summary>
    private int currentSize;

    public ListBase_CompensationFunctionEnumerator(ListBase_CompensationFunction collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public CompensationFunction Current {
      // The checks run in order: not started, then past the end, then a null currentObject, which
      // MoveNext leaves whenever it returns false.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (CompensationFunction)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    // Type-unsafe IEnumerable.GetEnumerator
    IEnumerator GetEnumerator() {
      return this;
    }

    /// <summary>
    /// Advances only while another element exists and the live Count still equals the count
    /// captured at creation. Example: created on 3 elements, after two moves currentIndex is 1; if
    /// an Add makes Count 4, the next call returns false and clears currentObject. Each step reads
    /// through the indexer, so it makes one native call per element.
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
    /// Rewinds first and only then compares counts, so the enumerator is already reset when the
    /// "Collection modified" exception is thrown.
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
  /// Wraps the returned native pointer with ownership, so disposing or finalizing the result
  /// deletes that native object. getitem below wraps without ownership.
  /// </summary>
  public CompensationFunction getitemcopy(int index) {
    CompensationFunction ret = new CompensationFunction(iMSNETlibPINVOKE.ListBase_CompensationFunction_getitemcopy(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CompensationFunction getitem(int index) {
    CompensationFunction ret = new CompensationFunction(iMSNETlibPINVOKE.ListBase_CompensationFunction_getitem(swigCPtr, index), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, CompensationFunction val) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_setitem(swigCPtr, index, CompensationFunction.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ListBase_CompensationFunction values) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_AddRange(swigCPtr, ListBase_CompensationFunction.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native pointer becomes null rather than an empty list, and a non-zero result is owned
  /// by the new wrapper. The pending-exception check runs after the wrapper is built.
  /// </summary>
  public ListBase_CompensationFunction GetRange(int index, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_CompensationFunction_GetRange(swigCPtr, index, count);
    ListBase_CompensationFunction ret = (cPtr == IntPtr.Zero) ? null : new ListBase_CompensationFunction(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, CompensationFunction x) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_Insert(swigCPtr, index, CompensationFunction.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ListBase_CompensationFunction values) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_InsertRange(swigCPtr, index, ListBase_CompensationFunction.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a new owned native list from value and count, with the same
  /// zero-pointer-to-null rule as GetRange.
  /// </summary>
  public static ListBase_CompensationFunction Repeat(CompensationFunction value, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ListBase_CompensationFunction_Repeat(CompensationFunction.getCPtr(value), count);
    ListBase_CompensationFunction ret = (cPtr == IntPtr.Zero) ? null : new ListBase_CompensationFunction(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ListBase_CompensationFunction values) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_SetRange(swigCPtr, index, ListBase_CompensationFunction.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(CompensationFunction value) {
    bool ret = iMSNETlibPINVOKE.ListBase_CompensationFunction_Contains(swigCPtr, CompensationFunction.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(CompensationFunction value) {
    int ret = iMSNETlibPINVOKE.ListBase_CompensationFunction_IndexOf(swigCPtr, CompensationFunction.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(CompensationFunction value) {
    bool ret = iMSNETlibPINVOKE.ListBase_CompensationFunction_Remove(swigCPtr, CompensationFunction.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ListBase_CompensationFunction(string Name) : this(iMSNETlibPINVOKE.new_ListBase_CompensationFunction__SWIG_0(Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ListBase_CompensationFunction() : this(iMSNETlibPINVOKE.new_ListBase_CompensationFunction__SWIG_1(), true) {
  }

  public ListBase_CompensationFunction(ListBase_CompensationFunction arg0) : this(iMSNETlibPINVOKE.new_ListBase_CompensationFunction__SWIG_2(ListBase_CompensationFunction.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Equality is decided natively. This overloads Equals instead of overriding object.Equals, so
  /// code that calls object.Equals still compares references.
  /// </summary>
  public bool Equals(ListBase_CompensationFunction rhs) {
    bool ret = iMSNETlibPINVOKE.ListBase_CompensationFunction_Equals(swigCPtr, ListBase_CompensationFunction.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an unsigned count, so a negative int must be converted by the caller before this can be
  /// called.
  /// </summary>
  public void assign(uint n, CompensationFunction val) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_assign(swigCPtr, n, CompensationFunction.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resize(uint n) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_resize(swigCPtr, n);
  }

  public void Clear() {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_Clear(swigCPtr);
  }

  public void Add(CompensationFunction value) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_Add(swigCPtr, CompensationFunction.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_back() {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_pop_back(swigCPtr);
  }

  public void push_front(CompensationFunction value) {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_push_front(swigCPtr, CompensationFunction.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_front() {
    iMSNETlibPINVOKE.ListBase_CompensationFunction_pop_front(swigCPtr);
  }

  public bool empty() {
    bool ret = iMSNETlibPINVOKE.ListBase_CompensationFunction_empty(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = iMSNETlibPINVOKE.ListBase_CompensationFunction_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Reads the native UUID into an owning wrapper and copies its 16 bytes one by one into an array.
  /// A zero native pointer yields Guid.Empty; any other yields a Guid built from the copied bytes.
  /// Guid(byte[]) reads the first eight bytes as little-endian fields, so the Guid's string form
  /// can show those bytes in a different order than the raw array.
  /// </summary>
  public System.Guid GetUUID {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ListBase_CompensationFunction_GetUUID_get(swigCPtr);
      UUID uuid = new UUID(cPtr, true);
      byte[] bytes = new byte[16];
      for (uint i = 0; i < 16; ++i){
        bytes[i] = uuid.get(i);
      }
     return cPtr == IntPtr.Zero ? new System.Guid() : new System.Guid(bytes);
    } 
  }

  /// <summary>
  /// Both accessors check for a pending native exception, so a native failure to read or store the
  /// name is rethrown here.
  /// </summary>
  public string Name {
    set {
      iMSNETlibPINVOKE.ListBase_CompensationFunction_Name_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.ListBase_CompensationFunction_Name_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only: there is no setter, and no pending-exception check follows the native call.
  /// </summary>
  public string ModifiedTimeFormat {
    get {
      string ret = iMSNETlibPINVOKE.ListBase_CompensationFunction_ModifiedTimeFormat_get(swigCPtr);
      return ret;
    } 
  }

}

}
