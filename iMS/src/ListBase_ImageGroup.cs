/*
 * Wraps a native list of ImageGroup objects as a .NET IList, sending most work through
 * iMSNETlibPINVOKE calls on the pointer in swigCPtr. After most native calls, a pending native
 * error is rethrown as a managed exception before any result is returned. The swigCMemOwn flag
 * decides whether Dispose or the finalizer deletes the native list, and swigRelease hands that
 * duty to the caller. The nested enumerator walks the list by index through the indexer and stops
 * once Count differs from the size it saw at creation.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class ListBase_ImageGroup : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<ImageGroup>, global::System.Collections.Generic.ICollection<ImageGroup> {
  /// <summary>
  /// Native list pointer. HandleRef keeps this wrapper alive while a native call is using the
  /// pointer. The pointer is set to zero once the wrapper is disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native list. Dispose and swigRelease clear it, so the
  /// list is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ListBase_ImageGroup(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, so native calls get a null pointer rather than a
  /// NullReferenceException.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ListBase_ImageGroup obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership to the caller. The flag is cleared before Dispose, so Dispose only zeros the
  /// handle and does not delete. The saved pointer is still valid, but obj can no longer be used.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(ListBase_ImageGroup obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~ListBase_ImageGroup() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and other Dispose calls from deleting the same native
    // list twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ListBase_ImageGroup(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so a second Dispose does nothing.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// this() creates the native list first, and then each element is added with Add. foreach casts
    /// every element to ImageGroup, so a collection holding other types throws InvalidCastException
    /// partway through.
    /// </summary>
    public ListBase_ImageGroup(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (ImageGroup element in c) {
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
    /// The getter returns a non-owning wrapper from getitem. The setter passes the value's handle
    /// to setitem.
    /// </summary>
    public ImageGroup this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Count {
      get {
        // size() is unsigned, and the cast to int gives the count that CopyTo and the enumerator
        // rely on.
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(ImageGroup[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(ImageGroup[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Checks the range before copying anything. For example, with Count 5, index 3 and count 3,
    /// 3+3 = 6 &gt; 5 throws and the array is left untouched. Each slot gets an owning copy from
    /// getitemcopy, which is independent of the list.
    /// </summary>
    public void CopyTo(int index, ImageGroup[] array, int arrayIndex, int count)
    {
      if (array == null) 
        throw new System.ArgumentNullException("array");
      if (index < 0) 
        throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0) 
        throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0) 
        throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new System.ArgumentException("Multi dimensional array.", "array");
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    /// <summary>
    /// Both interface forms and the public GetEnumerator return the same index-based enumerator.
    /// </summary>
    global::System.Collections.Generic.IEnumerator<ImageGroup> global::System.Collections.Generic.IEnumerable<ImageGroup>.GetEnumerator() {
      return new ListBase_ImageGroupEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new ListBase_ImageGroupEnumerator(this);
    }

    public ListBase_ImageGroupEnumerator GetEnumerator() {
      return new ListBase_ImageGroupEnumerator(this);
    }

    public ImageGroup getitemcopy(int index) {
    // Created with ownership true, so disposing or finalizing this copy deletes its own native
    // object.
    ImageGroup ret = new ImageGroup(iMSNETlibPINVOKE.ListBase_ImageGroup_getitemcopy(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ImageGroup getitem(int index) {
    // Created with ownership false, so disposing this wrapper leaves the native object alone,
    // unlike getitemcopy.
    ImageGroup ret = new ImageGroup(iMSNETlibPINVOKE.ListBase_ImageGroup_getitem(swigCPtr, index), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, ImageGroup val) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_setitem(swigCPtr, index, ImageGroup.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ListBase_ImageGroup values) {
    // A null values passes a zero handle, and any native error is rethrown.
    iMSNETlibPINVOKE.ListBase_ImageGroup_AddRange(swigCPtr, ListBase_ImageGroup.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ListBase_ImageGroup GetRange(int index, int count) {
    global::System.IntPtr cPtr = iMSNETlibPINVOKE.ListBase_ImageGroup_GetRange(swigCPtr, index, count);
    // The returned wrapper owns the new native list and deletes it on Dispose. A zero pointer gives
    // null.
    ListBase_ImageGroup ret = (cPtr == global::System.IntPtr.Zero) ? null : new ListBase_ImageGroup(cPtr, true);
    // If this throws, the owned wrapper built above is dropped, and its finalizer later deletes
    // the native list.
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ImageGroup x) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_Insert(swigCPtr, index, ImageGroup.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ListBase_ImageGroup values) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_InsertRange(swigCPtr, index, ListBase_ImageGroup.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_RemoveAt(swigCPtr, index);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_RemoveRange(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The element is copied count times into a new native list that this wrapper owns.
  /// </summary>
  public static ListBase_ImageGroup Repeat(ImageGroup value, int count) {
    // A null value passes a zero handle to the native call.
    global::System.IntPtr cPtr = iMSNETlibPINVOKE.ListBase_ImageGroup_Repeat(ImageGroup.getCPtr(value), count);
    ListBase_ImageGroup ret = (cPtr == global::System.IntPtr.Zero) ? null : new ListBase_ImageGroup(cPtr, true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Unlike the ranged overload, this call and Clear, resize, pop_back, pop_front, empty and size
    // do no pending-error check.
    iMSNETlibPINVOKE.ListBase_ImageGroup_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_Reverse__SWIG_1(swigCPtr, index, count);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ListBase_ImageGroup values) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_SetRange(swigCPtr, index, ListBase_ImageGroup.getCPtr(values));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(ImageGroup value) {
    // Whether the value is found is decided by the native call on the value's handle.
    bool ret = iMSNETlibPINVOKE.ListBase_ImageGroup_Contains(swigCPtr, ImageGroup.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(ImageGroup value) {
    // The index is taken as the native call returns it, with no managed translation.
    int ret = iMSNETlibPINVOKE.ListBase_ImageGroup_IndexOf(swigCPtr, ImageGroup.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(ImageGroup value) {
    // The result of the native removal is passed straight back to the caller.
    bool ret = iMSNETlibPINVOKE.ListBase_ImageGroup_Remove(swigCPtr, ImageGroup.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a named native list owned by this wrapper, then rethrows any error raised while
  /// building it.
  /// </summary>
  public ListBase_ImageGroup(string Name) : this(iMSNETlibPINVOKE.new_ListBase_ImageGroup__SWIG_0(Name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public ListBase_ImageGroup() : this(iMSNETlibPINVOKE.new_ListBase_ImageGroup__SWIG_1(), true) {
  }

  /// <summary>
  /// Builds a separate native list from arg0 and owns it. A null arg0 passes a zero handle.
  /// </summary>
  public ListBase_ImageGroup(ListBase_ImageGroup arg0) : this(iMSNETlibPINVOKE.new_ListBase_ImageGroup__SWIG_2(ListBase_ImageGroup.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An overload taking ListBase_ImageGroup, decided natively, so object.Equals and GetHashCode are
  /// not affected.
  /// </summary>
  public bool Equals(ListBase_ImageGroup rhs) {
    bool ret = iMSNETlibPINVOKE.ListBase_ImageGroup_Equals(swigCPtr, ListBase_ImageGroup.getCPtr(rhs));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands n and the value's handle to the native assign. n is unsigned, so negative counts cannot
  /// be passed.
  /// </summary>
  public void assign(uint n, ImageGroup val) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_assign(swigCPtr, n, ImageGroup.getCPtr(val));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resize(uint n) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_resize(swigCPtr, n);
  }

  public void Clear() {
    iMSNETlibPINVOKE.ListBase_ImageGroup_Clear(swigCPtr);
  }

  public void Add(ImageGroup value) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_Add(swigCPtr, ImageGroup.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_back() {
    iMSNETlibPINVOKE.ListBase_ImageGroup_pop_back(swigCPtr);
  }

  public void push_front(ImageGroup value) {
    iMSNETlibPINVOKE.ListBase_ImageGroup_push_front(swigCPtr, ImageGroup.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pop_front() {
    iMSNETlibPINVOKE.ListBase_ImageGroup_pop_front(swigCPtr);
  }

  public bool empty() {
    return iMSNETlibPINVOKE.ListBase_ImageGroup_empty(swigCPtr);
  }

  public uint size() {
    return iMSNETlibPINVOKE.ListBase_ImageGroup_size(swigCPtr);
  }

    public global::System.Guid GetUUID { 
      get {
        // The returned UUID wrapper owns its native object, so it is deleted when collected.
        global::System.IntPtr cPtr = iMSNETlibPINVOKE.ListBase_ImageGroup_GetUUID_get(swigCPtr);
        UUID tempUUID = new UUID(cPtr, true);
        byte[] bytes = new byte[16];

        // Copies 16 bytes one by one. Guid(byte[]) reads the first three fields little-endian, so
        // the Guid text may show bytes in a different order from the raw array.
        for (uint i = 0; i < 16; i++)
        {
          bytes[i] = tempUUID.get(i);
        }
        // A zero pointer gives Guid.Empty, and otherwise the copied bytes are used.
        return (cPtr == global::System.IntPtr.Zero) ? global::System.Guid.Empty : new global::System.Guid(bytes);
      } 
    }
    
    public string Name { 
      set {
        // The string is marshalled by the native call, and any native error is rethrown.
        iMSNETlibPINVOKE.ListBase_ImageGroup_Name_set(swigCPtr, value);
        if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = iMSNETlibPINVOKE.ListBase_ImageGroup_Name_get(swigCPtr);
        if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
    
    public string ModifiedTimeFormat { 
      get {
        // Returned without a pending-error check.
        string ret = iMSNETlibPINVOKE.ListBase_ImageGroup_ModifiedTimeFormat_get(swigCPtr);
        return ret;
      } 
    }

  /// <summary>
  /// Snapshots Count at creation and treats any later change in Count as a modification. Edits that
  /// keep the count the same go unnoticed.
  /// </summary>
  public sealed class ListBase_ImageGroupEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<ImageGroup> {
    private ListBase_ImageGroup collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the wrapper from the indexer. It is null before the first MoveNext and after a failed
    /// one, which Current uses to tell the cases apart.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count as seen at creation, compared against on every MoveNext and Reset.
    /// </summary>
    private int currentSize;
  
    public ListBase_ImageGroupEnumerator(ListBase_ImageGroup collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ImageGroup Current {
        get {
          // The checks run in order: not started, past the end, then a null object left by a
          // MoveNext that failed.
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (ImageGroup)currentObject;
        }
    }

    private global::System.Collections.IEnumerator GetEnumerator() {
      return this;
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
          return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With size 3 and currentIndex 2, 3 < 3 is false and the walk ends. If Count changed from 3
      // to 4, size != currentSize also stops it.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The indexer uses getitem, so each element is a non-owning wrapper.
        currentObject = collectionRef[currentIndex];
      } else {
        // Clearing here makes a later Current throw instead of returning the last element.
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is reset before the size check, so the enumerator is rewound even when Reset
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
    /// Only the position is reset. The list itself is not disposed, and enumeration can start
    /// again.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

}
}
