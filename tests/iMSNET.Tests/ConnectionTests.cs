/*
 * Runs the connection layer against a simulated Ethernet controller found on the loopback port.
 * Modules are listed, scanned, connected and queried, and the tests also check scan options, port
 * masks and bad module names. Each test builds its own ConnectionList in a using block, so the
 * list and the systems it scans are disposed at the end. Only the first test calls iMSNET.Init.
 */
using iMS;
using Xunit;

namespace iMSNET.Tests;

public class ConnectionTests
{
    [Fact]
    public void ScanConnectAndReadTheController()
    {
        iMS.iMSNET.Init();
        using var conn = new ConnectionList();
        Assert.Contains("CS_ETH", conn.Modules());
        using var systems = conn.Scan();
        var system = Assert.Single(systems, s => s.ConnPort == "127.0.0.1");
        // A scanned system's controller reports invalid until Connect is called; after Connect,
        // both Open and IsValid are true.
        Assert.False(system.Ctlr.IsValid());

        system.Connect();
        Assert.True(system.Open);
        var ctlr = system.Ctlr;
        Assert.True(ctlr.IsValid());
        Assert.False(string.IsNullOrEmpty(ctlr.Model()));
        var fw = ctlr.GetVersion();
        // A firmware version counts as read when any one of its three parts is non-zero.
        Assert.True(fw.major > 0 || fw.minor > 0 || fw.revision > 0);
        Assert.True(ctlr.GetCap().MaxImageSize > 0);
        Assert.Contains("CS_ETH", ctlr.Interfaces());
    }

    [Fact]
    public void ScanHonoursIncludeInScanAndThePortMask()
    {
        using var conn = new ConnectionList();
        foreach (var module in conn.Modules())
            conn.Config(module).IncludeInScan = module == "CS_ETH";
        Assert.Equal(new[] { "127.0.0.1" }, conn.Scan().Select(s => s.ConnPort));

        var mask = new StringList();
        mask.Add("10.1.1.1");
        conn.Config("CS_ETH").PortMask = mask;
        // The mask names a port other than the loopback one, so the plain scan finds nothing and
        // the per-module Scan returns null. Passing the loopback port explicitly still finds the
        // system, and so does Find given that port list.
        Assert.Equal(0, conn.Scan().Count);
        Assert.Null(conn.Scan("CS_ETH"));

        var ports = new StringVector();
        ports.Add("127.0.0.1");
        Assert.NotNull(conn.Scan("CS_ETH", ports));
        Assert.NotNull(conn.Find("CS_ETH", "127.0.0.1", ports));
        Assert.Null(conn.Find("CS_ETH", "10.1.1.1"));
    }

    [Fact]
    public void UnknownModulesAndMismatchedSettingsAreRethrown()
    {
        using var conn = new ConnectionList();
        Assert.Throws<ApplicationException>(() => conn.Config("NOPE"));
        Assert.Throws<ApplicationException>(() => conn.Scan("NOPE"));
        Assert.Throws<ApplicationException>(() => conn.Find("NOPE", "x"));
        // Every call keyed by module name rejects an unknown name with ApplicationException.
        Assert.Throws<ApplicationException>(() => conn.Settings("NOPE", new CS_ETH()));

        // The settings go through the IConnectionSettings base: each applies to its own module only.
        conn.Settings("CS_ETH", new CS_ETH(false, "192.0.2.7", "255.255.255.0", "192.0.2.1"));
        conn.Settings("CS_RS422", new CS_RS422(57600));
        // One module rejects settings built for another module's type.
        Assert.Throws<ApplicationException>(() => conn.Settings("CS_ETH", new CS_RS422()));
        Assert.Throws<ArgumentNullException>(() => new CS_ETH(false, null));
        Assert.Throws<ApplicationException>(() => new CS_RS422(new ByteVector(new byte[] { 1, 2 })));
        // A seven-byte vector parses into the baud, data bits, parity and stop bits asserted
        // below, while the two-byte vector above throws.
        var rs = new CS_RS422(new ByteVector(new byte[] { 0x00, 0x96, 0, 0, 0, 2, 1 }));
        Assert.Equal((38400u, CS_RS422.DataBitsSetting.BITS_7, CS_RS422.ParitySetting.EVEN, CS_RS422.StopBitsSetting.BITS_2),
            (rs.baud, rs.databits, rs.parity, rs.stopbits));
    }
}
