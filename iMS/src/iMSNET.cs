/*
 * Runs NativeLoader's static constructor so iMSNETlib is loaded before any native call.
 */
using System;
using System.Runtime.InteropServices;

namespace iMS {

public static class iMSNET {
  public static void Init() {
    System.Type typeFromHandle = typeof(NativeLoader);
    // Later calls do nothing; the initializer runs only once.
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeFromHandle.TypeHandle);
  }
}

}
