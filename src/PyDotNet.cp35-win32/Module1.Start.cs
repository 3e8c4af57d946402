using System;
using System.Security;
using System.Threading;
using d = System.Runtime.ExceptionHandling.Simple.Synthesized;

internal unsafe partial class Module1
{
    // The module's per-process static initializers: its converter registrations.
    internal static readonly Action[] __xc_mp =
    {
        drc, drd, dre, drf, drg, drh, dri, drj, drk, drl, drm, drn, dro, drp, drq, drr, drs, drt,
        dsj, dsk, dsl, dsm, dsn, dso, dtd, dte, dtf, dtg, dth, dti, dtl,
        dtu, dtv, dtw, dtx, dty, dtz, dua, dub, duc, dud, due, duh, dxq, ecg, ecx, ehx,
    };

    // The module's start, which the CLR runs before the first call into Module1.
    static Module1()
    {
        // These flags and progress states are reset before initialize reads them.
        eqv();
        eqw();
        eqx();
        eqy();
        eqz();
        era();
        erb();
        initialize(__xc_mp);
    }

    // Loads the module, each stage under its load error message; a failure cleans up and fails
    // the load with a ModuleLoadException that carries the stage's message.
    [SecurityCritical]
    internal static void initialize(Action[] initializers)
    {
        d.LanguageSupport a;
        constructor(&a);
        try
        {
            // The count is incremented before anything can fail, so cleanup's decrement always has
            // one to balance.
            Interlocked.Increment(ref load_count);
            if (needs_initialization())
                initialize_default_app_domain(&a);
            // The message is replaced before the initializers run, so a throwing initializer is
            // reported as a process initialization failure.
            assign((gcroot_String*)&a, "The C++ module failed to load during process initialization.\n");
            foreach (Action i in initializers)
                i();
            // These flags are set only after every initializer has returned.
            // app_domain_initialized is what allows domain_unload to act.
            per_process_initialized = true;
            app_domain_initialized = 1;
            initialize_uninitializer(&a);
        }
        catch (Exception e)
        {
            cleanup(&a, e);
            // The message read here names the stage that was running when the throw happened.
            throw_module_load_exception(target((gcroot_String*)&a), e);
        }
        finally
        {
            // The message slot is released on both paths, after the catch has read it.
            destructor(&a);
        }
    }
}
