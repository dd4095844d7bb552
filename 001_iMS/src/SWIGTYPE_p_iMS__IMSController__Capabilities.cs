using System;
using System.Runtime.InteropServices;

namespace iMS {

public class SWIGTYPE_p_iMS__IMSController__Capabilities {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_iMS__IMSController__Capabilities(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_iMS__IMSController__Capabilities() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_iMS__IMSController__Capabilities obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
