/*
 * Builds the protobuf file descriptor for image_table.proto and exposes it through a static
 * property. The static constructor decodes embedded descriptor bytes, links them to
 * ImsSystemReflection.Descriptor as a dependency, and registers image_table_entry with its parser
 * and seven property names for reflection.
 */
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace ImsHwServer
{
    /// <summary>Holder for reflection information generated from image_table.proto</summary>
    public static class ImageTableReflection
    {
        #region Descriptor
        /// <summary>File descriptor for image_table.proto</summary>
        public static pbr::FileDescriptor Descriptor
        {
            // Reading this runs the static constructor first, so callers never see it unassigned.
            get { return descriptor; }
        }
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// Runs once, before first use of any static member; if it throws, the type fails with
        /// TypeInitializationException.
        /// </summary>
        static ImageTableReflection()
        {
            // The chunks are concatenated into one base64 string, then decoded into the serialized
            // descriptor bytes.
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                  "ChFpbWFnZV90YWJsZS5wcm90bxINaW1zX2h3X3NlcnZlchoQaW1zX3N5c3Rl",
                  "bS5wcm90byJ3ChFpbWFnZV90YWJsZV9lbnRyeRIOCgZoYW5kbGUYASABKAUS",
                  "DAoEYWRkchgCIAEoDRINCgVuX3B0cxgDIAEoDRIMCgRzaXplGAQgASgNEgsK",
                  "A2ZtdBgFIAEoDRIMCgR1dWlkGAYgASgMEgwKBG5hbWUYByABKAkyZQoSaW1h",
                  "Z2VfdGFibGVfdmlld2VyEk8KDGltYWdlX2RldGFpbBIZLmltc19od19zZXJ2",
                  "ZXIuaW1zX3N5c3RlbRogLmltc19od19zZXJ2ZXIuaW1hZ2VfdGFibGVfZW50",
                  "cnkiADABYgZwcm90bzM="));
            // Dependencies must be supplied so referenced imported types resolve; the seven names
            // are matched to the message's fields in order.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(
                descriptorData,
                new pbr::FileDescriptor[] { ImsSystemReflection.Descriptor },
                new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(image_table_entry), global::ImsHwServer.image_table_entry.Parser,
                        new string[]{ "Handle","Addr","NPts", "Size","Fmt","Uuid","Name"}, null,null, null, null)
                }));
        }
        #endregion
    }
}
#endregion Designer generated code
