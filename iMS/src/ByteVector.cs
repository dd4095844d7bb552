/*
 * Wraps a native byte vector behind IList<byte>. Every read, write and edit is a call into
 * iMSNETlibPINVOKE on the handle in swigCPtr, and most calls then rethrow any pending native
 * exception as a .NET exception. swigCMemOwn decides whether this wrapper deletes the native
 * vector; an owning wrapper deletes it at most once, in Dispose or in the finalizer. CopyTo and
 * ToArray fetch elements one at a time through getitemcopy. The nested enumerator records Count
 * when it is created and stops once the live length differs from that snapshot.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native std::vector of bytes (file, image and event data). Build one from a byte[] and read it
/// back with ToArray.
/// </summary>
public class ByteVector : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<byte> {
  /// <summary>
  /// Handle passed to every native call. It is reset to a zero handle on disposal, which makes
  /// later Dispose calls do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector. The internal constructor can set it
  /// false, so the wrapper refers to native memory it never frees.
  /// </summary>
  protected bool swigCMemOwn;

  internal ByteVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle of obj. A null obj maps to a zero handle, so native code
  /// receives a null pointer instead of the call throwing.
  /// </summary>
  internal static HandleRef getCPtr(ByteVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes the
  /// handle and deletes nothing, while the returned HandleRef still holds the pointer. It throws
  /// for a wrapper that never owned its memory.
  /// </summary>
  internal static HandleRef swigRelease(ByteVector obj) {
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
  /// Frees the native vector when Dispose was never called.
  /// </summary>
  ~ByteVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make every call after the first a no-op. Ownership is
  /// cleared before the delete, so the native object is deleted at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ByteVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Adds each element of a non-generic collection to a new empty vector. Every element must unbox
  /// to byte, so a collection of boxed int values fails the cast.
  /// </summary>
  public ByteVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (byte element in c) {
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

  public byte this[int index]  {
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

  public void CopyTo(byte[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(byte[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are checked before any element is read, so a bad request copies nothing.
  /// Example: Count 10, index 8, count 3 gives 8+3 = 11 &gt; 10, which throws.
  /// </summary>
  public void CopyTo(int index, byte[] array, int arrayIndex, int count) {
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
    // Makes one native call per element.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// For an empty vector the copy loop runs zero times, which yields a zero-length array.
  /// </summary>
  public byte[] ToArray() {
    byte[] array = new byte[this.Count];
    this.CopyTo(array);
    return array;
  }

  System.Collections.Generic.IEnumerator<byte> System.Collections.Generic.IEnumerable<byte>.GetEnumerator() {
    return new ByteVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ByteVectorEnumerator(this);
  }

  public ByteVectorEnumerator GetEnumerator() {
    return new ByteVectorEnumerator(this);
  }

  /// <summary>
  /// Walks the vector by index. currentSize holds the Count taken at creation, and MoveNext refuses
  /// to advance once the live Count no longer equals it.
  /// </summary>
  public sealed class ByteVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<byte> {
    private ByteVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public ByteVectorEnumerator(ByteVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Valid only after a MoveNext that returned true. Before the first move, and after a failed
    /// move, one of the three checks throws.
    /// </summary>
    public byte Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (byte)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only while another element remains and the length still matches the snapshot.
      // Example: with a snapshot of 3 and currentIndex 2, 3 < 3 is false, so the enumeration ends.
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
    /// Rewinds to before the first element, but throws if the length changed since the enumerator
    /// was created.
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
  /// Returns the byte by value. Any exception raised by the native call is rethrown before the
  /// value is returned.
  /// </summary>
  public byte getitemcopy(int index) {
    byte ret = iMSNETlibPINVOKE.ByteVector_getitemcopy(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte getitem(int index) {
    byte ret = iMSNETlibPINVOKE.ByteVector_getitem(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, byte val) {
    iMSNETlibPINVOKE.ByteVector_setitem(swigCPtr, index, val);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ByteVector values) {
    iMSNETlibPINVOKE.ByteVector_AddRange(swigCPtr, ByteVector.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result as a new owning vector. A null native result yields null instead of a
  /// wrapper.
  /// </summary>
  public ByteVector GetRange(int index, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ByteVector_GetRange(swigCPtr, index, count);
    ByteVector ret = (cPtr == IntPtr.Zero) ? null : new ByteVector(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, byte x) {
    iMSNETlibPINVOKE.ByteVector_Insert(swigCPtr, index, x);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ByteVector values) {
    iMSNETlibPINVOKE.ByteVector_InsertRange(swigCPtr, index, ByteVector.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.ByteVector_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.ByteVector_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning vector that holds count copies of value.
  /// </summary>
  public static ByteVector Repeat(byte value, int count) {
    IntPtr cPtr = iMSNETlibPINVOKE.ByteVector_Repeat(value, count);
    ByteVector ret = (cPtr == IntPtr.Zero) ? null : new ByteVector(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    iMSNETlibPINVOKE.ByteVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.ByteVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ByteVector values) {
    iMSNETlibPINVOKE.ByteVector_SetRange(swigCPtr, index, ByteVector.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(byte value) {
    bool ret = iMSNETlibPINVOKE.ByteVector_Contains(swigCPtr, value);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(byte value) {
    int ret = iMSNETlibPINVOKE.ByteVector_IndexOf(swigCPtr, value);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(byte value) {
    bool ret = iMSNETlibPINVOKE.ByteVector_Remove(swigCPtr, value);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public ByteVector() : this(iMSNETlibPINVOKE.new_ByteVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Constructs from the native vector of other. A null other is passed as a zero handle.
  /// </summary>
  public ByteVector(ByteVector other) : this(iMSNETlibPINVOKE.new_ByteVector__SWIG_1(ByteVector.getCPtr(other)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    iMSNETlibPINVOKE.ByteVector_Clear(swigCPtr);
  }

  public void Add(byte x) {
    iMSNETlibPINVOKE.ByteVector_Add(swigCPtr, x);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native element count, unsigned; Count casts it to int.
  /// </summary>
  public uint size() {
    return iMSNETlibPINVOKE.ByteVector_size(swigCPtr);
  }

}

}
