/*
 * Writes user files to the controller's file system and checks them through the table viewer, the
 * reader and the manager. Program returns the new entry's index, and that index is used to read
 * the viewer's table. The Table helper takes a fresh snapshot on each call, because a viewer's
 * enumerator stops once the table changes.
 */
using System.Text;
using iMS;
using Xunit;

namespace iMSNET.Tests;

public class FileSystemTests
{
    static List<FileSystemTableEntry> Table(IMSSystem ims) => new FileSystemTableViewer(ims).Cast<FileSystemTableEntry>().ToList();

    [Fact]
    public void WriteTwoFilesListThemAndReadOneBack()
    {
        var ims = TestSystem.Connect();
        int first = new UserFileWriter(ims, new ByteVector(new byte[] { 1, 2, 3 }), "fs-a.bin").Program();
        int second = new UserFileWriter(ims, new ByteVector(Encoding.ASCII.GetBytes("second file")), "fs-b.txt").Program();
        // Two writes in a row take adjacent indexes.
        Assert.Equal(first + 1, second);

        var table = Table(ims);
        Assert.Equal(("fs-a.bin", 3u, FileSystemTypes.USER_DATA), (table[first].Name, table[first].Length, table[first].Type));
        Assert.Equal(("fs-b.txt", 11u), (table[second].Name, table[second].Length));
        // The two files' ranges do not overlap: the second file's 11 bytes start after the first
        // file's 3 bytes end, or end before they begin.
        Assert.True(table[second].Address >= table[first].Address + 3 || table[second].Address + 11 <= table[first].Address);

        var data = new ByteVector();
        Assert.True(new UserFileReader(ims, "fs-b.txt").Readback(data));
        Assert.Equal("second file", Encoding.ASCII.GetString(data.ToArray()));
        // Readback reuses one ByteVector; after the second read it holds only the first file's
        // three bytes.
        Assert.True(new UserFileReader(ims, first).Readback(data));
        Assert.Equal(new byte[] { 1, 2, 3 }, data.ToArray());
    }

    [Fact]
    public void EntriesAreManagedByIndexAndByName()
    {
        var ims = TestSystem.Connect();
        var fsm = new FileSystemManager(ims);
        int a = new UserFileWriter(ims, new ByteVector(new byte[4]), "fs-m1").Program();
        int b = new UserFileWriter(ims, new ByteVector(new byte[4]), "fs-m2").Program();

        Assert.True(fsm.SetDefault(a));
        Assert.True(fsm.SetDefault("fs-m2"));
        // Setting a new default clears the previous one.
        Assert.Equal((false, true), (Table(ims)[a].IsDefault, Table(ims)[b].IsDefault));
        Assert.True(fsm.ClearDefault(b));
        Assert.False(Table(ims)[b].IsDefault);
        Assert.False(fsm.Execute("fs-m1"));

        int count = Table(ims).Count;
        // Index count is one past the end. At that index Delete and Readback return false and the
        // viewer indexer throws; an unknown name throws as soon as the reader is built.
        Assert.False(fsm.Delete(count));
        Assert.False(fsm.Delete("no such file"));
        Assert.False(new UserFileReader(ims, count).Readback(new ByteVector()));
        Assert.Throws<ApplicationException>(() => new UserFileReader(ims, "no such file"));
        Assert.Throws<ArgumentOutOfRangeException>(() => new FileSystemTableViewer(ims)[count]);

        uint addr = 12345;
        // FindSpace rewrites addr to a start where eight bytes fit. The check below treats each
        // entry as the half-open range [Address, Address + Length).
        Assert.True(fsm.FindSpace(ref addr, new ByteVector(new byte[8])));
        Assert.DoesNotContain(Table(ims), e => addr < e.Address + e.Length && e.Address < addr + 8);

        var viewer = new FileSystemTableViewer(ims);
        var enumerator = viewer.GetEnumerator();
        Assert.True(enumerator.MoveNext());
        Assert.True(fsm.Delete("fs-m1"));
        // Deleting an entry ends a live enumeration, and a fresh Count is one smaller.
        Assert.False(enumerator.MoveNext());
        Assert.Equal(count - 1, viewer.Count);
        Assert.False(new FileSystemTableViewer(new ConnectionList().Scan()[0]).IsValid());
    }
}
