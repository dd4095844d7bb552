/*
 * Builds the protobuf file descriptor for the VersionInfo message once per process, in the static
 * constructor, and exposes it through Descriptor. The descriptor bytes come from a Base64 string,
 * are linked to the Empty well-known type's descriptor, and are bound to the VersionInfo CLR type
 * and its parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {

  /// <summary>Holder for reflection information generated from app_version.proto</summary>
  public static class AppVersionReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only in the static constructor, which runs before any static member is first used,
    /// so Descriptor never returns it unset.
    /// </summary>
    static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static AppVersionReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFhcHBfdmVyc2lvbi5wcm90bxINaW1zX2h3X3NlcnZlchobZ29vZ2xlL3By",
            "b3RvYnVmL2VtcHR5LnByb3RvIk0KC1ZlcnNpb25JbmZvEg0KBW1ham9yGAEg",
            "ASgFEg0KBW1pbm9yGAIgASgFEg0KBXBhdGNoGAMgASgFEhEKCWFzX3N0cmlu",
            "ZxgEIAEoCTKHAQoLYXBwX3ZlcnNpb24SOwoDYXBwEhYuZ29vZ2xlLnByb3Rv",
            "YnVmLkVtcHR5GhouaW1zX2h3X3NlcnZlci5WZXJzaW9uSW5mbyIAEjsKA2xp",
            "YhIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eRoaLmltc19od19zZXJ2ZXIuVmVy",
            "c2lvbkluZm8iAGIGcHJvdG8z"));
      // The dependency array supplies Empty's already-built descriptor, and the name list ties
      // VersionInfo's four properties to the message's fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ImsHwServer.VersionInfo), global::ImsHwServer.VersionInfo.Parser, new[]{ "Major", "Minor", "Patch", "AsString" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
