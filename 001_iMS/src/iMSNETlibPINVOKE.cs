using System;
using System.Runtime.InteropServices;

namespace iMS {

class iMSNETlibPINVOKE {

  protected class SWIGExceptionHelper {

    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    [DllImport("iMSNETlib")]
    public static extern void SWIGRegisterExceptionCallbacks_iMSNETlib(ExceptionDelegate applicationDelegate, ExceptionArgumentDelegate argumentNullDelegate, ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_iMSNETlib(applicationDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;
    private static int numExceptionsPending = 0;
    private static object exceptionsLock = new object();

    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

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

  static iMSNETlibPINVOKE() {
  }

  [DllImport("iMSNETlib")]
  public static extern void delete_LibVersion(HandleRef jarg1);

  [DllImport("iMSNETlib")]
  public static extern int LibVersion_GetMajor();

  [DllImport("iMSNETlib")]
  public static extern int LibVersion_GetMinor();

  [DllImport("iMSNETlib")]
  public static extern int LibVersion_GetPatch();

  [DllImport("iMSNETlib")]
  public static extern string LibVersion_GetVersion();

  [DllImport("iMSNETlib")]
  public static extern bool LibVersion_IsAtLeast(int jarg1, int jarg2, int jarg3);

  [DllImport("iMSNETlib")]
  public static extern bool LibVersion_HasFeature(string jarg1);

  [DllImport("iMSNETlib")]
  public static extern IntPtr new_LibVersion();
}

}
