namespace iMS
{

using System;
using System.Runtime.InteropServices;

public class ImageTableViewer : IDisposable, System.Collections.IEnumerable
    {
      public sealed class ImageTableViewerEnumerator : System.Collections.IEnumerator
#if !SWIG_DOTNET_1
    , System.Collections.Generic.IEnumerator<ImageTableEntry>
#endif
      {
        private ImageTableViewer collectionRef;
        private int currentIndex;
        private object currentObject;
        private int currentSize;
      
        public ImageTableViewerEnumerator(ImageTableViewer collection) {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
        }

        // Type-safe iterator Current
        public ImageTableEntry Current {
          get {
            if (currentIndex == -1)
              throw new InvalidOperationException("Enumeration not started.");
            if (currentIndex > currentSize - 1)
              throw new InvalidOperationException("Enumeration finished.");
            if (currentObject == null)
              throw new InvalidOperationException("Collection modified.");
            return (ImageTableEntry)currentObject;
          }
        }

        System.Collections.IEnumerator GetEnumerator() {
            return this;
        }

        // Type-unsafe IEnumerator.Current
        object System.Collections.IEnumerator.Current {
          get {
            return Current;
          }
        }
      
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

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ImageTableViewer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImageTableViewer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ImageTableViewer obj) {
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

  ~ImageTableViewer() {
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
          iMSNETlibPINVOKE.delete_ImageTableViewer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return true;
    }
  }

  public ImageTableEntry this[int index]  {
    get {
      return getitemcopy(index);
    }
  }

  public int Count {
    get {
      return Entries();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(ImageTableEntry[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ImageTableEntry[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, ImageTableEntry[] array, int arrayIndex, int count)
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
    return new ImageTableViewerEnumerator(this);
  }

  public ImageTableViewerEnumerator GetEnumerator() {
    return new ImageTableViewerEnumerator(this);
  }

  public ImageTableEntry getitemcopy(int index) {
    ImageTableEntry ret = new ImageTableEntry(iMSNETlibPINVOKE.ImageTableViewer_getitemcopy(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ImageTableViewer(IMSSystem ims) : this(iMSNETlibPINVOKE.new_ImageTableViewer(IMSSystem.getCPtr(ims)), true) {
  }

  public int Entries() {
    int ret = iMSNETlibPINVOKE.ImageTableViewer_Entries(swigCPtr);
    return ret;
  }

  public bool Erase(uint idx) {
    bool ret = iMSNETlibPINVOKE.ImageTableViewer_Erase__SWIG_0(swigCPtr, idx);
    return ret;
  }

  public bool Erase(ImageTableEntry ite) {
    bool ret = iMSNETlibPINVOKE.ImageTableViewer_Erase__SWIG_1(swigCPtr, ImageTableEntry.getCPtr(ite));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
