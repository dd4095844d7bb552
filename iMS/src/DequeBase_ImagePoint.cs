/*
 * Wraps a native deque of ImagePoint behind IList<ImagePoint>. It adds operations at both ends, a
 * name, an identifier read as a Guid and a modification-time string. Each member calls native code
 * on swigCPtr and most then rethrow any pending native exception. Element access comes in two
 * kinds: getitem, used by the indexer and the enumerator, returns a wrapper that does not own its
 * memory, while getitemcopy, used by CopyTo, returns an owning wrapper. The enumerator snapshots
 * Count and stops once the length changes.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

/// <summary>
/// Wraps a native deque of ImagePoint, the point storage of iMSImage.
/// </summary>
public class DequeBase_ImagePoint : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<ImagePoint>, System.Collections.Generic.ICollection<ImagePoint>, System.Collections.Generic.IEnumerable<ImagePoint> {
  /// <summary>
  /// Handle passed to every native call; zeroed on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native deque.
  /// </summary>
  protected bool swigCMemOwn;

  internal DequeBase_ImagePoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DequeBase_ImagePoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership to the caller: the flag is cleared before Dispose, so Dispose only zeroes the
  /// handle and the returned pointer stays usable.
  /// </summary>
  internal static HandleRef swigRelease(DequeBase_ImagePoint obj) {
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

  ~DequeBase_ImagePoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make repeated or concurrent disposal delete the native
  /// deque at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_DequeBase_ImagePoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each element of c must cast to ImagePoint; Add passes that element's handle to native code.
  /// </summary>
  public DequeBase_ImagePoint(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ImagePoint element in c) {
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
  /// The getter wraps the native element without ownership, so disposing the result frees nothing.
  /// The setter passes the value's handle to native code.
  /// </summary>
  public ImagePoint this[int index]  {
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

  public void CopyTo(ImagePoint[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ImagePoint[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are checked before any element is read, so a bad request copies nothing.
  /// Example: Count 5, index 3, count 3 gives 6 &gt; 5, which throws.
  /// </summary>
  public void CopyTo(int index, ImagePoint[] array, int arrayIndex, int count) {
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
    // Each array entry is an owning wrapper from getitemcopy, fetched with one native call per
    // element.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<ImagePoint> System.Collections.Generic.IEnumerable<ImagePoint>.GetEnumerator() {
    return new DequeBase_ImagePointEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new DequeBase_ImagePointEnumerator(this);
  }

  public DequeBase_ImagePoint.DequeBase_ImagePointEnumerator GetEnumerator() {
    return new DequeBase_ImagePointEnumerator(this);
  }

  /// <summary>
  /// Walks the deque by index. currentSize is the Count taken at creation and serves as the test
  /// for a length change.
  /// </summary>
  public sealed class DequeBase_ImagePointEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ImagePoint>, IDisposable
  {
    private DequeBase_ImagePoint collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public DequeBase_ImagePointEnumerator(DequeBase_ImagePoint collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Valid only after a MoveNext that returned true; otherwise one of the three checks throws.
    /// </summary>
    public ImagePoint Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ImagePoint)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    private System.Collections.IEnumerator GetEnumerator() {
        return this;
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only while another element remains and the length still equals the snapshot.
      // Example: snapshot 4, then one push_front makes the live size 5, so the next move returns
      // false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so Current is a view that does not own its memory.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds to before the first element and throws if the length has changed since creation.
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
  /// Returns an owning wrapper, which the caller disposes independently of the deque.
  /// </summary>
  public ImagePoint getitemcopy(int index) {
    ImagePoint ret = new ImagePoint(iMSNETlibPINVOKE.DequeBase_ImagePoint_getitemcopy(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a wrapper that does not own its memory; disposing it leaves the native element
  /// untouched.
  /// </summary>
  public ImagePoint getitem(int index) {
    ImagePoint ret = new ImagePoint(iMSNETlibPINVOKE.DequeBase_ImagePoint_getitem(swigCPtr, index), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, ImagePoint val) {
    iMSNETlibPINVOKE.DequeBase_ImagePoint_setitem(swigCPtr, index, ImagePoint.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(DequeBase_ImagePoint values) {
    iMSNETlibPINVOKE.DequeBase_ImagePoint_AddRange(swigCPtr, DequeBase_ImagePoint.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result as a new owning deque, or returns null when native code gives no
  /// pointer.
  /// </summary>
  public DequeBase_ImagePoint GetRange(int index, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_ImagePoint_GetRange(swigCPtr, index, count);
    DequeBase_ImagePoint ret = (cPtr == IntPtr.Zero) ? null : new DequeBase_ImagePoint(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ImagePoint x) {
    iMSNETlibPINVOKE.DequeBase_ImagePoint_Insert(swigCPtr, index, ImagePoint.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DequeBase_ImagePoint values) {
    iMSNETlibPINVOKE.DequeBase_ImagePoint_InsertRange(swigCPtr, index, DequeBase_ImagePoint.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.DequeBase_ImagePoint_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.DequeBase_ImagePoint_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning deque that holds count entries built from value.
  /// </summary>
  public static DequeBase_ImagePoint Repeat(ImagePoint value, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_ImagePoint_Repeat(ImagePoint.getCPtr(value), count);
    DequeBase_ImagePoint ret = (cPtr == IntPtr.Zero) ? null : new DequeBase_ImagePoint(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    iMSNETlibPINVOKE.DequeBase_ImagePoint_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.DequeBase_ImagePoint_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DequeBase_ImagePoint values) {
    iMSNETlibPINVOKE.DequeBase_ImagePoint_SetRange(swigCPtr, index, DequeBase_ImagePoint.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(ImagePoint value) {
    bool ret = iMSNETlibPINVOKE.DequeBase_ImagePoint_Contains(swigCPtr, ImagePoint.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(ImagePoint value) {
    int ret = iMSNETlibPINVOKE.DequeBase_ImagePoint_IndexOf(swigCPtr, ImagePoint.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(ImagePoint value) {
    bool ret = iMSNETlibPINVOKE.DequeBase_ImagePoint_Remove(swigCPtr, ImagePoint.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty deque with the given name, owned by this wrapper.
  /// </summary>
  public DequeBase_ImagePoint(string Name) : this(iMSNETlibPINVOKE.new_DequeBase_ImagePoint__SWIG_0(Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public DequeBase_ImagePoint() : this(iMSNETlibPINVOKE.new_DequeBase_ImagePoint__SWIG_1(), true) {
  }

  /// <summary>
  /// Creates n entries from value and names the deque; any native error is rethrown.
  /// </summary>
  public DequeBase_ImagePoint(uint n, ImagePoint value, string Name) : this(iMSNETlibPINVOKE.new_DequeBase_ImagePoint__SWIG_2(n, ImagePoint.getCPtr(value), Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public DequeBase_ImagePoint(uint n, ImagePoint value) : this(iMSNETlibPINVOKE.new_DequeBase_ImagePoint__SWIG_3(n, ImagePoint.getCPtr(value)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned deque from the native deque of arg0.
  /// </summary>
  public DequeBase_ImagePoint(DequeBase_ImagePoint arg0) : this(iMSNETlibPINVOKE.new_DequeBase_ImagePoint__SWIG_4(DequeBase_ImagePoint.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Equality is decided in native code on the two handles; a null rhs is passed as a zero handle.
  /// </summary>
  public bool Equals(DequeBase_ImagePoint rhs) {
    bool ret = iMSNETlibPINVOKE.DequeBase_ImagePoint_Equals(swigCPtr, DequeBase_ImagePoint.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    iMSNETlibPINVOKE.DequeBase_ImagePoint_Clear(swigCPtr);
  }

  public void Add(ImagePoint value) {
    iMSNETlibPINVOKE.DequeBase_ImagePoint_Add(swigCPtr, ImagePoint.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_back() {
    iMSNETlibPINVOKE.DequeBase_ImagePoint_pop_back(swigCPtr);
  }

  /// <summary>
  /// Inserts at the front, so every existing index moves up by one, and an enumerator running at
  /// that moment stops at its next MoveNext.
  /// </summary>
  public void push_front(ImagePoint value) {
    iMSNETlibPINVOKE.DequeBase_ImagePoint_push_front(swigCPtr, ImagePoint.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_front() {
    iMSNETlibPINVOKE.DequeBase_ImagePoint_pop_front(swigCPtr);
  }

  public uint size() {
    return iMSNETlibPINVOKE.DequeBase_ImagePoint_size(swigCPtr);
  }

  /// <summary>
  /// Reads the 16 identifier bytes through UUID.get and builds a Guid from them; a zero native
  /// pointer yields Guid.Empty. Guid(byte[]) treats its first three groups as little-endian, so the
  /// Guid's string form can order those bytes differently from the array.
  /// </summary>
  public System.Guid GetUUID {
    get {
        IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_ImagePoint_GetUUID_get(swigCPtr);
        iMS.UUID u = new iMS.UUID(cPtr, true);
        byte[] byteArray = new byte[16];
        for (uint i = 0; i < 16 ; i++)
            byteArray[i] = u.get( i );

        return cPtr != IntPtr.Zero ? new System.Guid( byteArray ) : System.Guid.Empty;
    }
  }

  /// <summary>
  /// Read and written on the native deque; any native error is rethrown.
  /// </summary>
  public string Name {
    set {
      iMSNETlibPINVOKE.DequeBase_ImagePoint_Name_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.DequeBase_ImagePoint_Name_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only string produced by native code; its format is decided there.
  /// </summary>
  public string ModifiedTimeFormat {
    get {
      return iMSNETlibPINVOKE.DequeBase_ImagePoint_ModifiedTimeFormat_get(swigCPtr);
    } 
  }

}

}
