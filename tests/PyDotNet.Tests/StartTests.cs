using System;
using System.Threading;
using Xunit;
using d = System.Runtime.ExceptionHandling.Simple.Synthesized;

// Job 1: the start and the unload. The tests of this class run one after another, and each leaves
// the load count as it found it.
public unsafe class StartTests
{
    [Fact]
    public void Start_load_and_unload()
    {
        Assert.True(Module1.anm != null && Module1.aym != null && Module1.cim != null);
        Assert.True(Module1.ezb(default) == Module1.anm);
        Assert.Equal(typeof(boost.dj), Module1.dor((ht*)Module1.anm));
        Assert.False(Module1.ezc(default) == Module1.anm);
        Assert.Equal(1, Module1.djp);
        Assert.Equal(1, Module1.djq);
        Assert.True(Module1.djo);
        Assert.Contains(Module1.erm, d.ModuleUninitializer._ModuleUninitializer.handlers);

        int unloads = 0;
        Module1._atexit_m_appdomain(() => unloads++);
        Module1.erm(null, EventArgs.Empty);
        Module1.erm(null, EventArgs.Empty);
        Assert.Equal(1, unloads);
        Assert.Equal(0, Module1.djp);
        Assert.False(Module1.djo);
    }

    [Fact]
    public void A_failing_cleanup_is_nested_in_the_load_error()
    {
        var inner = new Exception("load");
        var nested = new Exception("exit");
        Module1._atexit_m_appdomain(() => throw nested);
        try
        {
            var e = Assert.Throws<d.ModuleLoadExceptionHandlerException>(() => Module1.ern(null, inner));
            Assert.Same(inner, e.InnerException);
            Assert.Same(nested, e.NestedException);
        }
        finally
        {
            Interlocked.Increment(ref Module1.djp);
        }
    }

    [Fact]
    public void A_failing_stage_fails_the_load_with_its_message()
    {
        var cause = new Exception("registration");
        int p = Module1.djp;
        var e = Assert.Throws<d.ModuleLoadException>(() => Module1.erc(new Action[] { () => throw cause }));
        Assert.Equal("The C++ module failed to load during process initialization.\n", e.Message);
        Assert.Same(cause, e.InnerException);
        Assert.Equal(p, Module1.djp);
    }
}
