/*
 * Checks that the cleanup singleton runs its added handlers in reverse order of adding, by calling
 * its private exit handler through reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Xunit;

public class ModuleUninitializerTests
{
    [Fact]
    public void ExitRunsHandlersLastAddedFirst()
    {
        var ran = new List<string>();
        b.ModuleUninitializer cleanup = b.ModuleUninitializer._ModuleUninitializer;
        cleanup.AddHandler((s, e) => ran.Add("first"));
        cleanup.AddHandler((s, e) => ran.Add("second"));

        // Process exit cannot be raised from a test, so its handler is run directly.
        typeof(b.ModuleUninitializer)
            .GetMethod("SingletonDomainUnload", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(cleanup, new object[] { null, EventArgs.Empty });

        // "first" was added before "second", so the expected order is "second", then "first".
        Assert.Equal(new[] { "second", "first" }, ran);
    }
}
