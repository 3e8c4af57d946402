using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using d = System.Runtime.ExceptionHandling.Simple.Synthesized;
using InteropPython;
using boost;
using std;
using boost.python;
using boost.python.api;
using boost.python.converter;
using boost.python.converter.detail;
using boost.python.detail;
using boost.python.objects;

/// <summary>Holds declarations of routines and global variables of the translation unit.</summary>
internal unsafe partial class Module1
{
    internal static void dyu(DynamicIterator* a) => dop((hv*)a);

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static ht* dyz(ht* a, Type t)
    {
        GCHandle r = (GCHandle)(new System.IntPtr(*(int*)a));
        r.Target = t;
        return a;
    }

    internal static void dza(wv* a) => ezm((arg_to_python_base*)a);
    internal static void dzb(ww* a) => ezm((arg_to_python_base*)a);
    internal static void dzc(wx* a) => ezm((arg_to_python_base*)a);
    internal static void dzd(wy* a) => ezm((arg_to_python_base*)a);
    internal static void dzf(pn* a) => fde((py_function_impl_base*)a);
    internal static void dzg(pt* a) => fef((px*)a);
    internal static void dzh(pw* a) => fef((px*)a);
    internal static void dzw(gk* a) => esx((api.@object*)a);
    internal static void eab(ak* name) => ead(name);
    internal static void eac(ak* name) => eae(name);
    internal static void eaf(xt* a) => fek((class_base*)a);
    internal static void eag(xu* a) => fek((class_base*)a);
    internal static int eah(wo* a) => (int)feq((wp*)((nint)a + 4));
    internal static int eao(gn* a) => (int)fes((hh*)((nint)a + 4));
    internal static void ebe(xy* a) => ezm((arg_to_python_base*)a);
    internal static void ebf(lw* a) => ffr((mq*)a);
    internal static void ebg(xz* a) => ezm((arg_to_python_base*)a);

    internal static ya* ebh(ya* a)
    {
        ffs((yc*)a);
        return a;
    }

    internal static yb* ebi(yb* a)
    {
        fft((yd*)a);
        return a;
    }

    internal static void ebm(ye* a) => fde((py_function_impl_base*)a);
    internal static void ebo(yf* a) => fde((py_function_impl_base*)a);
    internal static void ebq(yg* a) => fde((py_function_impl_base*)a);
    internal static void ebs(yh* a) => fde((py_function_impl_base*)a);
    internal static void ebt(ou* a) => ffu((ov*)a);
    internal static void ebv(yi* a) => fde((py_function_impl_base*)a);
    internal static void ebx(yj* a) => fde((py_function_impl_base*)a);
    internal static void ebz(yk* a) => fde((py_function_impl_base*)a);
    internal static void ecb(yl* a) => fde((py_function_impl_base*)a);
    internal static void ecc(ym* a) => ffv((yq*)a);
    internal static void ecd(yn* a) => ffw((yr*)a);
    internal static void ece(yo* a) => ffv((yq*)a);
    internal static void ecf(yp* a) => ffw((yr*)a);

    internal static void ecg() => blj = ffx(default(xq));

    internal static void ecm(ys* a) => fde((py_function_impl_base*)a);
    internal static void eco(yt* a) => fde((py_function_impl_base*)a);
    internal static void ecq(yu* a) => fde((py_function_impl_base*)a);
    internal static void ecs(yv* a) => fde((py_function_impl_base*)a);
    internal static void ecu(yw* a) => fde((py_function_impl_base*)a);
    internal static void ecw(yx* a) => fde((py_function_impl_base*)a);

    internal static void ecx() => bkk = ffy(default(xr));

    internal static void* ecy(api.@object* a, uint A_0)
    {
        esx(a);
        if ((A_0 & 1u) != 0u)
            delete(a, 4u);
        return a;
    }

    internal static void eda(rc* a) => fde((py_function_impl_base*)a);

    internal static void edz(ObjectHandle* a)
    {
        object r = dov((hy*)((nint)a + 4));
        var t = r as IDisposable;
        t?.Dispose();
    }

    internal static ObjectHandle* eea(ObjectHandle* a) => a;
    internal static int eec(ObjectHandle* a) => Convert.ToInt32(dov((hy*)((nint)a + 4)));

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool eee(ObjectHandle* a, ObjectHandle* b)
    {
        object r = dov((hy*)((nint)b + 4));
        object t = dov((hy*)((nint)a + 4));
        return t.Equals(r) ? true : false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool eef(ObjectHandle* a, ObjectHandle* b) => eee(a, b) ? false : true;

    internal static ObjectHandle* eeg(ObjectHandle* a, ObjectHandle* b)
    {
        object r = dov((hy*)((nint)a + 4));
        object t = dov((hy*)((nint)b + 4));
        return eed(a, Convert.ToInt32(t) | Convert.ToInt32(r));
    }

    internal static ObjectHandle* eeh(ObjectHandle* a, ObjectHandle* b)
    {
        object r = dov((hy*)((nint)a + 4));
        object t = dov((hy*)((nint)b + 4));
        return eed(a, Convert.ToInt32(t) & Convert.ToInt32(r));
    }

    internal static ObjectHandle* eei(ObjectHandle* a, ObjectHandle* b)
    {
        object r = dov((hy*)((nint)a + 4));
        object t = dov((hy*)((nint)b + 4));
        return eed(a, Convert.ToInt32(t) ^ Convert.ToInt32(r));
    }

    internal static ObjectHandle* eej(ObjectHandle* a)
    {
        object r = dov((hy*)((nint)a + 4));
        return eed(a, Convert.ToInt32(r) == 0 ? 1 : 0);
    }

    internal static void eel(gb* a) => fek((class_base*)a);
    internal static void ees(gd* a) => fek((class_base*)a);
    internal static void eev(ge* a) => fek((class_base*)a);
    internal static void efi(gf* a) => fek((class_base*)a);
    internal static void efl(gg* a) => fek((class_base*)a);
    internal static void efu(gh* a) => fek((class_base*)a);
    internal static void efw(gi* a) => fek((class_base*)a);
    internal static void efy(gj* a) => fek((class_base*)a);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool egd(DynamicTypeHandle* a, DynamicObjectHandle* b)
    {
        Type r = dor((ht*)((nint)b + 8));
        return dor((ht*)((nint)a + 8)).Equals(r) ? true : false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ege(DynamicTypeHandle* a, DynamicObjectHandle* b) => egd(a, b) ? false : true;

    internal static void egg(gl* a) => fek((class_base*)a);
    internal static void egm(gr* a) => fek((class_base*)a);

    internal static DynamicNamespace* dtp(DynamicNamespace* a)
    {
        euw((ak*)a);
        return a;
    }

    internal static void egp(gu* a) => fek((class_base*)a);
    internal static void egx(gv* a) => fek((class_base*)a);
    internal static void eha(zt* a) => fek((class_base*)a);

    [SecuritySafeCritical]
    internal static IEnumerator ehb(hv* a)
    {
        GCHandle r = (GCHandle)(new System.IntPtr(*(int*)a));
        return (IEnumerator)r.Target;
    }

    internal static void ehc(lt* a) => fkp((mt*)a);
    internal static void ehd(lu* a) => fko((ms*)a);
    internal static void ehe(lv* a) => fkn((mr*)a);
    internal static void ehf(lx* a) => fkm((mp*)a);
    internal static ly* ehg(ly* a)
    {
        fkq((mx*)a);
        return a;
    }

    internal static lz* ehh(lz* a)
    {
        fkr((my*)a);
        return a;
    }

    internal static ma* ehi(ma* a)
    {
        fks((mz*)a);
        return a;
    }

    internal static mb* ehj(mb* a)
    {
        fkt((na*)a);
        return a;
    }

    internal static void ehk(nb* a) => fbf((il*)a);
    internal static void ehl(nc* a) => fbf((il*)a);
    internal static void ehm(zv* a) => fbf((il*)a);
    internal static void ehn(zw* a) => fbf((il*)a);
    internal static zx* eho(zx* a)
    {
        fku((zy*)a);
        return a;
    }

    internal static nd* ehp(nd* a)
    {
        fkv((nn*)a);
        return a;
    }

    internal static ne* ehq(ne* a)
    {
        fkw((no*)a);
        return a;
    }

    internal static nf* ehr(nf* a)
    {
        fkx((np*)a);
        return a;
    }

    internal static ng* ehs(ng* a)
    {
        fky((nq*)a);
        return a;
    }

    internal static nh* eht(nh* a)
    {
        fkz((nr*)a);
        return a;
    }

    internal static ni* ehu(ni* a)
    {
        fla((ns*)a);
        return a;
    }

    internal static void ehv(nj* a) => fbf((il*)a);
    internal static void ehw(nk* a) => fbf((il*)a);

    internal static void ehx() => cim = flb(default(zs));

    internal static void ehy(nt* a) => ezm((arg_to_python_base*)a);
    internal static void ehz(nu* a) => ezm((arg_to_python_base*)a);
    internal static void eib(nx* a) => fde((py_function_impl_base*)a);
    internal static void eid(ny* a) => fde((py_function_impl_base*)a);
    internal static void eif(nz* a) => fde((py_function_impl_base*)a);
    internal static void eih(oa* a) => fde((py_function_impl_base*)a);
    internal static void eij(ob* a) => fde((py_function_impl_base*)a);
    internal static void eil(oc* a) => fde((py_function_impl_base*)a);
    internal static void ein(od* a) => fde((py_function_impl_base*)a);
    internal static void eip(oe* a) => fde((py_function_impl_base*)a);
    internal static void eir(of* a) => fde((py_function_impl_base*)a);
    internal static void eit(og* a) => fde((py_function_impl_base*)a);
    internal static void eiv(oh* a) => fde((py_function_impl_base*)a);
    internal static void eix(oi* a) => fde((py_function_impl_base*)a);
    internal static void eiz(oj* a) => fde((py_function_impl_base*)a);
    internal static void ejb(ok* a) => fde((py_function_impl_base*)a);
    internal static void ejd(ol* a) => fde((py_function_impl_base*)a);
    internal static void ejf(om* a) => fde((py_function_impl_base*)a);
    internal static void ejh(oo* a) => fde((py_function_impl_base*)a);
    internal static void ejr(DynamicAppDomain* a) => euv((ak*)a);
    internal static void ejt(ow* a) => fde((py_function_impl_base*)a);
    internal static void ejv(ox* a) => fde((py_function_impl_base*)a);
    internal static void ejx(oy* a) => fde((py_function_impl_base*)a);
    internal static void ejz(oz* a) => fde((py_function_impl_base*)a);
    internal static void ekb(pa* a) => fde((py_function_impl_base*)a);
    internal static void ekd(pb* a) => fde((py_function_impl_base*)a);
    internal static void ekf(pc* a) => fde((py_function_impl_base*)a);
    internal static void ekh(pd* a) => fde((py_function_impl_base*)a);
    internal static void ekj(pe* a) => fde((py_function_impl_base*)a);
    internal static void ekl(pf* a) => fde((py_function_impl_base*)a);
    internal static void ekn(pg* a) => fde((py_function_impl_base*)a);
    internal static void ekp(ph* a) => fde((py_function_impl_base*)a);
    internal static void ekr(pj* a) => fde((py_function_impl_base*)a);
    internal static void ekt(pk* a) => fde((py_function_impl_base*)a);
    internal static void ekv(pl* a) => fde((py_function_impl_base*)a);
    internal static void ekx(pm* a) => fde((py_function_impl_base*)a);
    internal static void ekz(po* a) => fde((py_function_impl_base*)a);
    internal static void elb(pp* a) => fde((py_function_impl_base*)a);
    internal static void eld(pq* a) => fde((py_function_impl_base*)a);
    internal static void elf(pr* a) => fde((py_function_impl_base*)a);
    internal static void elh(ps* a) => fde((py_function_impl_base*)a);
    internal static void eli(pu* a) => flc((py*)a);
    internal static void elj(pv* a) => fld((pz*)a);
    internal static void elx(zu* a) => ffz((instance_holder*)a);
    internal static void elz(qa* a) => fde((py_function_impl_base*)a);
    internal static void emb(qb* a) => fde((py_function_impl_base*)a);
    internal static void emd(qc* a) => fde((py_function_impl_base*)a);
    internal static void emf(qd* a) => fde((py_function_impl_base*)a);
    internal static void emh(qe* a) => fde((py_function_impl_base*)a);
    internal static void emj(qf* a) => fde((py_function_impl_base*)a);
    internal static void eml(qg* a) => fde((py_function_impl_base*)a);
    internal static void emn(qh* a) => fde((py_function_impl_base*)a);
    internal static void emp(qi* a) => fde((py_function_impl_base*)a);
    internal static void emr(qj* a) => fde((py_function_impl_base*)a);
    internal static void emt(qk* a) => fde((py_function_impl_base*)a);
    internal static void emv(ql* a) => fde((py_function_impl_base*)a);
    internal static void emx(qm* a) => fde((py_function_impl_base*)a);
    internal static void emz(qn* a) => fde((py_function_impl_base*)a);
    internal static void enb(qo* a) => fde((py_function_impl_base*)a);
    internal static void end(qp* a) => fde((py_function_impl_base*)a);
    internal static void enf(qq* a) => fde((py_function_impl_base*)a);
    internal static void enh(qr* a) => fde((py_function_impl_base*)a);
    internal static void eni(qs* a) => fle((qw*)a);
    internal static void enj(qt* a) => flf((qx*)a);
    internal static void enk(qu* a) => fle((qw*)a);
    internal static void enl(qv* a) => flf((qx*)a);
    internal static void* enm(boost.python.list* a, uint A_0)
    {
        eth(a);
        if ((A_0 & 1u) != 0u)
            delete(a, 4u);
        return a;
    }

    internal static void* enn(tuple* a, uint A_0)
    {
        etf(a);
        if ((A_0 & 1u) != 0u)
            delete(a, 4u);
        return a;
    }

    internal static void enp(qy* a) => fde((py_function_impl_base*)a);
    internal static void enr(qz* a) => fde((py_function_impl_base*)a);
    internal static void ent(ra* a) => ffz((instance_holder*)a);
    internal static void env(rd* a) => fde((py_function_impl_base*)a);
    internal static void enx(re* a) => fde((py_function_impl_base*)a);

    internal static void* enz(ObjectHandle* a, uint A_0)
    {
        dox((hy*)((nint)a + 4));
        if ((A_0 & 1u) != 0u)
            delete(a, 8u);
        return a;
    }

    internal static string dlh(sbyte* cstr) => new string(cstr);

    internal static void eom(aab* a)
    {
        aab* r = (aab*)((nint)a + 80);
        fli(r);
        flm((ir*)r);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool eps(DynamicObjectHandle* a, DynamicTypeHandle* b)
    {
        Type r = dor((ht*)((nint)a + 8));
        return dor((ht*)((nint)b + 8)).IsAssignableFrom(r) ? true : false;
    }

    internal static void epw(ls* a) => fbf((il*)a);
    internal static void epx(aae* a) => ezm((arg_to_python_base*)a);
    internal static void epy(mm* a) => fbf((il*)a);
    internal static void epz(aaf* a) => ezm((arg_to_python_base*)a);
    internal static void eqb(aag* a) => fde((py_function_impl_base*)a);
    internal static void eqd(aah* a) => fde((py_function_impl_base*)a);
    internal static void eqe(aai* a) => fly((aak*)a);
    internal static void eqf(aaj* a) => fly((aak*)a);

    internal static void* eqg(DynamicObjectHandle* a, uint A_0)
    {
        dmi(a);
        if ((A_0 & 1u) != 0u)
            delete(a, 24u);
        return a;
    }

    internal static void eqi(rb* a) => ffz((instance_holder*)a);

    internal static void eqj(Exception innerException, Exception nestedException)
    => throw new d.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);

    internal static void eqk(string errorMessage) => throw new d.ModuleLoadException(errorMessage);
    internal static void eqk(string errorMessage, Exception innerException) => throw new d.ModuleLoadException(errorMessage, innerException);
    internal static void eql(EventHandler handler) => d.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);

    [SecuritySafeCritical]
    internal static Guid eqm(_GUID* guid)
    {
        Guid r = new Guid(*(uint*)guid, *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
        return r;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        int r;
        if (__scrt_native_dllmain_reason > 1u)
            r = 1;
        else
            r = 0;
        return r != 0;
    }

    [SecuritySafeCritical]
    internal static int eqp(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool eqs()
    {
        int r;
        if (eqq() && !djo || eqr() && !djv && __scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_native_startup_not_started)
            r = 1;
        else
            r = 0;
        return (byte)r != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool eqt() => djm;
    internal static void eqv() => djq = 0;
    internal static void eqw() => djk = 0;
    internal static void eqx() => djt = false;
    internal static void eqy() => dju = d.Progress.NotInitialized;
    internal static void eqz() => djr = d.Progress.NotInitialized;
    internal static void era() => dji = d.Progress.NotInitialized;
    internal static void erb() => djl = d.Progress.NotInitialized;

    [SecuritySafeCritical]
    internal static void erd(d.LanguageSupport* a)
    {
        err((hu*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        equ();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void erh(d.LanguageSupport* a)
    {
        err((hu*)a, "The C++ module failed to load during registration for the unload events.\n");
        eql(erm);
    }

    [SecurityCritical]
    internal static void erj() => _app_exit_callback();

    [SecurityCritical]
    internal static int erk(void* cookie)
    {
        _exit_callback();
        djo = false;
        if (djs)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_native_startup_not_started;
            djs = false;
        }
        djv = false;
        return 0;
    }

    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal static void erm(object A_0, EventArgs A_1)
    {
        if (djq != 0 && Interlocked.Exchange(ref djk, 1) == 0)
        {
            bool r = Interlocked.Decrement(ref djp) == 0;
            erj();
            if (r)
                erl();
        }
    }

    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal static void ern(d.LanguageSupport* a, Exception innerException)
    {
        try
        {
            bool r = Interlocked.Decrement(ref djp) == 0;
            erj();
            if (r)
                erl();
        }
        catch (Exception nestedException)
        {
            eqj(innerException, nestedException);
        }
        catch
        {
            eqj(innerException, null);
        }
    }

    [SecurityCritical]
    internal static d.LanguageSupport* ero(d.LanguageSupport* a)
    {
        doo((hu*)a);
        return a;
    }

    [SecurityCritical]
    internal static void erp(d.LanguageSupport* a) => don((hu*)a);
}
