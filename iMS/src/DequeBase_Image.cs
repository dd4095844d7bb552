/*
 * Wraps a native deque of iMSImage objects as a .NET generic list, with every operation going
 * through iMSNETlibPINVOKE calls on the handle in swigCPtr. Ownership of the native deque follows
 * swigCMemOwn: an owning wrapper deletes it on Dispose or finalization, and swigRelease passes
 * that duty to a caller. After most native calls a SWIGPendingException check turns any error
 * recorded on the native side into a managed exception. Indexed reads return non-owning element
 * wrappers, while CopyTo fills arrays with owned copies. The nested enumerator walks by index and
 * stops once Count no longer matches its starting value.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class DequeBase_Image : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<iMSImage>, System.Collections.Generic.ICollection<iMSImage>, System.Collections.Generic.IEnumerable<iMSImage> {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during each native call; it is reset to a zero handle
  /// when disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native deque; Dispose and swigRelease both clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing pointer as it is; cMemoryOwn true makes this wrapper responsible for
  /// deleting it.
  /// </summary>
  internal DequeBase_Image(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so passing a null DequeBase_Image to AddRange, InsertRange,
  /// SetRange or Equals sends a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(DequeBase_Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. A non-owning wrapper causes an ApplicationException. Otherwise
  /// the flag is cleared first, so the following Dispose only drops the handle, and the original
  /// handle is returned.
  /// </summary>
  internal static HandleRef swigRelease(DequeBase_Image obj) {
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
  /// Reached only when Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~DequeBase_Image() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both the explicit path and the finalizer path run the same body. The lock orders racing calls,
  /// and once the handle is zero, further calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_DequeBase_Image(swigCPtr);
        }
        // Reached for owned and unowned wrappers alike, so a disposed wrapper forwards a zero
        // pointer afterwards.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor for an empty deque, then adds items one at a time; an
  /// item that is not an iMSImage fails the foreach cast with InvalidCastException.
  /// </summary>
  public DequeBase_Image(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (iMSImage element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Together with IsReadOnly, this reports the list as growable and writable.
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
  /// Reads go through getitem, which passes false as the ownership argument, and writes go through
  /// setitem; neither checks the index in managed code.
  /// </summary>
  public iMSImage this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Converts the native uint size to int for the IList contract and the enumerator.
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
  /// Both overloads copy from element 0 through Count, so the array needs Count free slots starting
  /// at arrayIndex.
  /// </summary>
  public void CopyTo(iMSImage[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(iMSImage[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Argument checks all come before any copying. Example: an array of length 4, arrayIndex 2 and
  /// count 3 gives 2+3 = 5 &gt; 4, so it throws without writing. Each slot gets its own owned copy
  /// from getitemcopy.
  /// </summary>
  public void CopyTo(int index, iMSImage[] array, int arrayIndex, int count) {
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

  System.Collections.Generic.IEnumerator<iMSImage> System.Collections.Generic.IEnumerable<iMSImage>.GetEnumerator() {
    return new DequeBase_ImageEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new DequeBase_ImageEnumerator(this);
  }

  /// <summary>
  /// Typed enumerator for foreach; the explicit interface methods create the same type.
  /// </summary>
  public DequeBase_Image.DequeBase_ImageEnumerator GetEnumerator() {
    return new DequeBase_ImageEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class DequeBase_ImageEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<iMSImage>, IDisposable
  {
    private DequeBase_Image collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count recorded at construction, used by MoveNext and Reset to notice a change in size.
    /// </summary>
    private int currentSize;

    public DequeBase_ImageEnumerator(DequeBase_Image collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public iMSImage Current {
      // -1 means iteration has not begun; a null currentObject means the latest MoveNext returned
      // false.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (iMSImage)currentObject;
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
    /// Moves on only when the next index is in range and the live Count equals currentSize.
    /// Example: with 4 images, appending one mid-walk makes Count 5 ≠ 4, so the next call returns
    /// false and clears currentObject.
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
    /// Resets position before comparing sizes, so a changed collection leaves the enumerator
    /// rewound as well as throwing.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }
    /// <summary>
    /// Clears position only and leaves the collection alive.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Built with ownership true; CopyTo relies on this for the array entries it writes.
  /// </summary>
  public iMSImage getitemcopy(int index) {
    iMSImage ret = new iMSImage(iMSNETlibPINVOKE.DequeBase_Image_getitemcopy(swigCPtr, index), true);
    // Rethrows any native error recorded during the copy, once the wrapper exists.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built with ownership false, in contrast to getitemcopy.
  /// </summary>
  public iMSImage getitem(int index) {
    iMSImage ret = new iMSImage(iMSNETlibPINVOKE.DequeBase_Image_getitem(swigCPtr, index), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null val reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public void setitem(int index, iMSImage val) {
    iMSNETlibPINVOKE.DequeBase_Image_setitem(swigCPtr, index, iMSImage.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(DequeBase_Image values) {
    iMSNETlibPINVOKE.DequeBase_Image_AddRange(swigCPtr, DequeBase_Image.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public DequeBase_Image GetRange(int index, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_Image_GetRange(swigCPtr, index, count);
    // Null on a zero pointer. Otherwise the wrapper owns the returned deque.
    DequeBase_Image ret = (cPtr == IntPtr.Zero) ? null : new DequeBase_Image(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index and element handle go to native code; errors come back only through the pending check.
  /// </summary>
  public void Insert(int index, iMSImage x) {
    iMSNETlibPINVOKE.DequeBase_Image_Insert(swigCPtr, index, iMSImage.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DequeBase_Image values) {
    iMSNETlibPINVOKE.DequeBase_Image_InsertRange(swigCPtr, index, DequeBase_Image.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.DequeBase_Image_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No managed range check on index or count.
  /// </summary>
  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.DequeBase_Image_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public static DequeBase_Image Repeat(iMSImage value, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_Image_Repeat(iMSImage.getCPtr(value), count);
    // Null on a zero pointer. Otherwise the result is created with ownership.
    DequeBase_Image ret = (cPtr == IntPtr.Zero) ? null : new DequeBase_Image(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload has no pending-exception check, unlike Reverse(int, int).
  /// </summary>
  public void Reverse() {
    iMSNETlibPINVOKE.DequeBase_Image_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.DequeBase_Image_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DequeBase_Image values) {
    iMSNETlibPINVOKE.DequeBase_Image_SetRange(swigCPtr, index, DequeBase_Image.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lookups are done natively using the element handle, as are IndexOf and Remove.
  /// </summary>
  public bool Contains(iMSImage value) {
    bool ret = iMSNETlibPINVOKE.DequeBase_Image_Contains(swigCPtr, iMSImage.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(iMSImage value) {
    int ret = iMSNETlibPINVOKE.DequeBase_Image_IndexOf(swigCPtr, iMSImage.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(iMSImage value) {
    bool ret = iMSNETlibPINVOKE.DequeBase_Image_Remove(swigCPtr, iMSImage.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every constructor here passes true as ownership for the new native deque.
  /// </summary>
  public DequeBase_Image(string Name) : this(iMSNETlibPINVOKE.new_DequeBase_Image__SWIG_0(Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The only constructor with no pending check; the ICollection overload starts from it.
  /// </summary>
  public DequeBase_Image() : this(iMSNETlibPINVOKE.new_DequeBase_Image__SWIG_1(), true) {
  }

  public DequeBase_Image(uint n, iMSImage value, string Name) : this(iMSNETlibPINVOKE.new_DequeBase_Image__SWIG_2(n, iMSImage.getCPtr(value), Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public DequeBase_Image(uint n, iMSImage value) : this(iMSNETlibPINVOKE.new_DequeBase_Image__SWIG_3(n, iMSImage.getCPtr(value)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null arg0 is sent as a zero pointer through getCPtr.
  /// </summary>
  public DequeBase_Image(DequeBase_Image arg0) : this(iMSNETlibPINVOKE.new_DequeBase_Image__SWIG_4(DequeBase_Image.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overloads Equals for this type; object.Equals and GetHashCode are not overridden here.
  /// </summary>
  public bool Equals(DequeBase_Image rhs) {
    bool ret = iMSNETlibPINVOKE.DequeBase_Image_Equals(swigCPtr, DequeBase_Image.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clear, pop_back and pop_front are not followed by a pending check.
  /// </summary>
  public void Clear() {
    iMSNETlibPINVOKE.DequeBase_Image_Clear(swigCPtr);
  }

  public void Add(iMSImage value) {
    iMSNETlibPINVOKE.DequeBase_Image_Add(swigCPtr, iMSImage.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_back() {
    iMSNETlibPINVOKE.DequeBase_Image_pop_back(swigCPtr);
  }

  public void push_front(iMSImage value) {
    iMSNETlibPINVOKE.DequeBase_Image_push_front(swigCPtr, iMSImage.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_front() {
    iMSNETlibPINVOKE.DequeBase_Image_pop_front(swigCPtr);
  }

  /// <summary>
  /// Feeds Count.
  /// </summary>
  public uint size() {
    return iMSNETlibPINVOKE.DequeBase_Image_size(swigCPtr);
  }

  /// <summary>
  /// Takes the UUID pointer with ownership true, copies 16 bytes with get, and builds a Guid; a
  /// zero pointer gives Guid.Empty. The byte-array Guid constructor treats its first three fields
  /// as little-endian.
  /// </summary>
  public System.Guid GetUUID {
    get {
        IntPtr cPtr = iMSNETlibPINVOKE.DequeBase_Image_GetUUID_get(swigCPtr);
        iMS.UUID u = new iMS.UUID(cPtr, true);
        byte[] byteArray = new byte[16];
        for (uint i = 0; i < 16 ; i++)
            byteArray[i] = u.get( i );

        return cPtr != IntPtr.Zero ? new System.Guid( byteArray ) : System.Guid.Empty;
    }
  }

  /// <summary>
  /// Stored natively; each accessor checks for a pending error.
  /// </summary>
  public string Name {
    set {
      iMSNETlibPINVOKE.DequeBase_Image_Name_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.DequeBase_Image_Name_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Getter only, with no pending-exception check.
  /// </summary>
  public string ModifiedTimeFormat {
    get {
      return iMSNETlibPINVOKE.DequeBase_Image_ModifiedTimeFormat_get(swigCPtr);
    } 
  }

}

}
