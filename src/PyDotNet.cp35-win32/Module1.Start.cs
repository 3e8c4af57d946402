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
        eqv();
        eqw();
        eqx();
        eqy();
        eqz();
        era();
        erb();
        erc(__xc_mp);
    }

    // Loads the module, each stage under its load error message; a failure cleans up and fails
    // the load with a ModuleLoadException that carries the stage's message.
    [SecurityCritical]
    internal static void erc(Action[] initializers)
    {
        d.LanguageSupport a;
        ero(&a);
        try
        {
            Interlocked.Increment(ref djp);
            if (eqs())
                erd(&a);
            err((hu*)&a, "The C++ module failed to load during process initialization.\n");
            foreach (Action i in initializers)
                i();
            djo = true;
            djq = 1;
            erh(&a);
        }
        catch (Exception e)
        {
            ern(&a, e);
            eqk(dwk((hu*)&a), e);
        }
        finally
        {
            erp(&a);
        }
    }
}
