/*
 * Wraps native image-table entries, a read-only view of an image table, controller details and
 * images as .NET objects that hold a handle to a native object and call through iMSNETlibPINVOKE.
 * Each wrapper keeps its handle together with a flag saying whether it owns the native object.
 * Dispose or the finalizer deletes the native object only when that flag is set, and swigRelease
 * hands ownership to the caller instead. ImageTableViewer returns entries by index or through an
 * enumerator, and each fetch builds a new owned ImageTableEntry copy. After a native call that can
 * fail, a pending native exception is rethrown in .NET.
 */
namespace iMS
{

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Read-only description of one image-table entry; every property is read live from the native
/// object, so nothing is cached on the .NET side.
/// </summary>
public class ImageTableEntry : IDisposable {
  /// <summary>
  /// Handle to the native entry, zeroed by Dispose so that later disposals do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; false for borrowed objects, which
  /// Dispose leaves alone.
  /// </summary>
  protected bool swigCMemOwn;

  internal ImageTableEntry(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer rather than a
  /// NullReferenceException being raised here.
  /// </summary>
  internal static HandleRef getCPtr(ImageTableEntry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller: the flag is cleared before Dispose, so Dispose only zeroes
  /// the handle and the native object survives. Throws if this wrapper never owned it, because two
  /// owners would each delete it.
  /// </summary>
  internal static HandleRef swigRelease(ImageTableEntry obj) {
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
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~ImageTableEntry() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking makes concurrent Dispose calls delete the native object at most once; the
    // zero-handle test makes repeated calls harmless.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete call keeps a re-entrant or later call from
          // deleting the object again.
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImageTableEntry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
            // Address is padded to at least six hex digits and Format to at least two, so Address
            // 0x1A2B prints as "0x001A2B" and Format 5 as "0x05"; wider values print in full. Each
            // property here makes its own native call.
            return "Image id: " + Handle.ToString() + " Addr: " +
                            String.Format("0x{0:X6}", Address) +
                            " Points: " + NPts.ToString() +
                            " ByteLength: " + Size.ToString() +
                            " Format Code: " + String.Format("0x{0:X2}", Format) +
                            GetUUID.ToString();
    }

  public ImageTableEntry() : this(iMSNETlibPINVOKE.new_ImageTableEntry__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the Guid into a native UUID one byte at a time for indices 0 through 15.
  /// Guid.ToByteArray stores the first three fields little-endian, and GetUUID rebuilds the Guid
  /// with the same byte order, so the round trip returns an equal Guid.
  /// </summary>
  private static IntPtr SwigConstructImageTableEntry(int handle, uint address, int n_pts, int size, uint fmt, Guid uuid, string name) {
    UUID swigConv_uuid = new UUID();
    byte[] swigArray_uuid = uuid.ToByteArray();
    for (uint swigForLoop_uuid = 0 ; swigForLoop_uuid < 16 ; swigForLoop_uuid++ )
      swigConv_uuid.set(swigForLoop_uuid, swigArray_uuid[swigForLoop_uuid]);
    return iMSNETlibPINVOKE.new_ImageTableEntry__SWIG_1(handle, address, n_pts, size, fmt, UUID.getCPtr(swigConv_uuid), name);
  }

  /// <summary>
  /// The pending-exception check runs after the native object exists and is owned, so if it throws,
  /// the finalizer is left to delete that object.
  /// </summary>
  public ImageTableEntry(int handle, uint address, int n_pts, int size, uint fmt, Guid uuid, string name) : this(SwigConstructImageTableEntry(handle, address, n_pts, size, fmt, uuid, name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the entry from a handle and a byte vector; the native side decides how the bytes are
  /// read.
  /// </summary>
  public ImageTableEntry(int handle, ByteVector arg1) : this(iMSNETlibPINVOKE.new_ImageTableEntry__SWIG_2(handle, ByteVector.getCPtr(arg1)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor; the copy is owned separately, so disposing either wrapper leaves the other
  /// valid.
  /// </summary>
  public ImageTableEntry(ImageTableEntry arg0) : this(iMSNETlibPINVOKE.new_ImageTableEntry__SWIG_3(ImageTableEntry.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

    public int Handle { 
    get {
      return iMSNETlibPINVOKE.ImageTableEntry_Handle_get(swigCPtr);
    } 
  }
  
    public uint Address {
    get {
      return iMSNETlibPINVOKE.ImageTableEntry_Address_get(swigCPtr);
    } 
  }
  
    public int NPts {
    get {
      return iMSNETlibPINVOKE.ImageTableEntry_NPts_get(swigCPtr);
    } 
  }
  
    public int Size {
    get {
      return iMSNETlibPINVOKE.ImageTableEntry_Size_get(swigCPtr);
    } 
  }
  
    public uint Format {
    get {
      return iMSNETlibPINVOKE.ImageTableEntry_Format_get(swigCPtr);
    } 
  }
  
    public Guid GetUUID {
    get {
      IntPtr cPtr = iMSNETlibPINVOKE.ImageTableEntry_GetUUID_get(swigCPtr);
      // The native UUID is borrowed (not owned), so this temporary wrapper never deletes it.
      UUID swigConv_GetUUID = new UUID(cPtr, false);
      byte[] swigArray_GetUUID = new byte[16];
      for (uint i = 0; i < 16; i++)
        swigArray_GetUUID[i] = swigConv_GetUUID.get(i);
      // A null native pointer gives Guid.Empty; otherwise the 16 bytes read above form the Guid.
      return (cPtr == IntPtr.Zero) ? Guid.Empty : new System.Guid(swigArray_GetUUID);
    } 
  }
  
    public string Name {
    get {
      return iMSNETlibPINVOKE.ImageTableEntry_Name_get(swigCPtr);
    } 
  }
  
}

/// <summary>
/// Read-only, list-like view of a system's image table. Count asks the native side on every call,
/// and the indexer returns a fresh copy each time. Every entry obtained here is a separately owned
/// object that the caller should dispose.
/// </summary>
public class ImageTableViewer : IDisposable, IEnumerable {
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
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_ImageTableViewer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// Reported as not fixed-size because entries can be removed with Erase, even though the
    /// indexer has no setter.
    /// </summary>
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
  
    /// <summary>
    /// Each read makes a new native copy, so viewer[0] read twice gives two distinct objects.
    /// </summary>
    public ImageTableEntry this[int index] {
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

  /// <summary>
  /// Checks the arguments before copying. Example: with Count 4, index 2 and count 3 fail because
  /// 2+3 &gt; 4, and nothing is copied. Each element is fetched through getitemcopy, so the array
  /// receives owned copies.
  /// </summary>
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

  /// <summary>
  /// The non-generic interface method returns the same enumerator type as the public GetEnumerator.
  /// </summary>
  System.Collections.IEnumerator IEnumerable.GetEnumerator() {
    return new ImageTableViewerEnumerator(this);
  }

  public ImageTableViewerEnumerator GetEnumerator() {
    return new ImageTableViewerEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ImageTableViewerEnumerator : IEnumerator, 
      IEnumerator<ImageTableEntry>
  {
    /// <summary>
    /// The viewer being walked; the enumerator reads through it and never disposes it.
    /// </summary>
    private ImageTableViewer collectionRef;
    /// <summary>
    /// -1 before the first MoveNext; after a failed MoveNext it stays on the last index that
    /// succeeded.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// The entry fetched by the last successful MoveNext, or null after a failed MoveNext or a
    /// Reset.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Entry count recorded at creation; MoveNext and Reset compare against it to detect a change
    /// in size.
    /// </summary>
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
        // Current throws before the first MoveNext, and it also throws after any MoveNext that
        // returned false, because currentObject is null then.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ImageTableEntry)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    private System.Collections.IEnumerator GetEnumerator() {
        return this;
    }

    /// <summary>
    /// Stops if the table's size differs from the recorded size or the next index is past the end.
    /// Example: with 3 entries, the fourth call finds 3 &lt; 3 false, so currentIndex stays 2,
    /// currentObject becomes null and false is returned. Every successful step makes one native
    /// copy.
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
    /// The state is cleared before the size check, so even when this throws, the enumerator is back
    /// at its start.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// The entry last returned is not disposed here; whoever took it from Current owns it.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

/// <summary>
/// Wraps the returned pointer as owned, so the caller's Dispose or the finalizer deletes the copy.
/// If the pending-exception check throws, that wrapper is left to the finalizer.
/// </summary>
public ImageTableEntry getitemcopy(int index) {
    ImageTableEntry ret = new ImageTableEntry(iMSNETlibPINVOKE.ImageTableViewer_getitemcopy(swigCPtr, index), true);
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The viewer owns only its own native object; the passed system wrapper is not disposed here.
  /// </summary>
  public ImageTableViewer(IMSSystem ims) : this(iMSNETlibPINVOKE.new_ImageTableViewer(IMSSystem.getCPtr(ims)), true) {
  }

  public int Entries() {
    return iMSNETlibPINVOKE.ImageTableViewer_Entries(swigCPtr);
  }

  /// <summary>
  /// Removes by index; the bool comes straight from the native call, and no pending-exception check
  /// follows it.
  /// </summary>
  public bool Erase(uint idx) {
    return iMSNETlibPINVOKE.ImageTableViewer_Erase__SWIG_0(swigCPtr, idx);
  }

  /// <summary>
  /// Removes the entry matching ite; a null ite is passed on as a null pointer.
  /// </summary>
  public bool Erase(ImageTableEntry ite) {
    bool ret = iMSNETlibPINVOKE.ImageTableViewer_Erase__SWIG_1(swigCPtr, ImageTableEntry.getCPtr(ite));
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Wraps a controller. GetCap returns an owned object, while GetVersion, ImgTable and Interfaces
/// wrap pointers without ownership, so disposing those wrappers never frees the native data they
/// point to.
/// </summary>
public class IMSController : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IMSController(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMSController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IMSController obj) {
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

  ~IMSController() {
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
          iMSNETlibPINVOKE.delete_IMSController(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The capabilities object is owned by the caller and deleted when it is disposed.
  /// </summary>
  public IMSControllerCapabilities GetCap() {
    return new IMSControllerCapabilities(iMSNETlibPINVOKE.IMSController_GetCap(swigCPtr), true);
  }

  public string Description() {
    return iMSNETlibPINVOKE.IMSController_Description(swigCPtr);
  }

  public string Model() {
    return iMSNETlibPINVOKE.IMSController_Model(swigCPtr);
  }

  public FWVersion GetVersion() {
    // Borrowed pointer: the wrapper does not delete the version object.
    FWVersion ret = new FWVersion(iMSNETlibPINVOKE.IMSController_GetVersion(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_ImageTable ImgTable() {
    // Borrowed pointer to the image table, with the same ownership rule as GetVersion.
    SWIGTYPE_p_ImageTable ret = new SWIGTYPE_p_ImageTable(iMSNETlibPINVOKE.IMSController_ImgTable(swigCPtr), false);
    return ret;
  }

  public bool IsValid() {
    return iMSNETlibPINVOKE.IMSController_IsValid(swigCPtr);
  }

  public StringList Interfaces() {
    // Borrowed string list; it stays under the control of the native side.
    StringList ret = new StringList(iMSNETlibPINVOKE.IMSController_Interfaces(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native controller; IsValid reports on it from the native side.
  /// </summary>
  public IMSController() : this(iMSNETlibPINVOKE.new_IMSController(), true) {
  }

}


/// <summary>
/// Read-only capability values. Each getter reads the native object on every access, so nothing is
/// cached.
/// </summary>
public class IMSControllerCapabilities : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IMSControllerCapabilities(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMSControllerCapabilities obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IMSControllerCapabilities obj) {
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

  ~IMSControllerCapabilities() {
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
          iMSNETlibPINVOKE.delete_IMSControllerCapabilities(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    public int nSynthInterfaces {
    get {
      return iMSNETlibPINVOKE.IMSControllerCapabilities_nSynthInterfaces_get(swigCPtr);
    } 
  }
  
    public bool FastImageTransfer {
    get {
      return iMSNETlibPINVOKE.IMSControllerCapabilities_FastImageTransfer_get(swigCPtr);
    } 
  }
  
    public int MaxImageSize {
    get {
      return iMSNETlibPINVOKE.IMSControllerCapabilities_MaxImageSize_get(swigCPtr);
    } 
  }
  
    public bool SimultaneousPlayback {
    get {
      return iMSNETlibPINVOKE.IMSControllerCapabilities_SimultaneousPlayback_get(swigCPtr);
    } 
  }
  
    public double MaxImageRate {
    get {
      return iMSNETlibPINVOKE.IMSControllerCapabilities_MaxImageRate_get(swigCPtr);
    } 
  }
  
    public bool RemoteUpgrade {
    get {
      return iMSNETlibPINVOKE.IMSControllerCapabilities_RemoteUpgrade_get(swigCPtr);
    } 
  }
  
  public IMSControllerCapabilities() : this(iMSNETlibPINVOKE.new_IMSControllerCapabilities(), true) {
  }
}

/// <summary>
/// Image wrapper built on DequeBase_ImagePoint. It keeps its own handle to the derived native
/// object and shares the base class's ownership flag.
/// </summary>
public class iMSImage : DequeBase_ImagePoint {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this class keeps the derived pointer. Both use the
  /// same swigCMemOwn field, so one flag governs the single native object.
  /// </summary>
  internal iMSImage(IntPtr cPtr, bool cMemoryOwn) : base(iMSNETlibPINVOKE.iMSImage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(iMSImage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(iMSImage obj) {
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
  /// Deletes through the derived handle, then lets the base clear its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared flag here means base.Dispose sees it false and only zeroes its
        // handle, so the native image is deleted once rather than twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          iMSNETlibPINVOKE.delete_iMSImage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this class had a live handle, so the base handle is always zeroed.
      base.Dispose(disposing);
    }
  }

  public iMSImage(string name) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_0(name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public iMSImage() : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_1(), true) {
  }

  /// <summary>
  /// nPts points are each made from pt; the overloads below also accept a clock Frequency or an int
  /// divide, and the name is optional.
  /// </summary>
  public iMSImage(uint nPts, ImagePoint pt, string name) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_2(nPts, ImagePoint.getCPtr(pt), name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public iMSImage(uint nPts, ImagePoint pt) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_3(nPts, ImagePoint.getCPtr(pt)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public iMSImage(uint nPts, ImagePoint pt, Frequency f, string name) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_4(nPts, ImagePoint.getCPtr(pt), Frequency.getCPtr(f), name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public iMSImage(uint nPts, ImagePoint pt, Frequency f) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_5(nPts, ImagePoint.getCPtr(pt), Frequency.getCPtr(f)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public iMSImage(uint nPts, ImagePoint pt, int div, string name) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_6(nPts, ImagePoint.getCPtr(pt), div, name), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  public iMSImage(uint nPts, ImagePoint pt, int div) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_7(nPts, ImagePoint.getCPtr(pt), div), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor; the new wrapper owns its own native copy.
  /// </summary>
  public iMSImage(iMSImage arg0) : this(iMSNETlibPINVOKE.new_iMSImage__SWIG_8(iMSImage.getCPtr(arg0)), true) {
    if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
  }

    public Frequency ClockRate {
    set {
      // Passes the Frequency handle; a null value becomes a null pointer, and any failure on the
      // native side comes back through the pending-exception check.
      iMSNETlibPINVOKE.iMSImage_ClockRate_set(swigCPtr, Frequency.getCPtr(value));
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Returned Frequency is borrowed from the image, so disposing it does not free the image's
      // clock value.
      Frequency ret = new Frequency(iMSNETlibPINVOKE.iMSImage_ClockRate_get(swigCPtr), false);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
    /// <summary>
    /// Plain int read and write on the native side, with no pending-exception check on either path.
    /// </summary>
    public int ExtClockDivide {
    set {
      iMSNETlibPINVOKE.iMSImage_ExtClockDivide_set(swigCPtr, value);
    } 
    get {
      return iMSNETlibPINVOKE.iMSImage_ExtClockDivide_get(swigCPtr);
    } 
  }
  
    /// <summary>
    /// Setter and getter both check for a pending native exception after the call.
    /// </summary>
    public string Description {
    set {
      iMSNETlibPINVOKE.iMSImage_Description_set(swigCPtr, value);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = iMSNETlibPINVOKE.iMSImage_Description_get(swigCPtr);
      if (iMSNETlibPINVOKE.SWIGPendingException.Pending) throw iMSNETlibPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
}
}
