/*
 * Checks that Preloader.Load runs without throwing any exception.
 */
using QuataTix.Wpf.Preload;
using Xunit;

namespace QuataTix.Tests;

public class PreloaderTests
{
    [Fact]
    public void LoadsTheSharedLibraries()
    {
        Assert.Null(Record.Exception(Preloader.Load));
    }
}
