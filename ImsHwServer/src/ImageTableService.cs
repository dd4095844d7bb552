/*
 * Streams the image table of a controller chosen by module and port, one message per image, after
 * connecting to that controller.
 */
using Grpc.Core;
using iMS;

namespace ImsHwServer;

/// <summary>image_table_viewer: the images in the image table of a named controller.</summary>
public class ImageTableService : image_table_viewer.image_table_viewerBase
{
    readonly ConnectionList connections;

    public ImageTableService(ConnectionList connections)
    {
        this.connections = connections;
    }

    public override async Task image_detail(ims_system request, IServerStreamWriter<image_table_entry> responseStream, ServerCallContext context)
    {
        IMSSystem ims;
        try
        {
            // A lookup that throws ApplicationException is reported as InvalidArgument, while a
            // lookup that returns null is reported as NotFound.
            ims = connections.Find(request.Module, request.Port);
        }
        catch (ApplicationException e)
        {
            throw new RpcException(new Status(StatusCode.InvalidArgument, e.Message));
        }
        if (ims == null)
            throw new RpcException(new Status(StatusCode.NotFound, $"No controller on {request.Module} port {request.Port}"));
        // Connect is called on every request, before the table is read.
        ims.Connect();
        foreach (ImageTableEntry entry in new ImageTableViewer(ims))
        {
            // The UUID is sent as Guid.ToByteArray bytes, which ImagePlayerService turns back into
            // the same Guid with new Guid(byte[]) when matching an image.
            await responseStream.WriteAsync(new image_table_entry
            {
                Handle = entry.Handle,
                Addr = entry.Address,
                NPts = (uint)entry.NPts,
                Size = (uint)entry.Size,
                Fmt = entry.Format,
                Uuid = Google.Protobuf.ByteString.CopyFrom(entry.GetUUID.ToByteArray()),
                Name = entry.Name
            });
        }
    }
}
