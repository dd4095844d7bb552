/*
 * Checks LibVersion's parts against its dotted string, the ordering IsAtLeast applies, and
 * HasFeature's answers around a null argument.
 */
using iMS;
using Xunit;

namespace iMSNET.Tests;

public class LibVersionTests
{
    [Fact]
    public void IsAtLeastComparesAgainstTheLibraryVersion()
    {
        int major = LibVersion.GetMajor(), minor = LibVersion.GetMinor(), patch = LibVersion.GetPatch();
        Assert.Equal($"{major}.{minor}.{patch}", LibVersion.GetVersion());
        Assert.True(LibVersion.IsAtLeast(major, minor, patch));
        // A lower major passes whatever the minor and patch are: at version 2.3.4 this asks for
        // 1.12.13.
        Assert.True(LibVersion.IsAtLeast(major - 1, minor + 9, patch + 9));
        Assert.False(LibVersion.IsAtLeast(major, minor, patch + 1));
        Assert.False(LibVersion.IsAtLeast(major, minor + 1, 0));
    }

    [Fact]
    public void HasFeatureRethrowsTheNativeNullError()
    {
        Assert.True(LibVersion.HasFeature("ImageDownload"));
        Assert.False(LibVersion.HasFeature("NoSuchFeature"));
        Assert.Throws<ArgumentNullException>(() => LibVersion.HasFeature(null));
        // Asked again after the throw, the same call still answers as before.
        Assert.False(LibVersion.HasFeature("NoSuchFeature"));
    }
}
