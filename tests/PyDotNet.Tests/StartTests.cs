/*
 * Checks the module's start state, then its unload, its cleanup failure path and a failing
 * initialization stage, by calling Module1's start members directly. Each test restores the load
 * count it changes, so the shared static state stays usable by the next one.
 */
using System;
using System.Threading;
using Xunit;
using d = System.Runtime.ExceptionHandling.Simple.Synthesized;

// The module's start and the unload. The tests of this class run one after another, and each leaves
// the load count as it found it.
public unsafe class StartTests
{
    [Fact]
    public void Start_load_and_unload()
    {
        Assert.True(Module1.anm != null && Module1.aym != null && Module1.cim != null);
        // lookup gives anm for boost.dj and not for boost.dk, and anm's handle holds
        // typeof(boost.dj).
        Assert.True(Module1.lookup(default(boost.dj)) == Module1.anm);
        Assert.Equal(typeof(boost.dj), Module1.target((gcroot_Type*)Module1.anm));
        Assert.False(Module1.lookup(default(boost.dk)) == Module1.anm);
        Assert.Equal(1, Module1.load_count);
        Assert.Equal(1, Module1.app_domain_initialized);
        Assert.True(Module1.per_process_initialized);
        // Start registered domain_unload with the module uninitializer, which runs it on
        // DomainUnload or ProcessExit.
        Assert.Contains(Module1.domain_unload, d.ModuleUninitializer._ModuleUninitializer.handlers);

        int unloads = 0;
        Module1._atexit_m_appdomain(() => unloads++);
        Module1.domain_unload(null, EventArgs.Empty);
        // The second call is a no-op: the exit work runs once, and the load count and per-process
        // flag were already cleared.
        Module1.domain_unload(null, EventArgs.Empty);
        Assert.Equal(1, unloads);
        Assert.Equal(0, Module1.load_count);
        Assert.False(Module1.per_process_initialized);
    }

    [Fact]
    public void A_failing_cleanup_is_nested_in_the_load_error()
    {
        var inner = new Exception("load");
        var nested = new Exception("exit");
        Module1._atexit_m_appdomain(() => throw nested);
        try
        {
            // cleanup rethrows the load error, and the exit work's own exception is kept in
            // NestedException.
            var e = Assert.Throws<d.ModuleLoadExceptionHandlerException>(() => Module1.cleanup(null, inner));
            Assert.Same(inner, e.InnerException);
            Assert.Same(nested, e.NestedException);
        }
        finally
        {
            // cleanup took one off the load count, and this puts it back.
            Interlocked.Increment(ref Module1.load_count);
        }
    }

    [Fact]
    public void A_failing_stage_fails_the_load_with_its_message()
    {
        var cause = new Exception("registration");
        int p = Module1.load_count;
        var e = Assert.Throws<d.ModuleLoadException>(() => Module1.initialize(new Action[] { () => throw cause }));
        Assert.Equal("The C++ module failed to load during process initialization.\n", e.Message);
        Assert.Same(cause, e.InnerException);
        // A failed stage leaves the load count as it was.
        Assert.Equal(p, Module1.load_count);
    }
}
