/*
 * Presents a native map from int keys to Percent values as a .NET IDictionary, with each lookup,
 * insert, removal and count crossing into native code. Keys walks a native iterator a fixed number
 * of times and copies the keys into a managed list. The enumerator and CopyTo take such a key
 * snapshot and then fetch each value through the indexer, so each item read is one more native
 * call. Values come back as non-owning Percent wrappers. Dispose frees the native map only when
 * this object owns it.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class AnalogData : IDisposable, System.Collections.Generic.IDictionary<int, Percent> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AnalogData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnalogData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(AnalogData obj) {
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

  ~AnalogData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_AnalogData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Get goes through getitem and set through setitem, and both rethrow pending native errors.
  /// </summary>
  public Percent this[int key] {
    get { return getitem(key); }
    set { setitem(key, value); }
  }

  /// <summary>
  /// Makes two native calls, ContainsKey then the indexer; an absent key returns false with a null
  /// value and never reaches getitem.
  /// </summary>
  public bool TryGetValue(int key, out Percent value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    } else {
      value = null;
      return false;
    }
  }

  public bool IsEmpty { get { return empty(); } }

  /// <summary>
  /// Casts the native unsigned size to int.
  /// </summary>
  public int Count { get { return (int)size(); } }

  public bool IsReadOnly { get { return false; } }

  /// <summary>
  /// Calls get_next_key exactly Count times, because the loop has no end test of its own; with 3
  /// entries that is three calls, then the iterator is destroyed. An empty map never creates an
  /// iterator. The list returned is a copy that later map changes do not affect.
  /// </summary>
  public System.Collections.Generic.ICollection<int> Keys {
    get {
      System.Collections.Generic.ICollection<int> keys = new System.Collections.Generic.List<int>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < size; i++)
          keys.Add(this.get_next_key(iter));
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Goes through this class's enumerator, so each value costs one indexer lookup.
  /// </summary>
  public System.Collections.Generic.ICollection<Percent> Values {
    get {
      System.Collections.Generic.ICollection<Percent> vals = new System.Collections.Generic.List<Percent>();
      foreach (System.Collections.Generic.KeyValuePair<int, Percent> pair in this)
        vals.Add(pair.Value);
      return vals;
    }
  }

  public void Add(System.Collections.Generic.KeyValuePair<int, Percent> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes the key only when Contains accepts the pair; otherwise it returns false and leaves the
  /// map untouched.
  /// </summary>
  public bool Remove(System.Collections.Generic.KeyValuePair<int, Percent> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  /// <summary>
  /// Reads the stored value through the indexer and compares it with item.Value using ==.
  /// </summary>
  public bool Contains(System.Collections.Generic.KeyValuePair<int, Percent> item) {
    if (this[item.Key] == item.Value)
      return true;
    else
      return false;
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<int, Percent>[] array)  {
    CopyTo(array, 0);
  }

  /// <summary>
  /// All checks run before anything is written. For example, with Count 3 and arrayIndex 2, the
  /// array needs Length of at least 5. Pairs are written in Keys order starting at arrayIndex.
  /// </summary>
  public void CopyTo(System.Collections.Generic.KeyValuePair<int, Percent>[] array, int arrayIndex)  {
    if (array == null)
      throw new System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");

    System.Collections.Generic.IList<int> keyList = new System.Collections.Generic.List<int>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      int currentKey = keyList[i];
      array.SetValue(new System.Collections.Generic.KeyValuePair<int, Percent>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<int, Percent>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int, Percent>>.GetEnumerator() {
    return new AnalogDataEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new AnalogDataEnumerator(this);
  }

  public AnalogDataEnumerator GetEnumerator() {
    return new AnalogDataEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class AnalogDataEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<int, Percent>>
  {
    private AnalogData collectionRef;
    /// <summary>
    /// Keys captured when the enumerator was built; MoveNext indexes into this list rather than
    /// re-reading native keys.
    /// </summary>
    private System.Collections.Generic.IList<int> keyCollection;
    private int currentIndex;
    /// <summary>
    /// Boxed current pair; null means there is no valid current item.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction; MoveNext and Reset compare it with the live count to detect size
    /// changes.
    /// </summary>
    private int currentSize;

    public AnalogDataEnumerator(AnalogData collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<int>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public System.Collections.Generic.KeyValuePair<int, Percent> Current {
      // Checks run in this order. Because MoveNext never advances past the last index, the null
      // check is the one that fires after the final MoveNext. With 2 entries, the index stays 1
      // after the third MoveNext while currentObject becomes null.
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (System.Collections.Generic.KeyValuePair<int, Percent>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Re-reads the native count on each call and stops as soon as it differs from the snapshot.
    /// The value for each key is fetched live, not from the snapshot.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        int currentKey = keyCollection[currentIndex];
        currentObject = new System.Collections.Generic.KeyValuePair<int, Percent>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is cleared before the size check, so the enumerator is rewound even when it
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
    /// Only clears the position; the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Owns a new, empty native map; this call is not followed by a pending-exception check.
  /// </summary>
  public AnalogData() : this(iMSNETlibPINVOKE.new_AnalogData__SWIG_0(), true) {
  }

  public AnalogData(AnalogData other) : this(iMSNETlibPINVOKE.new_AnalogData__SWIG_1(AnalogData.getCPtr(other)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = iMSNETlibPINVOKE.AnalogData_size(swigCPtr);
    return ret;
  }

  private bool empty() {
    bool ret = iMSNETlibPINVOKE.AnalogData_empty(swigCPtr);
    return ret;
  }

  public void Clear() {
    iMSNETlibPINVOKE.AnalogData_Clear(swigCPtr);
  }

  /// <summary>
  /// The Percent does not own its pointer, so disposing it does not free the map entry.
  /// </summary>
  private Percent getitem(int key) {
    Percent ret = new Percent(iMSNETlibPINVOKE.AnalogData_getitem(swigCPtr, key), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null x passes a zero pointer to native code.
  /// </summary>
  private void setitem(int key, Percent x) {
    iMSNETlibPINVOKE.AnalogData_setitem(swigCPtr, key, Percent.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Add, neither this nor Remove checks for a pending native exception.
  /// </summary>
  public bool ContainsKey(int key) {
    bool ret = iMSNETlibPINVOKE.AnalogData_ContainsKey(swigCPtr, key);
    return ret;
  }

  public void Add(int key, Percent value) {
    iMSNETlibPINVOKE.AnalogData_Add(swigCPtr, key, Percent.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(int key) {
    bool ret = iMSNETlibPINVOKE.AnalogData_Remove(swigCPtr, key);
    return ret;
  }

  /// <summary>
  /// The raw iterator pointer must be handed back to destroy_iterator; Keys pairs the two calls.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = iMSNETlibPINVOKE.AnalogData_create_iterator_begin(swigCPtr);
    return ret;
  }

  private int get_next_key(IntPtr swigiterator) {
    int ret = iMSNETlibPINVOKE.AnalogData_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    iMSNETlibPINVOKE.AnalogData_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
