/*
 * Presents a native map from int keys to Percent values as an IDictionary. Storage, lookup,
 * insertion and removal happen natively through the private helpers. The dictionary members build
 * on those helpers: Keys walks a native iterator, and Values, CopyTo and the enumerator take a key
 * snapshot and read each value back through the indexer. Values returned by the indexer are
 * non-owning Percent wrappers. Dispose deletes the native map only when this wrapper owns it.
 */
namespace iMS {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class AnalogData : IDisposable, IDictionary<int, Percent>
{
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
        throw new ApplicationException("Cannot release ownership as memory is not owned");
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
    GC.SuppressFinalize(this);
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
	/// Both directions go straight to the native map, and any exception the native side records is
	/// rethrown.
	/// </summary>
	public Percent this[int key] {
		get {
			return getitem(key);
		}
		set {
			setitem(key, value);
		}
	}
	
	/// <summary>
	/// Makes two native calls, ContainsKey and then getitem; a missing key gives null and false
	/// without calling getitem.
	/// </summary>
	public bool TryGetValue(int key, out Percent value) {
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
	/// The native size is unsigned, so it is cast down to int here.
	/// </summary>
	public int Count {
		get { return (int)size(); }
	}
	
	public bool IsReadOnly {
		get { return false; }
	}
	
	/// <summary>
	/// Builds a new List on each call. The native iterator is created only when Count is above
	/// zero, advanced exactly Count times and then destroyed; for example, a Count of 3 gives three
	/// get_next_key calls.
	/// </summary>
	public ICollection<int> Keys {
		get {
			ICollection<int> keys = new List<int>();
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
	/// Runs through the enumerator, so each value costs one native lookup, and the values come out
	/// in the same order as Keys.
	/// </summary>
	public ICollection<Percent> Values {
		get {
			ICollection<Percent> vals = new List<Percent>();
			foreach (KeyValuePair<int, Percent> pair in this) {
				vals.Add(pair.Value);
			}
			return vals;
		}
	}
	
	public void Add(KeyValuePair<int, Percent> item) {
		Add(item.Key, item.Value);
	}
	
	/// <summary>
	/// Removes the key only when Contains reports a match for the given pair.
	/// </summary>
	public bool Remove(KeyValuePair<int, Percent> item) {
		if (Contains(item)) {
			return Remove(item.Key);
		} else {
			return false;
		}
	}
	
	public bool Contains(KeyValuePair<int, Percent> item) {
		if (this[item.Key] == item.Value) {
			return true;
		} else {
			return false;
		}
	}
	
	public void CopyTo(KeyValuePair<int, Percent>[] array) {
		CopyTo(array, 0);
	}
	
	/// <summary>
	/// Validates before copying. For example, with Count 3 and arrayIndex 2, an array of length 4
	/// fails because 2 + 3 &gt; 4, while an array of length 5 receives entries at indices 2, 3 and
	/// 4.
	/// </summary>
	public void CopyTo(KeyValuePair<int, Percent>[] array, int arrayIndex) {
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
		
		// Keys are snapshotted first, then each value is fetched through the indexer.
		IList<int> keyList = new List<int>(this.Keys);
		for (int i = 0; i < keyList.Count; i++) {
			int currentKey = keyList[i];
			array.SetValue(new KeyValuePair<int, Percent>(currentKey, this[currentKey]), arrayIndex + i);
		}
	}
	
	IEnumerator<KeyValuePair<int, Percent>> IEnumerable<KeyValuePair<int, Percent>>.GetEnumerator() {
		return new AnalogDataEnumerator(this);
	}
	
	IEnumerator IEnumerable.GetEnumerator() {
		return new AnalogDataEnumerator(this);
	}
	
	/// <summary>
	/// Returning the concrete type lets foreach bind to this enumerator directly.
	/// </summary>
	public AnalogDataEnumerator GetEnumerator() {
		return new AnalogDataEnumerator(this);
	}
	
	// Type-safe enumerator
	/// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
	/// whenever the collection is modified. This has been done for changes in the size of the
	/// collection but not when one of the elements of the collection is modified as it is a bit
	/// tricky to detect unmanaged code that modifies the collection under our feet.
	public sealed class AnalogDataEnumerator : System.Collections.IEnumerator, IEnumerator<KeyValuePair<int, Percent>> {
		/// <summary>
		/// Key snapshot taken at construction; MoveNext walks it by index.
		/// </summary>
		private AnalogData collectionRef;
		private IList<int> keyCollection;
		private int currentIndex;
		private object currentObject;
		/// <summary>
		/// Count at construction; MoveNext and Reset compare against it to detect a change in size.
		/// </summary>
		private int currentSize;
	
		public AnalogDataEnumerator(AnalogData collection) {
			collectionRef = collection;
			keyCollection = new List<int>(collection.Keys);
			currentIndex = -1;
			currentObject = null;
			currentSize = collectionRef.Count;
		}
	
		// Type-safe iterator Current
		public KeyValuePair<int, Percent> Current {
			get {
				if (currentIndex == -1)
					throw new InvalidOperationException("Enumeration not started.");
				if (currentIndex > currentSize - 1)
					throw new InvalidOperationException("Enumeration finished.");
				if (currentObject == null)
					throw new InvalidOperationException("Collection modified.");
				return (KeyValuePair<int, Percent>)currentObject;
			}
		}
	
		// Type-unsafe IEnumerator.Current
		object IEnumerator.Current {
			get {
				return Current;
			}
		}
	
		/// <summary>
		/// Advances only while keys remain and the size still equals the size at construction. For
		/// example, an enumerator built over 2 entries returns false once a third entry is added,
		/// and it clears currentObject. Values are read live, so a value replaced under the same
		/// key is returned as it is now.
		/// </summary>
		public bool MoveNext() {
			int size = collectionRef.Count;
			bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
			if (moveOkay) {
				currentIndex++;
				int currentKey = keyCollection[currentIndex];
				currentObject = new KeyValuePair<int, Percent>(currentKey, collectionRef[currentKey]);
			} else {
				currentObject = null;
			}
			return moveOkay;
		}
	
		/// <summary>
		/// The position is reset before the size check, so it is back at the start even when the
		/// exception is thrown.
		/// </summary>
		public void Reset() {
			currentIndex = -1;
			currentObject = null;
			if (collectionRef.Count != currentSize) {
				throw new InvalidOperationException("Collection modified.");
			}
		}
		
		/// <summary>
		/// Holds no native resource; it only drops the position.
		/// </summary>
		public void Dispose() {
			currentIndex = -1;
			currentObject = null;
		}
	}
	

  /// <summary>
  /// Creates an empty native map owned by this wrapper.
  /// </summary>
  public AnalogData() : this(iMSNETlibPINVOKE.new_AnalogData__SWIG_0(), true) {
  }

  public AnalogData(AnalogData other) : this(iMSNETlibPINVOKE.new_AnalogData__SWIG_1(AnalogData.getCPtr(other)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    return iMSNETlibPINVOKE.AnalogData_size(swigCPtr);
  }

  private bool empty() {
    return iMSNETlibPINVOKE.AnalogData_empty(swigCPtr);
  }

  public void Clear() {
    iMSNETlibPINVOKE.AnalogData_Clear(swigCPtr);
  }

  /// <summary>
  /// The returned Percent does not own its native memory.
  /// </summary>
  private Percent getitem(int key) {
    Percent ret = new Percent(iMSNETlibPINVOKE.AnalogData_getitem(swigCPtr, key), false);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null x reaches the native side as a zero pointer through Percent.getCPtr.
  /// </summary>
  private void setitem(int key, Percent x) {
    iMSNETlibPINVOKE.AnalogData_setitem(swigCPtr, key, Percent.getCPtr(x));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(int key) {
    return iMSNETlibPINVOKE.AnalogData_ContainsKey(swigCPtr, key);
  }

  public void Add(int key, Percent value) {
    iMSNETlibPINVOKE.AnalogData_Add(swigCPtr, key, Percent.getCPtr(value));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(int key) {
    return iMSNETlibPINVOKE.AnalogData_Remove(swigCPtr, key);
  }

  /// <summary>
  /// The iterator must be released with destroy_iterator after use, as Keys does.
  /// </summary>
  private IntPtr create_iterator_begin() {
    return iMSNETlibPINVOKE.AnalogData_create_iterator_begin(swigCPtr);
  }

  private int get_next_key(IntPtr swigiterator) {
    return iMSNETlibPINVOKE.AnalogData_get_next_key(swigCPtr, swigiterator);
  }

  private void destroy_iterator(IntPtr swigiterator) {
    iMSNETlibPINVOKE.AnalogData_destroy_iterator(swigCPtr, swigiterator);
  }

}

}
