using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace iMS {

/// <summary>
/// Its type initializer, which iMSNET.Init runs, loads iMSNETlib from the iMSNET assembly's folder and routes the DllImports to it.
/// </summary>
internal static class NativeLoader {
  private static readonly IntPtr handle;

  static NativeLoader() {
    Assembly asm = typeof(NativeLoader).Assembly;
    handle = NativeLibrary.Load("iMSNETlib", asm, DllImportSearchPath.AssemblyDirectory);
    NativeLibrary.SetDllImportResolver(asm, (name, a, path) => name == "iMSNETlib" ? handle : IntPtr.Zero);
  }
}

}
