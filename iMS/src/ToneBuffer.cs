/*
 * Wraps a native tone buffer of TBEntry items and adapts it to .NET collection use. An indexer,
 * Count, CopyTo and a typed enumerator read through getitem, getitemcopy and Size on
 * iMSNETlibPINVOKE. The indexer and the enumerator hand out non-owning entry wrappers, while
 * CopyTo fills arrays with owning wrappers that delete their native objects when disposed or
 * finalized. The enumerator snapshots Count when it is created and stops once the count no longer
 * matches. Name and a 16-byte UUID, returned as a Guid, are read from the native buffer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace iMS {
public class ToneBuffer : IDisposable, System.Collections.IEnumerable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native buffer; cleared once deletion or a release has
  /// happened.
  /// </summary>
  protected bool swigCMemOwn;

  internal ToneBuffer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ToneBuffer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ToneBuffer obj) {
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

  ~ToneBuffer() {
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
          iMSNETlibPINVOKE.delete_ToneBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Starts from the default native buffer and writes the items of c into indices 0, 1, 2 and so
  /// on, in enumeration order, through setitem. No add operation is called. An item that is not a
  /// TBEntry fails the foreach cast with InvalidCastException.
  /// </summary>
  public ToneBuffer(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    int i = 0;
    foreach (TBEntry element in c) {
      this.setitem(i++, element);
    }
  }



  /// <summary>
  /// Always true, because the class has no add or remove members, only indexed get and set.
  /// </summary>
  public bool IsFixedSize {
    get {
      return true;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public TBEntry this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Size() cast to int; the enumerator and the CopyTo bounds checks rely on this value.
  /// </summary>
  public int Count {
    get {
      return (int)Size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  /// <summary>
  /// Copies the whole buffer into array from index 0, and throws if array is shorter than Count.
  /// </summary>
  public void CopyTo(TBEntry[] array) 
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(TBEntry[] array, int arrayIndex) 
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks run before anything is copied. For example, with Count 4, index 2 and count 3,
  /// 2+3=5 exceeds 4, so ArgumentException is thrown and array is left untouched. Each element
  /// comes from getitemcopy, so the array holds owning wrappers.
  /// </summary>
  public void CopyTo(int index, TBEntry[] array, int arrayIndex, int count)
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

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ToneBufferEnumerator(this);
  }

  public ToneBufferEnumerator GetEnumerator() {
    return new ToneBufferEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ToneBufferEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<TBEntry> {
    private ToneBuffer collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count captured at construction; MoveNext and Reset compare against it to detect a change in
    /// size.
    /// </summary>
    private int currentSize;

    public ToneBufferEnumerator(ToneBuffer collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public TBEntry Current {
      // After MoveNext returns false, currentObject is null, so Current throws
      // InvalidOperationException. Changes to an element's contents are not detected.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (TBEntry)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    System.Collections.IEnumerator GetEnumerator() {
      return (System.Collections.IEnumerator)this;
    }
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Returns false at the end or after a size change. With Count 2, the first call moves to index
    /// 0, the second to index 1, and the third finds 2&lt;2 false, so it clears currentObject and
    /// returns false. Items come from the indexer, so they are non-owning wrappers.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef [currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// State is cleared before the size check, so even when Reset throws, the enumerator is back at
    /// the start.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets the position; the collection itself is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Owning wrapper, so disposing or finalizing it deletes its native object, unlike getitem below,
  /// whose result owns nothing.
  /// </summary>
  public TBEntry getitemcopy(int index) {
    TBEntry ret = new TBEntry(iMSNETlibPINVOKE.ToneBuffer_getitemcopy(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TBEntry getitem(int index) {
    TBEntry ret = new TBEntry(iMSNETlibPINVOKE.ToneBuffer_getitem(swigCPtr, index), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The entry is passed by handle, so null crosses as a zero handle; a pending native exception is
  /// thrown.
  /// </summary>
  public void setitem(int index, TBEntry val) {
    iMSNETlibPINVOKE.ToneBuffer_setitem(swigCPtr, index, TBEntry.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ToneBuffer() : this(iMSNETlibPINVOKE.new_ToneBuffer__SWIG_0(), true) {
  }

  public ToneBuffer(TBEntry tbe) : this(iMSNETlibPINVOKE.new_ToneBuffer__SWIG_1(TBEntry.getCPtr(tbe)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// entry is passed unchanged to the native constructor, and the result is owned by this wrapper.
  /// </summary>
  public ToneBuffer(int entry) : this(iMSNETlibPINVOKE.new_ToneBuffer__SWIG_2(entry), true) {
  }

  public ToneBuffer(ToneBuffer arg0) : this(iMSNETlibPINVOKE.new_ToneBuffer__SWIG_3(ToneBuffer.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An overload and not an override of object.Equals, so reference equality still applies
  /// elsewhere; a null rhs passes a zero handle.
  /// </summary>
  public bool Equals(ToneBuffer rhs) {
    bool ret = iMSNETlibPINVOKE.ToneBuffer_Equals(swigCPtr, ToneBuffer.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Size() {
    return iMSNETlibPINVOKE.ToneBuffer_Size(swigCPtr);
  }

  /// <summary>
  /// Both accessors check for a pending native exception after the call, so an error on either get
  /// or set is thrown.
  /// </summary>
  public string Name {
    set {
      iMSNETlibPINVOKE.ToneBuffer_Name_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.ToneBuffer_Name_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Guid GetUUID {
    get
    {
            
      // The 16 bytes are read one at a time through get(i), for i from 0 to 15.
      IntPtr uuid_ptr = iMSNETlibPINVOKE.ToneBuffer_GetUUID_get(swigCPtr);
      UUID uuid_from_c_ptr = new UUID(uuid_ptr,true);
      byte[] uuid_from_c = new byte[16];

      for(uint i = 0; i < 16;i++){
          uuid_from_c[i] = uuid_from_c_ptr.get(i);
      }
      // A zero pointer yields Guid.Empty. Otherwise Guid(byte[]) reads the first three fields
      // little-endian, so bytes 00 01 02 … 0f give 03020100-0504-0706-0809-0a0b0c0d0e0f.
      return (uuid_ptr ==  IntPtr.Zero)?Guid.Empty: new Guid(uuid_from_c);
               
    }
      
  }

}

}
