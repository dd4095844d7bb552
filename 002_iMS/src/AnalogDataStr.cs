/*
 * Presents a native map from string keys to Percent values as a .NET IDictionary. Count, lookups,
 * inserts and removals all cross into native code through iMSNETlibPINVOKE, and every string-keyed
 * call that can fail checks for a pending native exception. Keys copies the native key sequence
 * into a managed list by stepping an iterator exactly Count times. The enumerator, Values and
 * CopyTo all work from such a key snapshot and then fetch each value through the indexer, which
 * hands back non-owning Percent wrappers. The native map is deleted on Dispose or finalization
 * only if this object owns it.
 */
namespace iMS {

using System;
using System.Runtime.InteropServices;

public class AnalogDataStr : IDisposable, System.Collections.Generic.IDictionary<string, Percent> {
  /// <summary>
  /// Native map pointer wrapped in a HandleRef so the wrapper cannot be collected mid-call; it is
  /// zeroed on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose whether to call delete_AnalogDataStr; it is cleared first so the delete happens
  /// only once.
  /// </summary>
  protected bool swigCMemOwn;

  internal AnalogDataStr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnalogDataStr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership out: it throws if the wrapper does not own the map, then clears the flag so
  /// Dispose only zeroes the handle, and returns the old pointer.
  /// </summary>
  internal static HandleRef swigRelease(AnalogDataStr obj) {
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

  ~AnalogDataStr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so finalizer and explicit Dispose cannot both delete; after the first call the handle
  /// is zero and later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_AnalogDataStr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reading goes through getitem and writing through setitem; both rethrow native errors.
  /// </summary>
  public Percent this[string key] {
    get { return getitem(key); }
    set { setitem(key, value); }
  }

  /// <summary>
  /// ContainsKey is asked first, so a missing key returns false and null without calling getitem.
  /// </summary>
  public bool TryGetValue(string key, out Percent value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    } else {
      value = null;
      return false;
    }
  }

  public bool IsEmpty { get { return empty(); } }

  public int Count { get { return (int)size(); } }

  public bool IsReadOnly { get { return false; } }

  /// <summary>
  /// The loop trusts Count for the number of get_next_key calls; with 4 entries it makes four calls
  /// and then destroys the iterator. A map of size 0 skips iterator creation. The returned list is
  /// a managed copy.
  /// </summary>
  public System.Collections.Generic.ICollection<string> Keys {
    get {
      System.Collections.Generic.ICollection<string> keys = new System.Collections.Generic.List<string>();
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
  /// Built by enumerating this map, which costs one native lookup per value.
  /// </summary>
  public System.Collections.Generic.ICollection<Percent> Values {
    get {
      System.Collections.Generic.ICollection<Percent> vals = new System.Collections.Generic.List<Percent>();
      foreach (System.Collections.Generic.KeyValuePair<string, Percent> pair in this)
        vals.Add(pair.Value);
      return vals;
    }
  }

  public void Add(System.Collections.Generic.KeyValuePair<string, Percent> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Only a pair that Contains accepts is removed; a non-matching pair returns false with no native
  /// removal.
  /// </summary>
  public bool Remove(System.Collections.Generic.KeyValuePair<string, Percent> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  /// <summary>
  /// Looks the key up through the indexer and compares the result to item.Value with ==.
  /// </summary>
  public bool Contains(System.Collections.Generic.KeyValuePair<string, Percent> item) {
    if (this[item.Key] == item.Value)
      return true;
    else
      return false;
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<string, Percent>[] array)  {
    CopyTo(array, 0);
  }

  /// <summary>
  /// Validation happens up front, so a failing call writes nothing. For instance, 2 entries copied
  /// at arrayIndex 4 need an array of Length 6 or more. Entries are placed in Keys order.
  /// </summary>
  public void CopyTo(System.Collections.Generic.KeyValuePair<string, Percent>[] array, int arrayIndex)  {
    if (array == null)
      throw new System.ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");

    System.Collections.Generic.IList<string> keyList = new System.Collections.Generic.List<string>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      string currentKey = keyList[i];
      array.SetValue(new System.Collections.Generic.KeyValuePair<string, Percent>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, Percent>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, Percent>>.GetEnumerator() {
    return new AnalogDataStrEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new AnalogDataStrEnumerator(this);
  }

  public AnalogDataStrEnumerator GetEnumerator() {
    return new AnalogDataStrEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class AnalogDataStrEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, Percent>>
  {
    private AnalogDataStr collectionRef;
    /// <summary>
    /// Snapshot of the keys taken at construction; positions index into this list.
    /// </summary>
    private System.Collections.Generic.IList<string> keyCollection;
    private int currentIndex;
    /// <summary>
    /// Holds the boxed current pair, or null when no item is current.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Live count is compared with this snapshot to notice entries being added or removed.
    /// </summary>
    private int currentSize;

    public AnalogDataStrEnumerator(AnalogDataStr collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<string>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public System.Collections.Generic.KeyValuePair<string, Percent> Current {
      // Checked in this order. After a final MoveNext returns false the index is unchanged but
      // currentObject is null, so the "Collection modified." branch is the one reached.
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (System.Collections.Generic.KeyValuePair<string, Percent>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Fails once the live count differs from the snapshot or the keys are used up. Each step
    /// fetches the value for the next snapshot key through the indexer.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        string currentKey = keyCollection[currentIndex];
        currentObject = new System.Collections.Generic.KeyValuePair<string, Percent>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Position is cleared before the size comparison, so a throw still leaves the enumerator
    /// rewound.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Resets position only; the enumerator owns no native memory.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates and owns an empty native map.
  /// </summary>
  public AnalogDataStr() : this(iMSNETlibPINVOKE.new_AnalogDataStr__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other passes a zero pointer to the native copy constructor.
  /// </summary>
  public AnalogDataStr(AnalogDataStr other) : this(iMSNETlibPINVOKE.new_AnalogDataStr__SWIG_1(AnalogDataStr.getCPtr(other)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = iMSNETlibPINVOKE.AnalogDataStr_size(swigCPtr);
    return ret;
  }

  private bool empty() {
    bool ret = iMSNETlibPINVOKE.AnalogDataStr_empty(swigCPtr);
    return ret;
  }

  public void Clear() {
    iMSNETlibPINVOKE.AnalogDataStr_Clear(swigCPtr);
  }

  /// <summary>
  /// The returned Percent is marked non-owning, so it never deletes the stored value.
  /// </summary>
  private Percent getitem(string key) {
    Percent ret = new Percent(iMSNETlibPINVOKE.AnalogDataStr_getitem(swigCPtr, key), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(string key, Percent x) {
    iMSNETlibPINVOKE.AnalogDataStr_setitem(swigCPtr, key, Percent.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String keys are marshalled on every call, and a pending native error is rethrown here, as it
  /// also is in Add and Remove.
  /// </summary>
  public bool ContainsKey(string key) {
    bool ret = iMSNETlibPINVOKE.AnalogDataStr_ContainsKey(swigCPtr, key);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(string key, Percent value) {
    iMSNETlibPINVOKE.AnalogDataStr_Add(swigCPtr, key, Percent.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(string key) {
    bool ret = iMSNETlibPINVOKE.AnalogDataStr_Remove(swigCPtr, key);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a raw iterator that has to be released with destroy_iterator; Keys does both.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = iMSNETlibPINVOKE.AnalogDataStr_create_iterator_begin(swigCPtr);
    return ret;
  }

  private string get_next_key(IntPtr swigiterator) {
    string ret = iMSNETlibPINVOKE.AnalogDataStr_get_next_key(swigCPtr, swigiterator);
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    iMSNETlibPINVOKE.AnalogDataStr_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
