/*
 * Declares every native entry point of the iMSNETlib library that the wrapper classes call, plus
 * the machinery that turns native errors into .NET exceptions. A wrapper such as StringVector
 * passes its HandleRef as the first argument, creates objects through new_ entries and frees them
 * through delete_ entries. Errors flow back another way: at type initialization, three callbacks
 * are registered with the library, each callback parks an exception in a per-thread slot, and
 * after a call the wrapper checks SWIGPendingException.Pending and throws what Retrieve returns.
 * Object results come back as raw IntPtr, and the caller must wrap them.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

/// <summary>
/// A top-level class without an access modifier is internal, so only wrappers in this assembly can
/// reach these raw entry points; outside code goes through the wrapper classes.
/// </summary>
class iMSNETlibPINVOKE {

  /// <summary>
  /// Its instance holds no data. Creating it runs the static constructor, which registers the three
  /// delegates with the native library.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// The two callback shapes: a message alone for general errors, and a message plus a parameter
    /// name for argument errors. Native code calls them through function pointers marshaled from
    /// these delegates.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Static fields keep the three delegates reachable for the life of the process. Native code
    /// holds only function pointers, which do not keep a delegate alive, and a collected delegate
    /// would leave the library calling into freed code.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Called exactly once, from the static constructor below; native code learns the three
    /// function pointers only here.
    /// </summary>
    [DllImport("iMSNETlib")]
    public static extern void SWIGRegisterExceptionCallbacks_iMSNETlib(ExceptionDelegate applicationDelegate, ExceptionArgumentDelegate argumentNullDelegate, ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Retrieve clears any exception already pending on this thread and nests it as the inner
    /// exception. Set below therefore never finds a full slot, and the earlier error survives as
    /// the cause of the new one.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException has no constructor that takes both a parameter name and an inner
    /// exception, so an earlier pending error survives only as text. Example: the message "value is
    /// null" with an earlier message "bad index" becomes "value is null Inner Exception: bad
    /// index".
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// Same handling for out-of-range arguments, for the same reason: the
    /// ArgumentOutOfRangeException constructor that takes a parameter name accepts no inner
    /// exception.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// A static constructor runs once per type before first use, so registration happens exactly
    /// once, however many wrappers or threads exist.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_iMSNETlib(applicationDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Field initializers run during the outer class's type initialization, so this line ensures the
  /// callbacks are registered before any native entry below can raise an error through them.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// One exception slot per thread. Callers must follow one rule: after a native call that can
  /// fail, test Pending, and if it is true, throw Retrieve(). An exception left unretrieved makes
  /// the next Set on the same thread throw instead.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread sees its own pendingException, so an error raised during one thread's call is
    /// never thrown on another thread. The null initializer runs for the first thread only; other
    /// threads start at null anyway, the default for the field's type.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// Shared by all threads: the number of slots currently filled. Pending and Retrieve read it
    /// without the lock as a cheap first test, so the usual no-error case never touches the
    /// thread-static field. Increments and decrements take exceptionsLock, so updates from
    /// different threads are not lost.
    /// </summary>
    private static int numExceptionsPending = 0;
    private static object exceptionsLock = new object();

    /// <summary>
    /// True only when the shared count is nonzero and this thread's own slot is filled. Example:
    /// thread A holds one pending exception, so the count is 1; thread B's Pending sees 1, finds
    /// its own slot null, and returns false.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// A full slot means an earlier native error was never thrown. Rather than overwrite it, Set
    /// throws an ApplicationException whose text includes the earlier exception and whose inner
    /// exception is the new one. Otherwise the slot is filled before the count goes up.
    /// </summary>
    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null when nothing is pending. The count goes down only when a slot is actually
    /// emptied, so it stays equal to the number of filled slots across all threads.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Under C# rules, a class with an explicit static constructor is initialized just before the
  /// first access to any of its static members. The first extern call below therefore runs the
  /// swigExceptionHelper initializer first, which registers the callbacks.
  /// </summary>
  static iMSNETlibPINVOKE() {
  }

  /// <summary>
  /// No CharSet or CallingConvention is given, so every entry uses the defaults: strings use the
  /// Ansi setting, bool crosses as a 4-byte Win32 BOOL, and the platform's default calling
  /// convention applies. This entry takes no handle and returns an object pointer, which must be
  /// wrapped before use.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr AODeviceList_GetList();

  /// <summary>
  /// The first HandleRef in each accessor is the object being read, the argument that the MHz,
  /// StringVector and SweepTone wrappers fill with their own swigCPtr. HandleRef keeps that wrapper
  /// reachable until the call returns, so its finalizer cannot delete the native object in the
  /// middle of the call.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr AODevice_CentreFrequency_get(HandleRef jarg1);

  /// <summary>
  /// A __SWIG_n suffix marks one of several overloads of the same native member, each with its own
  /// entry point. Here, __SWIG_0 takes only the device and __SWIG_1 adds a second handle. The same
  /// scheme runs through the whole class.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr AODevice_ExternalBragg__SWIG_0(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr AODevice_ExternalBragg__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern double AODevice_GeomConstant_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr AODevice_GetCompensationFunction__SWIG_0(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr AODevice_GetCompensationFunction__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr AODevice_Material_get(HandleRef jarg1);

  /// <summary>
  /// For a string result, the marshaler builds a new managed string and then frees the native
  /// buffer with the task-memory allocator (CoTaskMemFree on Windows), so each call returns an
  /// independent .NET string.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern string AODevice_Model_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr AODevice_OperatingWavelength_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr AODevice_SweepBW_get(HandleRef jarg1);

  /// <summary>
  /// AnalogDataStr behaves as a map keyed by string: Add and setitem take a key and a value handle,
  /// getitem returns the value as an IntPtr, and ContainsKey and Remove report their result as a
  /// bool.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void AnalogDataStr_Add(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void AnalogDataStr_Clear(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool AnalogDataStr_ContainsKey(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool AnalogDataStr_Remove(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Enumeration uses an opaque cursor: the IntPtr returned by create_iterator_begin is the second
  /// argument that get_next_key and destroy_iterator take. Because it is a raw IntPtr, nothing on
  /// the managed side ever frees it, so every cursor obtained must be handed to destroy_iterator
  /// once.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr AnalogDataStr_create_iterator_begin(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void AnalogDataStr_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool AnalogDataStr_empty(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string AnalogDataStr_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr AnalogDataStr_getitem(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern void AnalogDataStr_setitem(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern uint AnalogDataStr_size(HandleRef jarg1);

  /// <summary>
  /// AnalogData repeats the AnalogDataStr entries with an int key, so get_next_key returns an int
  /// here; the cursor rules above apply unchanged.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void AnalogData_Add(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void AnalogData_Clear(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool AnalogData_ContainsKey(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool AnalogData_Remove(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr AnalogData_create_iterator_begin(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void AnalogData_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool AnalogData_empty(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int AnalogData_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr AnalogData_getitem(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void AnalogData_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern uint AnalogData_size(HandleRef jarg1);

  /// <summary>
  /// ByteVector has the same operation set as StringVector, with byte in place of string. The
  /// StringVector wrapper shows how these are called: int indexes, a uint size, and a
  /// pending-exception check after every call except Clear, size, the whole-vector Reverse, the
  /// empty constructor and the delete.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void ByteVector_Add(HandleRef jarg1, byte jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ByteVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ByteVector_Clear(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool ByteVector_Contains(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// GetRange and Repeat return new containers as IntPtr. StringVector wraps such a result as owned
  /// and turns a zero pointer into null.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr ByteVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern int ByteVector_IndexOf(HandleRef jarg1, byte jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ByteVector_Insert(HandleRef jarg1, int jarg2, byte jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ByteVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool ByteVector_Remove(HandleRef jarg1, byte jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ByteVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ByteVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ByteVector_Repeat(byte jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ByteVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ByteVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ByteVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// getitem and getitemcopy both return the byte itself, so C# receives a plain value either way.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern byte ByteVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern byte ByteVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ByteVector_setitem(HandleRef jarg1, int jarg2, byte jarg3);

  /// <summary>
  /// size returns a uint; an IList-style Count has to narrow it to int, as StringVector.Count does
  /// with a cast.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern uint ByteVector_size(HandleRef jarg1);

  /// <summary>
  /// CS_ETH: Ident returns a string; addr, gw and mask each have a string get and set pair; dhcp
  /// crosses as a bool.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern string CS_ETH_Ident(HandleRef jarg1);

  /// <summary>
  /// Upcasts take and return a raw IntPtr rather than a HandleRef, because they run inside a
  /// constructor initializer before any wrapper object exists, as MHz's internal constructor shows.
  /// Under C++ multiple inheritance, a base pointer can have a different address from the derived
  /// pointer, so the result cannot stand in for the input.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr CS_ETH_SWIGUpcast(IntPtr jarg1);

  [DllImport("iMSNETlib")]
  public static extern string CS_ETH_addr_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void CS_ETH_addr_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool CS_ETH_dhcp_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void CS_ETH_dhcp_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// This director_connect takes only the object handle, unlike IEventHandler_director_connect,
  /// SequenceEntry_director_connect and the other forms that also pass managed delegates.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void CS_ETH_director_connect(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string CS_ETH_gw_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void CS_ETH_gw_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern string CS_ETH_mask_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void CS_ETH_mask_set(HandleRef jarg1, string jarg2);

  /// <summary>
  /// CS_RS422: baud is a uint; databits, parity and stopbits cross as int, the same form SweepTone
  /// uses for its enums.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern string CS_RS422_Ident(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr CS_RS422_SWIGUpcast(IntPtr jarg1);

  [DllImport("iMSNETlib")]
  public static extern uint CS_RS422_baud_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void CS_RS422_baud_set(HandleRef jarg1, uint jarg2);

  [DllImport("iMSNETlib")]
  public static extern int CS_RS422_databits_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void CS_RS422_databits_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void CS_RS422_director_connect(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int CS_RS422_parity_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void CS_RS422_parity_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int CS_RS422_stopbits_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void CS_RS422_stopbits_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ClockGenConfiguration mixes bool flags (AlwaysOn, GenerateTrigger), int polarity fields, and
  /// object fields (ClockFreq, DutyCycle, OscPhase). The object fields are read as IntPtr and
  /// written by handle, so setting one takes an existing wrapper object rather than a bare number.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool ClockGenConfiguration_AlwaysOn_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ClockGenConfiguration_AlwaysOn_set(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ClockGenConfiguration_ClockFreq_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ClockGenConfiguration_ClockFreq_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern int ClockGenConfiguration_ClockPolarity_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ClockGenConfiguration_ClockPolarity_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ClockGenConfiguration_DutyCycle_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ClockGenConfiguration_DutyCycle_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ClockGenConfiguration_GenerateTrigger_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ClockGenConfiguration_GenerateTrigger_set(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ClockGenConfiguration_OscPhase_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ClockGenConfiguration_OscPhase_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern int ClockGenConfiguration_TriggerPolarity_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ClockGenConfiguration_TriggerPolarity_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Apart from these two upcasts, CompensationFunctionList and CompensationFunction have only new_
  /// and delete_ entries in this class.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr CompensationFunctionList_SWIGUpcast(IntPtr jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr CompensationFunction_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// CompensationPoint: Amplitude and Phase are objects and go by handle; SyncAnlg is a double and
  /// SyncDig a uint, both passed by value.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr CompensationPoint_Amplitude_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void CompensationPoint_Amplitude_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr CompensationPoint_Phase_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void CompensationPoint_Phase_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern double CompensationPoint_SyncAnlg_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void CompensationPoint_SyncAnlg_set(HandleRef jarg1, double jarg2);

  [DllImport("iMSNETlib")]
  public static extern uint CompensationPoint_SyncDig_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void CompensationPoint_SyncDig_set(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// CompensationTableImporter is built from a single string and afterwards only queried.
  /// RetrieveGlobalLUT needs just the importer, while RetrieveChannelLUT takes one more handle.
  /// Both return object pointers.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int CompensationTableImporter_Channels(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool CompensationTableImporter_IsGlobal(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool CompensationTableImporter_IsValid(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr CompensationTableImporter_LowerFrequency_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr CompensationTableImporter_RetrieveChannelLUT(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr CompensationTableImporter_RetrieveGlobalLUT(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int CompensationTableImporter_Size_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr CompensationTableImporter_UpperFrequency_get(HandleRef jarg1);

  /// <summary>
  /// FrequencyAt takes a uint index, where most collection entries take int. Casting an int to uint
  /// keeps its bits, so -1 would arrive as 4294967295.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr CompensationTable_FrequencyAt(HandleRef jarg1, uint jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr CompensationTable_LowerFrequency_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void CompensationTable_LowerFrequency_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr CompensationTable_SWIGUpcast(IntPtr jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr CompensationTable_UpperFrequency_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void CompensationTable_UpperFrequency_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ConnectionConfig: IncludeInScan is a bool; PortMask is an object, read as IntPtr and written
  /// by handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool ConnectionConfig_IncludeInScan_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ConnectionConfig_IncludeInScan_set(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ConnectionConfig_PortMask_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ConnectionConfig_PortMask_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ConnectionList: Config takes a string and returns an object pointer; Settings takes a string
  /// and a handle and returns nothing.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr ConnectionList_Config(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Find__SWIG_0 takes two strings and a handle, and Find__SWIG_1 only the two strings. Scan has a
  /// no-argument form, a string form, and a string-plus-handle form. All of these return object
  /// pointers.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr ConnectionList_Find__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, HandleRef jarg4);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ConnectionList_Find__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ConnectionList_Modules(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ConnectionList_Scan__SWIG_0(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ConnectionList_Scan__SWIG_1(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ConnectionList_Scan__SWIG_2(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ConnectionList_Settings(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Crystal: BraggAngle takes two handles and returns an object; RefractiveIndex takes one handle
  /// and returns a double; Type crosses as int; Description crosses as a string.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern double Crystal_AcousticVelocity_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr Crystal_BraggAngle(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern string Crystal_Description_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern double Crystal_RefractiveIndex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern int Crystal_Type_get(HandleRef jarg1);

  /// <summary>
  /// Degrees has the same getvalue/setvalue shape as MHz and Micrometre: a plain double in each
  /// direction.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern double Degrees_getvalue(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void Degrees_setvalue(HandleRef jarg1, double jarg2);

  /// <summary>
  /// First of four deque families with identical shapes (CompensationPoint, CompensationTable,
  /// ImagePoint, Image). Each has the StringVector-style list calls plus Equals, a UUID, a Name, a
  /// ModifiedTimeFormat string, and pops at both ends. Elements always cross as handles, never by
  /// value, so inserting passes an existing wrapper's pointer.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationPoint_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationPoint_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationPoint_Clear(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool DequeBase_CompensationPoint_Contains(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Equals compares two native containers and returns a bool; it is a separate native call from
  /// the .NET Equals that every wrapper inherits.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool DequeBase_CompensationPoint_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_CompensationPoint_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// GetUUID_get returns the UUID as an object pointer. The UUID entries further down read it one
  /// byte at a time with a uint index, or as text through __str__.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_CompensationPoint_GetUUID_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int DequeBase_CompensationPoint_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationPoint_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationPoint_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// ModifiedTimeFormat has only a get entry, while Name has both get and set, so of the two only
  /// Name can be changed from C#.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern string DequeBase_CompensationPoint_ModifiedTimeFormat_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string DequeBase_CompensationPoint_Name_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationPoint_Name_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool DequeBase_CompensationPoint_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationPoint_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationPoint_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Repeat takes a handle and an int count. StringVector_Repeat instead takes a string value and a
  /// count with no container, so here the handle sits where that value goes.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_CompensationPoint_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationPoint_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationPoint_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationPoint_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// For object elements, getitem and getitemcopy both return IntPtr. For comparison, the
  /// StringVector wrapper uses getitem in its indexer and getitemcopy in CopyTo.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_CompensationPoint_getitem(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_CompensationPoint_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// pop_back and pop_front return nothing, so a removed element is never handed back; read it
  /// first with getitem if it is needed. push_front adds an element by handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationPoint_pop_back(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationPoint_pop_front(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationPoint_push_front(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationPoint_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// size returns a uint, while the index and count arguments throughout the family are int.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern uint DequeBase_CompensationPoint_size(HandleRef jarg1);

  /// <summary>
  /// CompensationTable deque: the same entries and argument order as the CompensationPoint deque
  /// above, so the same index, count and handle rules apply.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationTable_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationTable_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationTable_Clear(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool DequeBase_CompensationTable_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool DequeBase_CompensationTable_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_CompensationTable_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_CompensationTable_GetUUID_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int DequeBase_CompensationTable_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationTable_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationTable_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern string DequeBase_CompensationTable_ModifiedTimeFormat_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string DequeBase_CompensationTable_Name_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationTable_Name_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool DequeBase_CompensationTable_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationTable_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationTable_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_CompensationTable_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationTable_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationTable_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationTable_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_CompensationTable_getitem(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_CompensationTable_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationTable_pop_back(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationTable_pop_front(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationTable_push_front(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_CompensationTable_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern uint DequeBase_CompensationTable_size(HandleRef jarg1);

  /// <summary>
  /// ImagePoint deque, with the same shape and rules as the two above.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void DequeBase_ImagePoint_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_ImagePoint_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_ImagePoint_Clear(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool DequeBase_ImagePoint_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool DequeBase_ImagePoint_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_ImagePoint_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_ImagePoint_GetUUID_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int DequeBase_ImagePoint_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_ImagePoint_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_ImagePoint_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern string DequeBase_ImagePoint_ModifiedTimeFormat_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string DequeBase_ImagePoint_Name_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_ImagePoint_Name_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool DequeBase_ImagePoint_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_ImagePoint_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_ImagePoint_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_ImagePoint_Repeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Reverse__SWIG_0 takes only the container; Reverse__SWIG_1 adds a start index and a count, the
  /// same pair StringVector.Reverse(index, count) passes through.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void DequeBase_ImagePoint_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_ImagePoint_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_ImagePoint_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_ImagePoint_getitem(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_ImagePoint_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_ImagePoint_pop_back(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_ImagePoint_pop_front(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_ImagePoint_push_front(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_ImagePoint_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern uint DequeBase_ImagePoint_size(HandleRef jarg1);

  /// <summary>
  /// Image deque, the last of the four; new_DequeBase_Image has five constructor forms further
  /// down.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void DequeBase_Image_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_Image_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_Image_Clear(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool DequeBase_Image_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool DequeBase_Image_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_Image_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_Image_GetUUID_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int DequeBase_Image_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_Image_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_Image_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern string DequeBase_Image_ModifiedTimeFormat_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string DequeBase_Image_Name_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_Image_Name_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool DequeBase_Image_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_Image_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_Image_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_Image_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_Image_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_Image_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_Image_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_Image_getitem(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr DequeBase_Image_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_Image_pop_back(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_Image_pop_front(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_Image_push_front(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void DequeBase_Image_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern uint DequeBase_Image_size(HandleRef jarg1);

  /// <summary>
  /// Subscribe and Unsubscribe take the same three arguments: the object, an int event selector,
  /// and a handler passed by handle. Only a pointer crosses, so nothing on the managed side ties
  /// the handler wrapper's lifetime to the subscription. The same pair recurs for ImageDownload,
  /// ImagePlayer, SequenceDownload, SequenceManager, SignalPath, SystemFunc, ToneBufferDownload and
  /// VCO.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void Diagnostics_DiagnosticsEventSubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void Diagnostics_DiagnosticsEventUnsubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Comes in a plain form and a Str form, the same naming split as AnalogData and AnalogDataStr;
  /// both return object pointers.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr Diagnostics_GetDiagnosticsData(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr Diagnostics_GetDiagnosticsDataStr(HandleRef jarg1);

  /// <summary>
  /// GetLoggedHours, GetTemperature and UpdateDiagnostics return only a bool; the calls themselves
  /// hand back no reading.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool Diagnostics_GetLoggedHours(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool Diagnostics_GetTemperature(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool Diagnostics_UpdateDiagnostics(HandleRef jarg1);

  /// <summary>
  /// FAP has separate native Equals and __ne__ entries, so inequality is its own native call rather
  /// than a negated Equals.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool FAP_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool FAP___ne__(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ampl, freq and phase are objects: each get returns an IntPtr and each set takes a handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr FAP_ampl_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void FAP_ampl_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr FAP_freq_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void FAP_freq_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr FAP_phase_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void FAP_phase_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// FWVersion exposes major, minor and revision as int getters, with no setters.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int FWVersion_major_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int FWVersion_minor_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int FWVersion_revision_get(HandleRef jarg1);

  /// <summary>
  /// ClearDefault, Delete, Execute and SetDefault each come in an int form (__SWIG_0) and a string
  /// form (__SWIG_1), so a stored entry can be named either way.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool FileSystemManager_ClearDefault__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool FileSystemManager_ClearDefault__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool FileSystemManager_Delete__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool FileSystemManager_Delete__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool FileSystemManager_Execute__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool FileSystemManager_Execute__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// FindSpace passes its uint by ref: native code receives the address of the caller's variable
  /// and can write a new value into it. C# requires that variable to be definitely assigned before
  /// the call.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool FileSystemManager_FindSpace(HandleRef jarg1, ref uint jarg2, HandleRef jarg3);

  /// <summary>
  /// Sanitize takes only the manager and reports a bool.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool FileSystemManager_Sanitize(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool FileSystemManager_SetDefault__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool FileSystemManager_SetDefault__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// FileSystemTableEntry has getters only: Address and Length as uint, IsDefault as bool, Name as
  /// string, and Type as int.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern uint FileSystemTableEntry_Address_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool FileSystemTableEntry_IsDefault_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern uint FileSystemTableEntry_Length_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string FileSystemTableEntry_Name_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int FileSystemTableEntry_Type_get(HandleRef jarg1);

  /// <summary>
  /// FileSystemTableViewer: Entries gives an int count and getitemcopy an entry at an int index, so
  /// a walk runs from 0 to Entries - 1; IsValid returns a bool.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int FileSystemTableViewer_Entries(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool FileSystemTableViewer_IsValid(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr FileSystemTableViewer_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// These act on a Frequency pointer; MHz's Value calls MHz_getvalue and MHz_setvalue on its own
  /// pointer instead.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern double Frequency_getvalue(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void Frequency_setvalue(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Takes only the handle, like the CS_ETH and CS_RS422 director_connect forms.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void IConnectionSettings_director_connect(HandleRef jarg1);

  /// <summary>
  /// Five EventActionSwigExplicitIEventHandler overloads, each with the same parameters as the
  /// EventAction overload of the same number: the handler, a second handle and an int, followed by
  /// nothing, one int, two ints, a double, or an int and a handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern void IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("iMSNETlib")]
  public static extern void IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("iMSNETlib")]
  public static extern void IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3, double jarg4);

  [DllImport("iMSNETlib")]
  public static extern void IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, HandleRef jarg5);

  [DllImport("iMSNETlib")]
  public static extern void IEventHandler_EventAction__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern void IEventHandler_EventAction__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("iMSNETlib")]
  public static extern void IEventHandler_EventAction__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("iMSNETlib")]
  public static extern void IEventHandler_EventAction__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3, double jarg4);

  [DllImport("iMSNETlib")]
  public static extern void IEventHandler_EventAction__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4, HandleRef jarg5);

  /// <summary>
  /// Passes five managed delegates whose types IEventHandler defines. Native code keeps only
  /// function pointers, so the delegate objects must stay reachable for as long as native code may
  /// call them; otherwise the garbage collector may reclaim them.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void IEventHandler_director_connect(HandleRef jarg1, IEventHandler.SwigDelegateIEventHandler_0 jarg2, IEventHandler.SwigDelegateIEventHandler_1 jarg3, IEventHandler.SwigDelegateIEventHandler_2 jarg4, IEventHandler.SwigDelegateIEventHandler_3 jarg5, IEventHandler.SwigDelegateIEventHandler_4 jarg6);

  /// <summary>
  /// IMSControllerCapabilities is read-only: FastImageTransfer, RemoteUpgrade and
  /// SimultaneousPlayback are bools, MaxImageRate is a double, and MaxImageSize and
  /// nSynthInterfaces are ints.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool IMSControllerCapabilities_FastImageTransfer_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern double IMSControllerCapabilities_MaxImageRate_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int IMSControllerCapabilities_MaxImageSize_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool IMSControllerCapabilities_RemoteUpgrade_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool IMSControllerCapabilities_SimultaneousPlayback_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int IMSControllerCapabilities_nSynthInterfaces_get(HandleRef jarg1);

  /// <summary>
  /// IMSController: Description and Model are strings; GetCap, GetVersion, ImgTable and Interfaces
  /// return object pointers; IsValid returns a bool.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern string IMSController_Description(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr IMSController_GetCap(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr IMSController_GetVersion(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr IMSController_ImgTable(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr IMSController_Interfaces(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool IMSController_IsValid(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string IMSController_Model(HandleRef jarg1);

  /// <summary>
  /// IMSList_size returns an int, unlike the uint size of the vector, deque and list families, so
  /// it needs no narrowing.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr IMSList_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int IMSList_size(HandleRef jarg1);

  /// <summary>
  /// IMSSystem: Connect and Disconnect return nothing; Open_get is a bool, ConnPort_get a string,
  /// and Ctlr_get returns an object pointer.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern string IMSSystem_ConnPort_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void IMSSystem_Connect(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr IMSSystem_Ctlr_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void IMSSystem_Disconnect(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool IMSSystem_Open_get(HandleRef jarg1);

  /// <summary>
  /// ImageDownload: SetFormat takes a format handle; StartDownload and StartVerify return a bool;
  /// GetVerifyError returns an int.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int ImageDownload_GetVerifyError(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageDownload_ImageDownloadEventSubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ImageDownload_ImageDownloadEventUnsubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ImageDownload_SetFormat(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ImageDownload_StartDownload(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool ImageDownload_StartVerify(HandleRef jarg1);

  /// <summary>
  /// ImageFormat is a flat record of int and bool fields, each with a _get and a _set entry, for
  /// example FreqBytes_get and FreqBytes_set.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int ImageFormat_AmplBytes_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageFormat_AmplBytes_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int ImageFormat_Channels_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageFormat_Channels_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ImageFormat_CombineAllChannels_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageFormat_CombineAllChannels_set(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ImageFormat_CombineChannelPairs_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageFormat_CombineChannelPairs_set(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ImageFormat_EnableAmpl_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageFormat_EnableAmpl_set(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ImageFormat_EnablePhase_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageFormat_EnablePhase_set(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ImageFormat_EnableSyncDig_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageFormat_EnableSyncDig_set(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern int ImageFormat_FreqBytes_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageFormat_FreqBytes_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int ImageFormat_PhaseBytes_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageFormat_PhaseBytes_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int ImageFormat_SyncAnlgChannels_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageFormat_SyncAnlgChannels_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int ImageFormat_SyncBytes_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageFormat_SyncBytes_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ImageGroupList has only this upcast here, besides its new_ and delete_ entries.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr ImageGroupList_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// ImageGroup: Author, Company, Description and Revision have string get and set pairs, while
  /// CreatedTimeFormat has a get only. Sequence is an object with get and set, and Size returns an
  /// int.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern string ImageGroup_Author_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageGroup_Author_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern string ImageGroup_Company_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageGroup_Company_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern string ImageGroup_CreatedTimeFormat_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string ImageGroup_Description_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageGroup_Description_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern string ImageGroup_Revision_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageGroup_Revision_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImageGroup_SWIGUpcast(IntPtr jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImageGroup_Sequence_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageGroup_Sequence_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern int ImageGroup_Size(HandleRef jarg1);

  /// <summary>
  /// ImagePlayer: GetProgress returns only a bool; Play and Stop each have an int form and a
  /// no-argument form; SetPostDelay takes a handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool ImagePlayer_GetProgress(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePlayer_ImagePlayerEventSubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ImagePlayer_ImagePlayerEventUnsubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The play configuration appears under the joined name ImagePlayer_PlayConfiguration. Its fields
  /// all cross as int except del, an object passed by handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int ImagePlayer_PlayConfiguration_clk_pol_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePlayer_PlayConfiguration_clk_pol_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImagePlayer_PlayConfiguration_del_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePlayer_PlayConfiguration_del_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern int ImagePlayer_PlayConfiguration_int_ext_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePlayer_PlayConfiguration_int_ext_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int ImagePlayer_PlayConfiguration_n_rpts_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePlayer_PlayConfiguration_n_rpts_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int ImagePlayer_PlayConfiguration_rpts_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePlayer_PlayConfiguration_rpts_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int ImagePlayer_PlayConfiguration_trig_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int ImagePlayer_PlayConfiguration_trig_pol_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePlayer_PlayConfiguration_trig_pol_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ImagePlayer_PlayConfiguration_trig_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ImagePlayer_Play__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ImagePlayer_Play__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePlayer_SetPostDelay(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ImagePlayer_Stop__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ImagePlayer_Stop__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// cfg_get returns the player's configuration as an IntPtr, and cfg_set takes a configuration by
  /// handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr ImagePlayer_cfg_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePlayer_cfg_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// ImagePoint has one get and set pair per channel, Ch1 to Ch4, for amplitude, frequency and
  /// phase, each an object passed by handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr ImagePoint_AmplCh1_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_AmplCh1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImagePoint_AmplCh2_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_AmplCh2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImagePoint_AmplCh3_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_AmplCh3_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImagePoint_AmplCh4_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_AmplCh4_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ImagePoint_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImagePoint_FreqCh1_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_FreqCh1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImagePoint_FreqCh2_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_FreqCh2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImagePoint_FreqCh3_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_FreqCh3_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImagePoint_FreqCh4_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_FreqCh4_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetFAP and SetFAP take a second handle ahead of the value; GetSyncA and SetSyncA instead take
  /// an int index with a float value.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr ImagePoint_GetFAP(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern float ImagePoint_GetSyncA(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImagePoint_PhaseCh1_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_PhaseCh1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImagePoint_PhaseCh2_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_PhaseCh2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImagePoint_PhaseCh3_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_PhaseCh3_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImagePoint_PhaseCh4_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_PhaseCh4_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_SetAll(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_SetFAP(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_SetSyncA(HandleRef jarg1, int jarg2, float jarg3);

  /// <summary>
  /// SyncA1 and SyncA2 are floats and SyncD is a uint, all read and written by value.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern float ImagePoint_SyncA1_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_SyncA1_set(HandleRef jarg1, float jarg2);

  [DllImport("iMSNETlib")]
  public static extern float ImagePoint_SyncA2_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_SyncA2_set(HandleRef jarg1, float jarg2);

  [DllImport("iMSNETlib")]
  public static extern uint ImagePoint_SyncD_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImagePoint_SyncD_set(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// ImageProject: Load and Save take a string and report a bool, while Clear returns nothing. Each
  /// of the four containers has a get entry returning an IntPtr and a set entry taking a handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void ImageProject_Clear(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImageProject_CompensationFunctionContainer_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageProject_CompensationFunctionContainer_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImageProject_FreeImageContainer_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageProject_FreeImageContainer_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImageProject_ImageGroupContainer_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageProject_ImageGroupContainer_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ImageProject_Load(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ImageProject_Save(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImageProject_ToneBufferContainer_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageProject_ToneBufferContainer_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Equals and EqualsSwigExplicitImageSequenceEntry share one signature, so the entry name alone
  /// decides which native function runs.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool ImageSequenceEntry_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ImageSequenceEntry_EqualsSwigExplicitImageSequenceEntry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern int ImageSequenceEntry_ExtDiv_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImageSequenceEntry_IntOsc_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImageSequenceEntry_PostImgDelay_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ImageSequenceEntry_PostImgDelay_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern int ImageSequenceEntry_RptType_get(HandleRef jarg1);

  /// <summary>
  /// Like the other upcasts, SWIGSmartPtrUpcast takes and returns a raw IntPtr, so it can be used
  /// before a wrapper exists.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr ImageSequenceEntry_SWIGSmartPtrUpcast(IntPtr jarg1);

  /// <summary>
  /// Passes one managed delegate; the lifetime rule for IEventHandler's delegates applies here too.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void ImageSequenceEntry_director_connect(HandleRef jarg1, ImageSequenceEntry.SwigDelegateImageSequenceEntry_0 jarg2);

  /// <summary>
  /// OnTermination has three forms after the sequence handle: two ints, one int, or an int and a
  /// handle. TermAction and TermValue are int getters, and TermInsertBefore returns an object
  /// pointer.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void ImageSequence_OnTermination__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ImageSequence_OnTermination__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ImageSequence_OnTermination__SWIG_2(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImageSequence_SWIGUpcast(IntPtr jarg1);

  [DllImport("iMSNETlib")]
  public static extern int ImageSequence_TermAction_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImageSequence_TermInsertBefore(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int ImageSequence_TermValue_get(HandleRef jarg1);

  /// <summary>
  /// ImageTableEntry is read-only: Address and Format are uint; Handle, NPts and Size are int; Name
  /// is a string; GetUUID returns an object.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern uint ImageTableEntry_Address_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern uint ImageTableEntry_Format_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImageTableEntry_GetUUID_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int ImageTableEntry_Handle_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int ImageTableEntry_NPts_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string ImageTableEntry_Name_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int ImageTableEntry_Size_get(HandleRef jarg1);

  /// <summary>
  /// ImageTableViewer: Entries and getitemcopy give the count and an item; Erase takes a uint
  /// (__SWIG_0) or a handle (__SWIG_1).
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int ImageTableViewer_Entries(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool ImageTableViewer_Erase__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ImageTableViewer_Erase__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ImageTableViewer_getitemcopy(HandleRef jarg1, int jarg2);

  /// <summary>
  /// LibVersion entries take no handle, so they work before any native object exists. GetMajor,
  /// GetMinor and GetPatch return ints, GetVersion returns a string, HasFeature takes a string, and
  /// IsAtLeast takes three ints.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int LibVersion_GetMajor();

  [DllImport("iMSNETlib")]
  public static extern int LibVersion_GetMinor();

  [DllImport("iMSNETlib")]
  public static extern int LibVersion_GetPatch();

  [DllImport("iMSNETlib")]
  public static extern string LibVersion_GetVersion();

  [DllImport("iMSNETlib")]
  public static extern bool LibVersion_HasFeature(string jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool LibVersion_IsAtLeast(int jarg1, int jarg2, int jarg3);

  /// <summary>
  /// First of four list families (CompensationFunction, ImageGroup, SequenceEntry, ToneBuffer).
  /// Each has the deque set of calls plus assign, resize and empty.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_Clear(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_CompensationFunction_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_CompensationFunction_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_CompensationFunction_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_CompensationFunction_GetUUID_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int ListBase_CompensationFunction_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern string ListBase_CompensationFunction_ModifiedTimeFormat_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string ListBase_CompensationFunction_Name_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_Name_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_CompensationFunction_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_CompensationFunction_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// assign and resize take uint counts, while the index-based entries take int. An int count must
  /// be cast, and a negative one arrives as a huge uint; for example, -2 becomes 4294967294.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_assign(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_CompensationFunction_empty(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_CompensationFunction_getitem(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_CompensationFunction_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_pop_back(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_pop_front(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_push_front(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_resize(HandleRef jarg1, uint jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_CompensationFunction_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern uint ListBase_CompensationFunction_size(HandleRef jarg1);

  /// <summary>
  /// ImageGroup list, with the same shape as the CompensationFunction list.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_Clear(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_ImageGroup_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_ImageGroup_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_ImageGroup_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_ImageGroup_GetUUID_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int ListBase_ImageGroup_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern string ListBase_ImageGroup_ModifiedTimeFormat_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string ListBase_ImageGroup_Name_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_Name_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_ImageGroup_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_ImageGroup_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_assign(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_ImageGroup_empty(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_ImageGroup_getitem(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_ImageGroup_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_pop_back(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_pop_front(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_push_front(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_resize(HandleRef jarg1, uint jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ImageGroup_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern uint ListBase_ImageGroup_size(HandleRef jarg1);

  /// <summary>
  /// SequenceEntry list, with the same shape.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_Clear(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_SequenceEntry_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_SequenceEntry_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_SequenceEntry_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_SequenceEntry_GetUUID_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int ListBase_SequenceEntry_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern string ListBase_SequenceEntry_ModifiedTimeFormat_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string ListBase_SequenceEntry_Name_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_Name_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_SequenceEntry_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_SequenceEntry_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_assign(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_SequenceEntry_empty(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_SequenceEntry_getitem(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_SequenceEntry_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_pop_back(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_pop_front(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_push_front(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_resize(HandleRef jarg1, uint jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_SequenceEntry_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern uint ListBase_SequenceEntry_size(HandleRef jarg1);

  /// <summary>
  /// ToneBuffer list, with the same shape; the last of the four.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_Clear(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_ToneBuffer_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_ToneBuffer_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_ToneBuffer_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_ToneBuffer_GetUUID_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int ListBase_ToneBuffer_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern string ListBase_ToneBuffer_ModifiedTimeFormat_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string ListBase_ToneBuffer_Name_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_Name_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_ToneBuffer_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_ToneBuffer_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_assign(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool ListBase_ToneBuffer_empty(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_ToneBuffer_getitem(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ListBase_ToneBuffer_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_pop_back(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_pop_front(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_push_front(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_resize(HandleRef jarg1, uint jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ListBase_ToneBuffer_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern uint ListBase_ToneBuffer_size(HandleRef jarg1);

  /// <summary>
  /// Used by MHz: SWIGUpcast in its internal constructor, and getvalue and setvalue behind Value.
  /// new_MHz and delete_MHz, further down, create and free the object.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr MHz_SWIGUpcast(IntPtr jarg1);

  [DllImport("iMSNETlib")]
  public static extern double MHz_getvalue(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void MHz_setvalue(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Called by Micrometre.getvalue and setvalue, which back its Value property.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern double Micrometre_getvalue(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void Micrometre_setvalue(HandleRef jarg1, double jarg2);

  /// <summary>
  /// NanoSeconds_count returns a ulong, so a caller that converts it to long or to TimeSpan ticks
  /// narrows it.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern ulong NanoSeconds_count(HandleRef jarg1);

  /// <summary>
  /// Percent has the same getvalue/setvalue shape as Degrees and MHz.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern double Percent_getvalue(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void Percent_setvalue(HandleRef jarg1, double jarg2);

  /// <summary>
  /// PostDelayRatio's num and den take no handle, so they give the same values for every PostDelay;
  /// UnitRatio has the same pair.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int PostDelayRatio_den_get();

  [DllImport("iMSNETlib")]
  public static extern int PostDelayRatio_num_get();

  /// <summary>
  /// PostDelay_count is a ushort, so it reaches at most 65535.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern ushort PostDelay_count(HandleRef jarg1);

  /// <summary>
  /// RFChannel: IsAll returns a bool, value has get and set, and all, max and min take no handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool RFChannel_IsAll(HandleRef jarg1);

  /// <summary>
  /// The postfix entries carry the extra int that C++ uses only to tell postfix operators from
  /// prefix ones; its value means nothing. All four operator entries return an RFChannel pointer.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr RFChannel_MinusMinusPostfix(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr RFChannel_MinusMinusPrefix(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr RFChannel_PlusPlusPostfix(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr RFChannel_PlusPlusPrefix(HandleRef jarg1);

  /// <summary>
  /// ___set__ assigns the channel from an int, and ___val__ reads it back as an int.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr RFChannel___set__(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int RFChannel___val__(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int RFChannel_all_get();

  [DllImport("iMSNETlib")]
  public static extern int RFChannel_max_get();

  [DllImport("iMSNETlib")]
  public static extern int RFChannel_min_get();

  [DllImport("iMSNETlib")]
  public static extern int RFChannel_value_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void RFChannel_value_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SequenceDownload: Download comes with a bool (__SWIG_0) or without one (__SWIG_1);
  /// StartDownload takes no argument.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SequenceDownload_Download__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceDownload_Download__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void SequenceDownload_SequenceDownloadEventSubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void SequenceDownload_SequenceDownloadEventUnsubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceDownload_StartDownload(HandleRef jarg1);

  /// <summary>
  /// SequenceEntry: GetFrequencyOffset takes a handle and returns an object; SetFrequencyOffset
  /// takes two handles or one; NumRpts is an int getter; SyncOutDelay has get and set; UUID_get
  /// returns an object.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SequenceEntry_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr SequenceEntry_GetFrequencyOffset(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern int SequenceEntry_NumRpts_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void SequenceEntry_SetFrequencyOffset__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void SequenceEntry_SetFrequencyOffset__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr SequenceEntry_SyncOutDelay_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void SequenceEntry_SyncOutDelay_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr SequenceEntry_UUID_get(HandleRef jarg1);

  /// <summary>
  /// Passes one managed delegate, under the same lifetime rule as IEventHandler's delegates.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void SequenceEntry_director_connect(HandleRef jarg1, SequenceEntry.SwigDelegateSequenceEntry_0 jarg2);

  /// <summary>
  /// SequenceManager: mostly bool-returning commands that take the manager first. QueueCount
  /// returns a ushort, so at most 65535, and SendHostTrigger returns nothing.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_GetCurrentPosition(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_GetSequenceUUID(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_MoveSequence(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_MoveSequenceToEnd(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_Pause__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_Pause__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_QueueClear(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern ushort SequenceManager_QueueCount(HandleRef jarg1);

  /// <summary>
  /// RemoveSequence__SWIG_0 and __SWIG_1 have identical C# parameters, so only the entry name picks
  /// the native overload, and the handle passed must be of the type that overload expects.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_RemoveSequence__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_RemoveSequence__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_Resume(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void SequenceManager_SendHostTrigger(HandleRef jarg1);

  /// <summary>
  /// SeqConfiguration's fields all cross as int; like PlayConfiguration, the type appears under a
  /// joined name.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int SequenceManager_SeqConfiguration_clk_pol_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void SequenceManager_SeqConfiguration_clk_pol_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int SequenceManager_SeqConfiguration_int_ext_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void SequenceManager_SeqConfiguration_int_ext_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int SequenceManager_SeqConfiguration_trig_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int SequenceManager_SeqConfiguration_trig_pol_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void SequenceManager_SeqConfiguration_trig_pol_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void SequenceManager_SeqConfiguration_trig_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void SequenceManager_SequenceEventSubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void SequenceManager_SequenceEventUnsubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// StartSequenceQueue: a handle and an int, a handle alone, or nothing.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_StartSequenceQueue__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_StartSequenceQueue__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_StartSequenceQueue__SWIG_2(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_StopAtEndOfSequence(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_Stop__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_Stop__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Five forms: __SWIG_0 and __SWIG_2 both take (handle, handle, byte, int), __SWIG_1 and __SWIG_3
  /// both take (handle, handle, byte), and __SWIG_4 ends in a handle. Because the pairs are
  /// identical in C#, the entry name decides which native overload runs.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_UpdateTermination__SWIG_0(HandleRef jarg1, HandleRef jarg2, byte jarg3, int jarg4);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_UpdateTermination__SWIG_1(HandleRef jarg1, HandleRef jarg2, byte jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_UpdateTermination__SWIG_2(HandleRef jarg1, HandleRef jarg2, byte jarg3, int jarg4);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_UpdateTermination__SWIG_3(HandleRef jarg1, HandleRef jarg2, byte jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SequenceManager_UpdateTermination__SWIG_4(HandleRef jarg1, HandleRef jarg2, byte jarg3, HandleRef jarg4);

  /// <summary>
  /// cfg_get and cfg_set read and write the manager's configuration by handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr SequenceManager_cfg_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void SequenceManager_cfg_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SignalPath entries almost all return a bool and take the path handle first. AddFrequencyOffset
  /// and SubtractFrequencyOffset each have one form with a trailing handle and one without.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_AddFrequencyOffset__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_AddFrequencyOffset__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_AssignSynchronousOutput(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// AutoPhaseResync and ExtPhaseResync take a bool in __SWIG_0 and nothing in __SWIG_1;
  /// ClearCalibrationChannelLock likewise has a handle form and a bare form.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_AutoPhaseResync__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_AutoPhaseResync__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_ClearCalibrationChannelLock__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_ClearCalibrationChannelLock__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_ClearEnhancedToneChannel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_ClearEnhancedToneMode(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_ClearTone(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_ConfigureSyncDigitalOutput(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_DisableEncoder(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_EnableImagePathCompensation(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_EnableXYPhaseCompensation(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_ExtPhaseResync__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_ExtPhaseResync__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_GetCalibrationChannelLockState(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_PhaseResync(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_ReportEncoderVelocity(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_SetCalibrationChannelLock(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_SetCalibrationTone(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_SetChannelDelay(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_SetChannelReversal(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SetEnhancedToneChannel takes two handles after the path and SetEnhancedToneMode takes four, so
  /// every tone argument crosses by handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_SetEnhancedToneChannel(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_SetEnhancedToneMode(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// SetRFDutyCycle takes a bool and then two handles.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_SetRFDutyCycle(HandleRef jarg1, bool jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_SetXYChannelDelay(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void SignalPath_SignalPathEventSubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void SignalPath_SignalPathEventUnsubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_SubtractFrequencyOffset__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_SubtractFrequencyOffset__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SwitchRFAmplitudeControlSource takes an int, with or without a handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_SwitchRFAmplitudeControlSource__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_SwitchRFAmplitudeControlSource__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_SyncDigitalOutputInvert(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// SyncDigitalOutputMode, AssignSynchronousOutput, EnableImagePathCompensation and
  /// UpdateLocalToneBufferCompensation each take two ints.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_SyncDigitalOutputMode(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_UpdateDDSPowerLevel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_UpdateEncoder(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_UpdateLocalToneBufferCompensation(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_UpdateLocalToneBufferControl(HandleRef jarg1, int jarg2);

  /// <summary>
  /// UpdateLocalToneBufferIndex takes a uint. UpdateLocalToneBuffer's three forms take an int and a
  /// uint, followed by two ints, one int, or nothing.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_UpdateLocalToneBufferIndex(HandleRef jarg1, uint jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_UpdateLocalToneBuffer__SWIG_0(HandleRef jarg1, int jarg2, uint jarg3, int jarg4, int jarg5);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_UpdateLocalToneBuffer__SWIG_1(HandleRef jarg1, int jarg2, uint jarg3, int jarg4);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_UpdateLocalToneBuffer__SWIG_2(HandleRef jarg1, int jarg2, uint jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_UpdatePhaseTuning(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// UpdateRFAmplitude takes an int and then either two handles or one.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_UpdateRFAmplitude__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("iMSNETlib")]
  public static extern bool SignalPath_UpdateRFAmplitude__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// StartupConfiguration is a flat record with one _get and _set pair per setting. Enum-like
  /// settings cross as int, flags as bool, GPOutput and LocalToneIndex as byte (0 to 255), the
  /// health-check timer as uint, and the per-channel DDSPower, PhaseTune and RFAmplitude values as
  /// handles.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int StartupConfiguration_AmplitudeControlSource_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_AmplitudeControlSource_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool StartupConfiguration_ChannelReversal_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_ChannelReversal_set(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool StartupConfiguration_CommsHealthyCheckEnabled_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_CommsHealthyCheckEnabled_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// A uint millisecond count reaches at most 4294967295 ms, about 49.7 days.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern uint StartupConfiguration_CommsHealthyCheckTimerMilliseconds_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_CommsHealthyCheckTimerMilliseconds_set(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// DDSPower and ExtClockFrequency are objects: read as IntPtr and written by handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr StartupConfiguration_DDSPower_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_DDSPower_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr StartupConfiguration_ExtClockFrequency_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_ExtClockFrequency_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool StartupConfiguration_ExtEquipmentEnable_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_ExtEquipmentEnable_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// GPOutput is a single byte, 0 to 255.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern byte StartupConfiguration_GPOutput_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_GPOutput_set(HandleRef jarg1, byte jarg2);

  [DllImport("iMSNETlib")]
  public static extern int StartupConfiguration_ImageUseAmplitudeCompensation_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_ImageUseAmplitudeCompensation_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int StartupConfiguration_ImageUsePhaseCompensation_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_ImageUsePhaseCompensation_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int StartupConfiguration_LEDGreen_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_LEDGreen_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int StartupConfiguration_LEDRed_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_LEDRed_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int StartupConfiguration_LEDYellow_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_LEDYellow_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int StartupConfiguration_LTBControlSource_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_LTBControlSource_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int StartupConfiguration_LTBUseAmplitudeCompensation_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_LTBUseAmplitudeCompensation_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int StartupConfiguration_LTBUsePhaseCompensation_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_LTBUsePhaseCompensation_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern byte StartupConfiguration_LocalToneIndex_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_LocalToneIndex_set(HandleRef jarg1, byte jarg2);

  [DllImport("iMSNETlib")]
  public static extern int StartupConfiguration_PLLMode_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_PLLMode_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool StartupConfiguration_PhaseAccClear_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_PhaseAccClear_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// PhaseTuneCh1 to Ch4 and RFAmplitudeCh1 to Ch4 are per-channel objects, each with a get
  /// returning an IntPtr and a set taking a handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr StartupConfiguration_PhaseTuneCh1_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_PhaseTuneCh1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr StartupConfiguration_PhaseTuneCh2_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_PhaseTuneCh2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr StartupConfiguration_PhaseTuneCh3_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_PhaseTuneCh3_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr StartupConfiguration_PhaseTuneCh4_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_PhaseTuneCh4_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr StartupConfiguration_RFAmplitudeCh1_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_RFAmplitudeCh1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr StartupConfiguration_RFAmplitudeCh2_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_RFAmplitudeCh2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr StartupConfiguration_RFAmplitudeCh3_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_RFAmplitudeCh3_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr StartupConfiguration_RFAmplitudeCh4_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_RFAmplitudeCh4_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool StartupConfiguration_RFBias12_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_RFBias12_set(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool StartupConfiguration_RFBias34_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_RFBias34_set(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool StartupConfiguration_RFGate_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_RFGate_set(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern int StartupConfiguration_ResetOnUnhealthy_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_ResetOnUnhealthy_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int StartupConfiguration_SyncAnalogASource_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_SyncAnalogASource_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int StartupConfiguration_SyncAnalogBSource_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_SyncAnalogBSource_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int StartupConfiguration_SyncDigitalSource_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_SyncDigitalSource_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool StartupConfiguration_XYCompEnable_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_XYCompEnable_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// upd_clk is the last field, an int like the other enum-like settings.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int StartupConfiguration_upd_clk_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StartupConfiguration_upd_clk_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// StringList is a list of strings with the list-family extras (assign, resize, empty,
  /// push_front, and pops at both ends) plus the container's own Name, UUID and ModifiedTimeFormat.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void StringList_Add(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringList_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringList_Clear(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool StringList_Contains(HandleRef jarg1, string jarg2);

  /// <summary>
  /// StringList_Equals compares two lists by handle and returns a bool.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool StringList_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr StringList_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr StringList_GetUUID_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int StringList_IndexOf(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringList_Insert(HandleRef jarg1, int jarg2, string jarg3);

  [DllImport("iMSNETlib")]
  public static extern void StringList_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern string StringList_ModifiedTimeFormat_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string StringList_Name_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StringList_Name_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool StringList_Remove(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringList_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringList_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// StringList_Repeat is static: it takes a string value and a count with no handle, the same
  /// shape as StringVector_Repeat.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr StringList_Repeat(string jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringList_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StringList_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern void StringList_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// assign takes a uint count and a string value; resize takes a uint count.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void StringList_assign(HandleRef jarg1, uint jarg2, string jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool StringList_empty(HandleRef jarg1);

  /// <summary>
  /// getitem and getitemcopy return strings, each a new managed string built by the marshaler.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern string StringList_getitem(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern string StringList_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringList_pop_back(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StringList_pop_front(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StringList_push_front(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringList_resize(HandleRef jarg1, uint jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringList_setitem(HandleRef jarg1, int jarg2, string jarg3);

  [DllImport("iMSNETlib")]
  public static extern uint StringList_size(HandleRef jarg1);

  /// <summary>
  /// These entries back the StringVector wrapper, which always passes its own swigCPtr first.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void StringVector_Add(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringVector_Clear(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool StringVector_Contains(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr StringVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern int StringVector_IndexOf(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringVector_Insert(HandleRef jarg1, int jarg2, string jarg3);

  [DllImport("iMSNETlib")]
  public static extern void StringVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool StringVector_Remove(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Static, with no handle: the wrapper's Repeat passes a value and a count and wraps the result
  /// as owned.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr StringVector_Repeat(string jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void StringVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern void StringVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// The indexer calls getitem, and CopyTo calls getitemcopy.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern string StringVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern string StringVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void StringVector_setitem(HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// StringVector.Count narrows this uint to an int.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern uint StringVector_size(HandleRef jarg1);

  /// <summary>
  /// These back SweepTone's properties: the ramps cross as UnitFloatDuration handles in both
  /// directions, start and end as FAP handles, and mode, n_steps and scaling as int.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr SweepTone_down_ramp_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void SweepTone_down_ramp_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr SweepTone_end_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void SweepTone_end_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern int SweepTone_mode_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void SweepTone_mode_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int SweepTone_n_steps_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void SweepTone_n_steps_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern int SweepTone_scaling_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void SweepTone_scaling_set(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr SweepTone_start_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void SweepTone_start_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr SweepTone_up_ramp_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void SweepTone_up_ramp_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SystemFunc: mostly bool-returning commands. GetChecksumErrorCount, SetDDSUpdateClockSource and
  /// SetClockReferenceMode each have one form with their last argument and one without.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_ClearNHF(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_ConfigureClockGenerator(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_ConfigureNHF(HandleRef jarg1, bool jarg2, int jarg3, int jarg4);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_DisableClockGenerator(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_EnableAmplifier(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_EnableExternal(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_EnableRFChannels(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_GetChecksumErrorCount__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_GetChecksumErrorCount__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// GetClockGenConfiguration returns an object pointer, while ConfigureClockGenerator takes a
  /// configuration by handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr SystemFunc_GetClockGenConfiguration(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_GetClockReferenceFrequency(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_GetClockReferenceMode(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_GetClockReferenceStatus(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_ReadSystemTemperature(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_SendHeartbeat(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_SetClockReferenceMode__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_SetClockReferenceMode__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_SetDDSUpdateClockSource__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_SetDDSUpdateClockSource__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// StartHeartbeat takes an int and StopHeartbeat takes nothing, and both return void, while
  /// SendHeartbeat reports a bool.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void SystemFunc_StartHeartbeat(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void SystemFunc_StopHeartbeat(HandleRef jarg1);

  /// <summary>
  /// StoreStartupConfig takes one object handle after the SystemFunc.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool SystemFunc_StoreStartupConfig(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void SystemFunc_SystemFuncEventSubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void SystemFunc_SystemFuncEventUnsubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// TBArray has no add or remove entries; elements are read and written in place through get and
  /// set at a uint index, alongside front, back, fill, swap, size and empty.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr TBArray_back(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool TBArray_empty(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void TBArray_fill(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr TBArray_front(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr TBArray_get(HandleRef jarg1, uint jarg2);

  [DllImport("iMSNETlib")]
  public static extern void TBArray_set(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern uint TBArray_size(HandleRef jarg1);

  /// <summary>
  /// swap takes a second TBArray handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void TBArray_swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// TBEntry has the same per-channel amplitude, frequency and phase pairs as ImagePoint, without
  /// the sync fields.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr TBEntry_AmplCh1_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void TBEntry_AmplCh1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr TBEntry_AmplCh2_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void TBEntry_AmplCh2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr TBEntry_AmplCh3_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void TBEntry_AmplCh3_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr TBEntry_AmplCh4_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void TBEntry_AmplCh4_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool TBEntry_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr TBEntry_FreqCh1_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void TBEntry_FreqCh1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr TBEntry_FreqCh2_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void TBEntry_FreqCh2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr TBEntry_FreqCh3_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void TBEntry_FreqCh3_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr TBEntry_FreqCh4_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void TBEntry_FreqCh4_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetFAP, SetFAP, SetAll and Equals match the ImagePoint entries of the same names.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr TBEntry_GetFAP(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr TBEntry_PhaseCh1_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void TBEntry_PhaseCh1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr TBEntry_PhaseCh2_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void TBEntry_PhaseCh2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr TBEntry_PhaseCh3_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void TBEntry_PhaseCh3_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr TBEntry_PhaseCh4_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void TBEntry_PhaseCh4_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void TBEntry_SetAll(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern void TBEntry_SetFAP(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// ToneBufferDownload: StartDownload and StartVerify return a bool, and GetVerifyError returns an
  /// int. Store also returns an int and takes a string, with or without a trailing int.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int ToneBufferDownload_GetVerifyError(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool ToneBufferDownload_StartDownload(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool ToneBufferDownload_StartVerify(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int ToneBufferDownload_Store__SWIG_0(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern int ToneBufferDownload_Store__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ToneBufferDownload_ToneBufferDownloadEventSubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void ToneBufferDownload_ToneBufferDownloadEventUnsubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// ToneBufferList has only this upcast here, besides its new_ and delete_ entries.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr ToneBufferList_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// ToneBuffer: Size returns a uint, but getitem, getitemcopy and setitem take int indexes. Name
  /// has get and set; GetUUID is get-only.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool ToneBuffer_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ToneBuffer_GetUUID_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern string ToneBuffer_Name_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ToneBuffer_Name_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern uint ToneBuffer_Size(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ToneBuffer_getitem(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ToneBuffer_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern void ToneBuffer_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// ToneSequenceEntry: ControlSource and InitialIndex return int, and its two Equals entries share
  /// a signature. It also has its own smart-pointer upcast and a one-delegate director_connect.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int ToneSequenceEntry_ControlSource(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool ToneSequenceEntry_Equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool ToneSequenceEntry_EqualsSwigExplicitToneSequenceEntry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern int ToneSequenceEntry_InitialIndex(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr ToneSequenceEntry_SWIGSmartPtrUpcast(IntPtr jarg1);

  [DllImport("iMSNETlib")]
  public static extern void ToneSequenceEntry_director_connect(HandleRef jarg1, ToneSequenceEntry.SwigDelegateToneSequenceEntry_0 jarg2);

  /// <summary>
  /// UUID: __str__ gives the text form. front, back and get each return one byte, get taking a uint
  /// index, and set writes one byte at a uint index. fill takes a byte, and swap takes another UUID
  /// handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern string UUID___str__(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern byte UUID_back(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool UUID_empty(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void UUID_fill(HandleRef jarg1, byte jarg2);

  [DllImport("iMSNETlib")]
  public static extern byte UUID_front(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern byte UUID_get(HandleRef jarg1, uint jarg2);

  [DllImport("iMSNETlib")]
  public static extern void UUID_set(HandleRef jarg1, uint jarg2, byte jarg3);

  [DllImport("iMSNETlib")]
  public static extern uint UUID_size(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void UUID_swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a double that SweepTone's ramp getters pass straight to TimeSpan.FromSeconds, so it is
  /// treated as seconds there: 0.25 reads back as 250 ms.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern double UnitFloatDuration_count(HandleRef jarg1);

  /// <summary>
  /// UnitIntDuration_count returns an int.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int UnitIntDuration_count(HandleRef jarg1);

  /// <summary>
  /// UnitRatio's num and den take no handle, like PostDelayRatio's.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int UnitRatio_den_get();

  [DllImport("iMSNETlib")]
  public static extern int UnitRatio_num_get();

  /// <summary>
  /// UserFileReader_Readback takes one more handle and returns a bool; UserFileWriter_Program
  /// returns an int.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool UserFileReader_Readback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern int UserFileWriter_Program(HandleRef jarg1);

  /// <summary>
  /// VCO: mostly bool-returning commands, with overloads that drop trailing arguments one at a
  /// time.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool VCO_ApplyDigitalGain(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ConfigureCICFilter takes a bool and a uint, or the bool alone. ConfigureIIRFilter takes a
  /// bool, a double and a uint, or the bool and the double, or the bool alone.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool VCO_ConfigureCICFilter__SWIG_0(HandleRef jarg1, bool jarg2, uint jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_ConfigureCICFilter__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_ConfigureIIRFilter__SWIG_0(HandleRef jarg1, bool jarg2, double jarg3, uint jarg4);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_ConfigureIIRFilter__SWIG_1(HandleRef jarg1, bool jarg2, double jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_ConfigureIIRFilter__SWIG_2(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// GetVoltageInputData and its Str form return object pointers, split the same way as the
  /// Diagnostics pair.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr VCO_GetVoltageInputData(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr VCO_GetVoltageInputDataStr(HandleRef jarg1);

  /// <summary>
  /// RFMute takes an int and a handle, an int alone, or nothing.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool VCO_RFMute__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_RFMute__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_RFMute__SWIG_2(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_ReadVoltageInput(HandleRef jarg1);

  /// <summary>
  /// Route and TrackingMode each take two ints.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool VCO_Route(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_SaveStartupState(HandleRef jarg1);

  /// <summary>
  /// SetAmplitudeRange and SetFrequencyRange take three handles or two; SetConstantAmplitude and
  /// SetConstantFrequency take two or one.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern bool VCO_SetAmplitudeRange__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_SetAmplitudeRange__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_SetConstantAmplitude__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_SetConstantAmplitude__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_SetConstantFrequency__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_SetConstantFrequency__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_SetFrequencyRange__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_SetFrequencyRange__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool VCO_TrackingMode(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern void VCO_VCOEventSubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern void VCO_VCOEventUnsubscribe(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// VelGain holds short elements (-32768 to 32767), with the same array-style entries as TBArray
  /// and UUID.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern short VelGain_back(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern bool VelGain_empty(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void VelGain_fill(HandleRef jarg1, short jarg2);

  [DllImport("iMSNETlib")]
  public static extern short VelGain_front(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern short VelGain_get(HandleRef jarg1, uint jarg2);

  [DllImport("iMSNETlib")]
  public static extern void VelGain_set(HandleRef jarg1, uint jarg2, short jarg3);

  [DllImport("iMSNETlib")]
  public static extern uint VelGain_size(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void VelGain_swap(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// VelocityConfiguration: EncoderMode and VelocityMode cross as int, the two coefficients as
  /// ushort, and VelocityGain as an object by handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern int VelocityConfiguration_EncoderMode_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void VelocityConfiguration_EncoderMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetVelGain__SWIG_0 ends with a bool that __SWIG_1 leaves out; otherwise both take a handle, an
  /// int and two more handles.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void VelocityConfiguration_SetVelGain__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5, bool jarg6);

  [DllImport("iMSNETlib")]
  public static extern void VelocityConfiguration_SetVelGain__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// The tracking-loop coefficients are ushort, 0 to 65535.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern ushort VelocityConfiguration_TrackingLoopIntegrationCoeff_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void VelocityConfiguration_TrackingLoopIntegrationCoeff_set(HandleRef jarg1, ushort jarg2);

  [DllImport("iMSNETlib")]
  public static extern ushort VelocityConfiguration_TrackingLoopProportionCoeff_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void VelocityConfiguration_TrackingLoopProportionCoeff_set(HandleRef jarg1, ushort jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr VelocityConfiguration_VelocityGain_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void VelocityConfiguration_VelocityGain_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern int VelocityConfiguration_VelocityMode_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void VelocityConfiguration_VelocityMode_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Each delete_ frees one native object. The wrappers call it from Dispose under lock(this), so
  /// two threads cannot both free the same object, and only while they own the memory. They clear
  /// the owned flag first and zero their handle afterwards, so a second Dispose or a later
  /// finalizer finds nothing to free.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void delete_AODevice(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_AnalogData(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_AnalogDataStr(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ByteVector(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_CS_ETH(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_CS_RS422(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ClockGenConfiguration(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_CompensationFunction(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_CompensationFunctionList(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_CompensationPoint(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_CompensationTable(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_CompensationTableImporter(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ConnectionConfig(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ConnectionList(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_Crystal(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_Degrees(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_DequeBase_CompensationPoint(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_DequeBase_CompensationTable(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_DequeBase_Image(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_DequeBase_ImagePoint(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_Diagnostics(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_FAP(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_FWVersion(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_FileSystemManager(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_FileSystemTableEntry(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_FileSystemTableViewer(HandleRef jarg1);

  /// <summary>
  /// delete_Frequency frees a Frequency. An MHz, whose base also refers to the object, calls
  /// delete_MHz from its own Dispose and clears the owned flag before its base's Dispose runs.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void delete_Frequency(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_IEventHandler(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_IMSController(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_IMSControllerCapabilities(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_IMSList(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_IMSSystem(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ImageDownload(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ImageFormat(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ImageGroup(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ImageGroupList(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ImagePlayer(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ImagePlayer_PlayConfiguration(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ImagePoint(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ImageProject(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ImageSequence(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ImageSequenceEntry(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ImageTableEntry(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ImageTableViewer(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_LibVersion(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ListBase_CompensationFunction(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ListBase_ImageGroup(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ListBase_SequenceEntry(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ListBase_ToneBuffer(HandleRef jarg1);

  /// <summary>
  /// Called by MHz.Dispose.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void delete_MHz(HandleRef jarg1);

  /// <summary>
  /// Called by Micrometre.Dispose.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void delete_Micrometre(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_NanoSeconds(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_Percent(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_PostDelay(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_PostDelayRatio(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_RFChannel(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_SequenceDownload(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_SequenceEntry(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_SequenceManager(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_SequenceManager_SeqConfiguration(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_SignalPath(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_StartupConfiguration(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_StringList(HandleRef jarg1);

  /// <summary>
  /// Called by StringVector.Dispose, including for vectors made by GetRange and Repeat, since those
  /// are wrapped as owned.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void delete_StringVector(HandleRef jarg1);

  /// <summary>
  /// Called by SweepTone.Dispose. The FAP wrappers returned by its start and end getters are
  /// created without ownership, so disposing them never frees anything.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void delete_SweepTone(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_SystemFunc(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_TBArray(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_TBEntry(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ToneBuffer(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ToneBufferDownload(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ToneBufferList(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_ToneSequenceEntry(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_UUID(HandleRef jarg1);

  /// <summary>
  /// The UnitFloatDuration wrappers that SweepTone's getters create are built without ownership, so
  /// disposing them never frees the native object.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern void delete_UnitFloatDuration(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_UnitIntDuration(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_UnitRatio(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_UserFileReader(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_UserFileWriter(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_VCO(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_VelGain(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_VelocityConfiguration(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_iMSImage(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void delete_kHz(HandleRef jarg1);

  /// <summary>
  /// iMSImage: ClockRate is an object passed by handle, Description a string get and set pair, and
  /// ExtClockDivide an int get and set pair.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr iMSImage_ClockRate_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void iMSImage_ClockRate_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern string iMSImage_Description_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void iMSImage_Description_set(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern int iMSImage_ExtClockDivide_get(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void iMSImage_ExtClockDivide_set(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The iMSImage and kHz upcasts are used the same way MHz uses MHz_SWIGUpcast; kHz also has the
  /// same getvalue and setvalue pair as MHz.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr iMSImage_SWIGUpcast(IntPtr jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr kHz_SWIGUpcast(IntPtr jarg1);

  [DllImport("iMSNETlib")]
  public static extern double kHz_getvalue(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern void kHz_setvalue(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Each new_ builds a native object and returns its pointer. The MHz, Micrometre, StringVector
  /// and SweepTone constructors pass that pointer on with cMemoryOwn true, which makes the
  /// receiving wrapper responsible for the matching delete_.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_AODevice__SWIG_0(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_AODevice__SWIG_1(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_AODevice__SWIG_2(HandleRef jarg1, double jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_AODevice__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// new_AODevice has six forms; __SWIG_4 takes only a string and __SWIG_5 only a handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_AODevice__SWIG_4(string jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_AODevice__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// Each collection type has an empty constructor (__SWIG_0) and one taking another object's
  /// handle (__SWIG_1), the form StringVector's copy constructor uses.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_AnalogDataStr__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_AnalogDataStr__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_AnalogData__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_AnalogData__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ByteVector__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ByteVector__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// new_CS_ETH drops trailing arguments one at a time: a bool and three strings, then two strings,
  /// one string, the bool alone, and finally nothing.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CS_ETH__SWIG_0(bool jarg1, string jarg2, string jarg3, string jarg4);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CS_ETH__SWIG_1(bool jarg1, string jarg2, string jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CS_ETH__SWIG_2(bool jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CS_ETH__SWIG_3(bool jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CS_ETH__SWIG_4();

  /// <summary>
  /// new_CS_RS422 takes nothing, a uint, or a handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CS_RS422__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CS_RS422__SWIG_1(uint jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CS_RS422__SWIG_2(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ClockGenConfiguration();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CompensationFunctionList();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CompensationFunction__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CompensationFunction__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// CompensationPoint: empty; two handles; two handles with a uint and a double; or one handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CompensationPoint__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CompensationPoint__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CompensationPoint__SWIG_2(HandleRef jarg1, HandleRef jarg2, uint jarg3, double jarg4);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CompensationPoint__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// CompensationTableImporter is built from a single string.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CompensationTableImporter(string jarg1);

  /// <summary>
  /// CompensationTable: empty; an int with two or three handles; or one handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CompensationTable__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CompensationTable__SWIG_1(int jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CompensationTable__SWIG_2(int jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_CompensationTable__SWIG_3(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ConnectionConfig__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ConnectionConfig__SWIG_1(bool jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ConnectionConfig__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// ConnectionList takes a uint or nothing.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ConnectionList__SWIG_0(uint jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ConnectionList__SWIG_1();

  /// <summary>
  /// Crystal takes a ushort, nothing, or a handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_Crystal__SWIG_0(ushort jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_Crystal__SWIG_1();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_Crystal__SWIG_2(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_Degrees__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_Degrees__SWIG_1(double jarg1);

  /// <summary>
  /// The deque constructors share five forms: a name string; nothing; a uint count with an element
  /// handle and a name; the same without the name; or another deque's handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_CompensationPoint__SWIG_0(string jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_CompensationPoint__SWIG_1();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_CompensationPoint__SWIG_2(uint jarg1, HandleRef jarg2, string jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_CompensationPoint__SWIG_3(uint jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_CompensationPoint__SWIG_4(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_CompensationTable__SWIG_0(string jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_CompensationTable__SWIG_1();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_CompensationTable__SWIG_2(uint jarg1, HandleRef jarg2, string jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_CompensationTable__SWIG_3(uint jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_CompensationTable__SWIG_4(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_ImagePoint__SWIG_0(string jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_ImagePoint__SWIG_1();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_ImagePoint__SWIG_2(uint jarg1, HandleRef jarg2, string jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_ImagePoint__SWIG_3(uint jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_ImagePoint__SWIG_4(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_Image__SWIG_0(string jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_Image__SWIG_1();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_Image__SWIG_2(uint jarg1, HandleRef jarg2, string jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_Image__SWIG_3(uint jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_DequeBase_Image__SWIG_4(HandleRef jarg1);

  /// <summary>
  /// Diagnostics, FileSystemManager, SequenceManager, SignalPath, SystemFunc and VCO are each built
  /// from a single handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_Diagnostics(HandleRef jarg1);

  /// <summary>
  /// FAP: empty, three doubles, or three handles.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_FAP__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_FAP__SWIG_1(double jarg1, double jarg2, double jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_FAP__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_FWVersion();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_FileSystemManager(HandleRef jarg1);

  /// <summary>
  /// FileSystemTableEntry: empty, or an int, two uints and an int, with or without a trailing name
  /// string.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_FileSystemTableEntry__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_FileSystemTableEntry__SWIG_1(int jarg1, uint jarg2, uint jarg3, int jarg4);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_FileSystemTableEntry__SWIG_2(int jarg1, uint jarg2, uint jarg3, int jarg4, string jarg5);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_FileSystemTableViewer(HandleRef jarg1);

  /// <summary>
  /// new_Frequency, new_MHz and new_kHz each take one double.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_Frequency(double jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_IEventHandler();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_IMSController();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_IMSControllerCapabilities();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageDownload(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageFormat__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageFormat__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageGroupList();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageGroup__SWIG_0(string jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageGroup__SWIG_1();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageGroup__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// PlayConfiguration has seven forms. __SWIG_1 and __SWIG_5 both take one int, and __SWIG_2 and
  /// __SWIG_6 both take two, so only the entry name picks within each pair.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePlayer_PlayConfiguration__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePlayer_PlayConfiguration__SWIG_1(int jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePlayer_PlayConfiguration__SWIG_2(int jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePlayer_PlayConfiguration__SWIG_3(int jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePlayer_PlayConfiguration__SWIG_4(int jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePlayer_PlayConfiguration__SWIG_5(int jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePlayer_PlayConfiguration__SWIG_6(int jarg1, int jarg2);

  /// <summary>
  /// ImagePlayer: __SWIG_1 and __SWIG_2 share a three-handle signature; the other forms differ in
  /// handle count or a trailing int.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePlayer__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePlayer__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePlayer__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePlayer__SWIG_3(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePlayer__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePlayer__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  /// <summary>
  /// ImagePoint: __SWIG_4 is the widest form here, taking four handles, two floats and a uint.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePoint__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePoint__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePoint__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePoint__SWIG_3(HandleRef jarg1, float jarg2, uint jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePoint__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, float jarg5, float jarg6, uint jarg7);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImagePoint__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// ImageProject: empty, or built from a string.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageProject__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageProject__SWIG_1(string jarg1);

  /// <summary>
  /// Twelve ImageSequenceEntry forms. The list runs in name order, so __SWIG_10 and __SWIG_11 sit
  /// between __SWIG_1 and __SWIG_2.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequenceEntry__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequenceEntry__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequenceEntry__SWIG_10(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequenceEntry__SWIG_11(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequenceEntry__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequenceEntry__SWIG_3(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequenceEntry__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequenceEntry__SWIG_5(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequenceEntry__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequenceEntry__SWIG_7(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequenceEntry__SWIG_8(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequenceEntry__SWIG_9(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ImageSequence: empty; two ints; one int; an int and a handle; or a handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequence__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequence__SWIG_1(int jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequence__SWIG_2(int jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequence__SWIG_3(int jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageSequence__SWIG_4(HandleRef jarg1);

  /// <summary>
  /// ImageTableEntry: __SWIG_1 takes seven values in order: int, uint, two ints, uint, a handle and
  /// a string.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageTableEntry__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageTableEntry__SWIG_1(int jarg1, uint jarg2, int jarg3, int jarg4, uint jarg5, HandleRef jarg6, string jarg7);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageTableEntry__SWIG_2(int jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageTableEntry__SWIG_3(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ImageTableViewer(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_LibVersion();

  /// <summary>
  /// The list constructors take a name string, nothing, or another list's handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ListBase_CompensationFunction__SWIG_0(string jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ListBase_CompensationFunction__SWIG_1();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ListBase_CompensationFunction__SWIG_2(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ListBase_ImageGroup__SWIG_0(string jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ListBase_ImageGroup__SWIG_1();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ListBase_ImageGroup__SWIG_2(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ListBase_SequenceEntry__SWIG_0(string jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ListBase_SequenceEntry__SWIG_1();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ListBase_SequenceEntry__SWIG_2(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ListBase_ToneBuffer__SWIG_0(string jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ListBase_ToneBuffer__SWIG_1();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ListBase_ToneBuffer__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Called by MHz(double).
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_MHz(double jarg1);

  /// <summary>
  /// Micrometre() calls __SWIG_0 and Micrometre(double) calls __SWIG_1.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_Micrometre__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_Micrometre__SWIG_1(double jarg1);

  /// <summary>
  /// NanoSeconds: empty, a handle, or a ulong.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_NanoSeconds__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_NanoSeconds__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_NanoSeconds__SWIG_2(ulong jarg1);

  /// <summary>
  /// Percent: empty, or a double.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_Percent__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_Percent__SWIG_1(double jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_PostDelayRatio();

  /// <summary>
  /// PostDelay: empty, a handle, or a ushort.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_PostDelay__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_PostDelay__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_PostDelay__SWIG_2(ushort jarg1);

  /// <summary>
  /// RFChannel: empty, or an int.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_RFChannel__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_RFChannel__SWIG_1(int jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_SequenceDownload(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// SequenceEntry: empty; a handle and an int; or one handle, in two forms (__SWIG_2 and __SWIG_3)
  /// told apart only by name.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_SequenceEntry__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_SequenceEntry__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_SequenceEntry__SWIG_2(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_SequenceEntry__SWIG_3(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_SequenceManager(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_SequenceManager_SeqConfiguration__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_SequenceManager_SeqConfiguration__SWIG_1(int jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_SequenceManager_SeqConfiguration__SWIG_2(int jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_SignalPath(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_StartupConfiguration();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_StringList__SWIG_0(string jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_StringList__SWIG_1();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_StringList__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// StringVector() calls __SWIG_0, and StringVector(StringVector) calls __SWIG_1 with the other
  /// vector's handle.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_StringVector__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_StringVector__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Called by SweepTone().
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_SweepTone();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_SystemFunc(HandleRef jarg1);

  /// <summary>
  /// TBArray, TBEntry, UUID and VelGain can be built empty or from a handle; TBEntry can also be
  /// built from four handles.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_TBArray__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_TBArray__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_TBEntry__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_TBEntry__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_TBEntry__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ToneBufferDownload(HandleRef jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ToneBufferList();

  /// <summary>
  /// ToneBuffer: empty, a handle, an int, or a handle again (__SWIG_3); the two handle forms are
  /// told apart only by name.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ToneBuffer__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ToneBuffer__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ToneBuffer__SWIG_2(int jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ToneBuffer__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// ToneSequenceEntry: empty; a handle with an int and a uint; a handle and an int; or one handle,
  /// in three forms (__SWIG_3 to __SWIG_5).
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ToneSequenceEntry__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ToneSequenceEntry__SWIG_1(HandleRef jarg1, int jarg2, uint jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ToneSequenceEntry__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ToneSequenceEntry__SWIG_3(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ToneSequenceEntry__SWIG_4(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_ToneSequenceEntry__SWIG_5(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_UUID__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_UUID__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// UnitFloatDuration: empty, a handle, or a double; the double form takes the same kind of value
  /// the SweepTone setters hold, a TotalSeconds.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_UnitFloatDuration__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_UnitFloatDuration__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_UnitFloatDuration__SWIG_2(double jarg1);

  /// <summary>
  /// UnitIntDuration: empty, a handle, or an int.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_UnitIntDuration__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_UnitIntDuration__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_UnitIntDuration__SWIG_2(int jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_UnitRatio();

  /// <summary>
  /// UserFileReader takes a handle with either an int or a string; UserFileWriter takes two handles
  /// and a string.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_UserFileReader__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_UserFileReader__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_UserFileWriter(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_VCO(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_VelGain__SWIG_0();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_VelGain__SWIG_1(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_VelocityConfiguration();

  /// <summary>
  /// iMSImage has nine forms, from a name string alone up to a uint count with handles, an int and
  /// an optional name.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_iMSImage__SWIG_0(string jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_iMSImage__SWIG_1();

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_iMSImage__SWIG_2(uint jarg1, HandleRef jarg2, string jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_iMSImage__SWIG_3(uint jarg1, HandleRef jarg2);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_iMSImage__SWIG_4(uint jarg1, HandleRef jarg2, HandleRef jarg3, string jarg4);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_iMSImage__SWIG_5(uint jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_iMSImage__SWIG_6(uint jarg1, HandleRef jarg2, int jarg3, string jarg4);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_iMSImage__SWIG_7(uint jarg1, HandleRef jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_iMSImage__SWIG_8(HandleRef jarg1);

  /// <summary>
  /// new_kHz pairs with delete_kHz above, just as new_MHz pairs with delete_MHz.
  /// </summary>
  [DllImport("iMSNETlib")]
  public static extern IntPtr new_kHz(double jarg1);
}

}
