/*
 * Presents a native map from string keys to Percent values as an IDictionary. Storage and lookup
 * happen natively through the private helpers, and the dictionary members are layered on them.
 * Keys drives a native iterator. Values, CopyTo and the enumerator reuse a key snapshot and fetch
 * each value through the indexer. Unlike the int-keyed version, ContainsKey and Remove also
 * rethrow exceptions recorded natively, so a failing string lookup surfaces here as well. Dispose
 * deletes the native map only when swigCMemOwn is set, and swigRelease passes the pointer on
 * without deleting it.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class AnalogDataStr : IDisposable, IDictionary<string, Percent>
{
  /// <summary>
  /// Native pointer together with this wrapper, kept reachable by HandleRef during each call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AnalogDataStr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnalogDataStr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership moves to the caller: the flag is cleared first, so the Dispose call only zeroes the
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(AnalogDataStr obj) {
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

  ~AnalogDataStr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked and guarded by the zero-handle check, so Dispose can run from both user code and the
  /// finalizer without a second delete.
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
	/// Reads return non-owning Percent wrappers from getitem; writes go through setitem, and both
	/// rethrow native exceptions.
	/// </summary>
	public Percent this[string key] {
		get {
			return getitem(key);
		}
		set {
			setitem(key, value);
		}
	}
	
	/// <summary>
	/// Two native calls, ContainsKey then getitem; on a missing key it returns false with a null
	/// value and never calls getitem.
	/// </summary>
	public bool TryGetValue(string key, out Percent value) {
		if (this.ContainsKey(key)) {
			value = this[key];
			return true;
		}
		value = null;
		return false;
	}
	
	public bool IsEmpty {
		get { return empty(); }
	}
	
	/// <summary>
	/// The unsigned native size is cast to int.
	/// </summary>
	public int Count {
		get { return (int)size(); }
	}
	
	public bool IsReadOnly {
		get { return false; }
	}
	
	/// <summary>
	/// Returns a fresh List each time. A native iterator is opened only if Count is positive,
	/// stepped exactly Count times, then destroyed; a Count of 0 makes no iterator calls.
	/// </summary>
	public ICollection<string> Keys {
		get {
			ICollection<string> keys = new List<string>();
			int size = this.Count;
			if (size > 0) {
				IntPtr iter = this.create_iterator_begin();
				for (int i = 0; i < size; i++) {
					keys.Add(this.get_next_key(iter));
				}
				this.destroy_iterator(iter);
			}
			return keys;
		}
	}
	
	/// <summary>
	/// Built from the enumerator, so the order follows Keys and each value is one native lookup.
	/// </summary>
	public ICollection<Percent> Values {
		get {
			ICollection<Percent> vals = new List<Percent>();
			foreach (KeyValuePair<string, Percent> pair in this) {
				vals.Add(pair.Value);
			}
			return vals;
		}
	}
	
	public void Add(KeyValuePair<string, Percent> item) {
		Add(item.Key, item.Value);
	}
	
	/// <summary>
	/// Only removes the key when Contains reports a match for the given pair.
	/// </summary>
	public bool Remove(KeyValuePair<string, Percent> item) {
		if (Contains(item)) {
			return Remove(item.Key);
		} else {
			return false;
		}
	}
	
	public bool Contains(KeyValuePair<string, Percent> item) {
		if (this[item.Key] == item.Value) {
			return true;
		} else {
			return false;
		}
	}
	
	public void CopyTo(KeyValuePair<string, Percent>[] array) {
		CopyTo(array, 0);
	}
	
	/// <summary>
	/// Checks run before any copying. For example, with Count 2 and arrayIndex 1, an array of
	/// length 2 fails because 1 + 2 &gt; 2, while length 3 fills indices 1 and 2.
	/// </summary>
	public void CopyTo(KeyValuePair<string, Percent>[] array, int arrayIndex) {
		if (array == null) {
			throw new ArgumentNullException("array");
		}
		if (arrayIndex < 0) {
			throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
		}
		if (array.Rank > 1) {
			throw new ArgumentException("Multi dimensional array.", "array");
		}
		if (arrayIndex + this.Count > array.Length) {
			throw new ArgumentException("Number of elements to copy is too large.");
		}
		
		// The key list is taken once, and each value is then read per key through the indexer.
		IList<string> keyList = new List<string>(this.Keys);
		for (int i = 0; i < keyList.Count; i++) {
			string currentKey = keyList[i];
			array.SetValue(new KeyValuePair<string, Percent>(currentKey, this[currentKey]), arrayIndex + i);
		}
	}
	
	IEnumerator<KeyValuePair<string, Percent>> IEnumerable<KeyValuePair<string, Percent>>.GetEnumerator() {
		return new AnalogDataStrEnumerator(this);
	}
	
	IEnumerator IEnumerable.GetEnumerator() {
		return new AnalogDataStrEnumerator(this);
	}
	
	/// <summary>
	/// Returning the concrete enumerator lets foreach bind to it without the interface.
	/// </summary>
	public AnalogDataStrEnumerator GetEnumerator() {
		return new AnalogDataStrEnumerator(this);
	}
	
	// Type-safe enumerator
	/// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
	/// whenever the collection is modified. This has been done for changes in the size of the
	/// collection but not when one of the elements of the collection is modified as it is a bit
	/// tricky to detect unmanaged code that modifies the collection under our feet.
	public sealed class AnalogDataStrEnumerator : System.Collections.IEnumerator, IEnumerator<KeyValuePair<string, Percent>> {
		private AnalogDataStr collectionRef;
		/// <summary>
		/// Key snapshot taken when the enumerator is created.
		/// </summary>
		private IList<string> keyCollection;
		private int currentIndex;
		private object currentObject;
		/// <summary>
		/// Count at creation, used to detect size changes.
		/// </summary>
		private int currentSize;
	
		public AnalogDataStrEnumerator(AnalogDataStr collection) {
			collectionRef = collection;
			keyCollection = new List<string>(collection.Keys);
			currentIndex = -1;
			currentObject = null;
			currentSize = collectionRef.Count;
		}
	
		// Type-safe iterator Current
		public KeyValuePair<string, Percent> Current {
			get {
				if (currentIndex == -1)
					throw new InvalidOperationException("Enumeration not started.");
				if (currentIndex > currentSize - 1)
					throw new InvalidOperationException("Enumeration finished.");
				if (currentObject == null)
					throw new InvalidOperationException("Collection modified.");
				return (KeyValuePair<string, Percent>)currentObject;
			}
		}
	
		// Type-unsafe IEnumerator.Current
		object IEnumerator.Current {
			get {
				return Current;
			}
		}
	
		/// <summary>
		/// Continues only while keys remain and Count still equals currentSize. For example, built
		/// over 3 entries, it returns false after one entry is removed, because 2 differs from 3.
		/// Each value is read live through the indexer.
		/// </summary>
		public bool MoveNext() {
			int size = collectionRef.Count;
			bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
			if (moveOkay) {
				currentIndex++;
				string currentKey = keyCollection[currentIndex];
				currentObject = new KeyValuePair<string, Percent>(currentKey, collectionRef[currentKey]);
			} else {
				currentObject = null;
			}
			return moveOkay;
		}
	
		/// <summary>
		/// Position is reset before the size check, so it is cleared even when the exception is
		/// thrown.
		/// </summary>
		public void Reset() {
			currentIndex = -1;
			currentObject = null;
			if (collectionRef.Count != currentSize) {
				throw new InvalidOperationException("Collection modified.");
			}
		}
		
		/// <summary>
		/// Releases no native resource; it only resets the position.
		/// </summary>
		public void Dispose() {
			currentIndex = -1;
			currentObject = null;
		}
	}
	

  /// <summary>
  /// New empty native map owned by this wrapper.
  /// </summary>
  public AnalogDataStr() : this(iMSNETlibPINVOKE.new_AnalogDataStr__SWIG_0(), true) {
  }

  public AnalogDataStr(AnalogDataStr other) : this(iMSNETlibPINVOKE.new_AnalogDataStr__SWIG_1(AnalogDataStr.getCPtr(other)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return iMSNETlibPINVOKE.AnalogDataStr_size(swigCPtr);
  }

  private bool empty() {
    return iMSNETlibPINVOKE.AnalogDataStr_empty(swigCPtr);
  }

  public void Clear() {
    iMSNETlibPINVOKE.AnalogDataStr_Clear(swigCPtr);
  }

  /// <summary>
  /// The returned Percent is non-owning.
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
  /// Unlike the int-keyed map, this rethrows any native exception recorded during the lookup.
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

  /// <summary>
  /// Returns the native result, and rethrows any exception the native side recorded.
  /// </summary>
  public bool Remove(string key) {
    bool ret = iMSNETlibPINVOKE.AnalogDataStr_Remove(swigCPtr, key);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pair each call with destroy_iterator, as Keys does.
  /// </summary>
  private IntPtr create_iterator_begin() {
    return iMSNETlibPINVOKE.AnalogDataStr_create_iterator_begin(swigCPtr);
  }

  private string get_next_key(IntPtr swigiterator) {
    return iMSNETlibPINVOKE.AnalogDataStr_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    iMSNETlibPINVOKE.AnalogDataStr_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
