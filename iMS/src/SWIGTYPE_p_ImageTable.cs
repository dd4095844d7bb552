/*
 * Opaque holder for a native pointer: it stores the pointer, returns it through getCPtr, ignores
 * futureUse, and never reads or frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public class SWIGTYPE_p_ImageTable {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_ImageTable(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_ImageTable() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ImageTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
