/*
 * Checks that a null UUID passed to the constructor or to swap throws ArgumentNullException, and
 * that the copy constructor keeps values set beforehand.
 */
using iMS;
using Xunit;

namespace iMSNET.Tests;

public class NativeErrorTests
{
    [Fact]
    public void NullReferenceToNativeSideIsRethrownAsArgumentNullException()
    {
        Assert.Throws<ArgumentNullException>(() => new UUID(null));
        using var uuid = new UUID();
        Assert.Throws<ArgumentNullException>(() => uuid.swap(null));
        uuid.set(0, 7);
        Assert.Equal(7, new UUID(uuid).get(0));
    }
}
