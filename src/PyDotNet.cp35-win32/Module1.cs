internal unsafe partial class Module1
{
    internal static unsafe string dlh(std.ak* str)
    {
        return new string(eut(str));
    }
    
    internal static unsafe void dlj(boost.python.fr* a)
    {
        evf((boost.python.converter.ja*)((nint)a + 8));
    }
    
    internal static unsafe void dlk(boost.python.converter.fs* a)
    {
        evf((boost.python.converter.ja*)((nint)a + 8));
    }
    
    internal static unsafe void dll(boost.python.ft* a)
    {
        evh((boost.python.converter.jb*)((nint)a + 4));
    }
    
    internal static unsafe void dlm(boost.python.converter.fu* a)
    {
        evh((boost.python.converter.jb*)((nint)a + 4));
    }
    
    internal static unsafe void dln(boost.python.fv* a)
    {
        evk((boost.python.converter.jc*)((nint)a + 8));
    }
    
    internal static unsafe void dlo(boost.python.converter.fw* a)
    {
        evk((boost.python.converter.jc*)((nint)a + 8));
    }
    
    internal static unsafe void dlp(boost.python.fx* a)
    {
        evm((boost.python.converter.jd*)((nint)a + 4));
    }
    
    internal static unsafe void dlq(boost.python.converter.fy* a)
    {
        evm((boost.python.converter.jd*)((nint)a + 4));
    }
    
    internal static unsafe void dlr(boost.python.fz* a)
    {
        evp((boost.python.converter.je*)((nint)a + 4));
    }
    
    internal static unsafe void dls(boost.python.converter.ga* a)
    {
        evp((boost.python.converter.je*)((nint)a + 4));
    }
    
    internal static unsafe boost.python.api.@object* dlu(boost.python.api.@object* a, boost.python.api.@object* A_0)
    {
        esy((boost.python.api.object_base*)a, (boost.python.api.object_base*)A_0);
        return a;
    }
    
    internal static unsafe void dlv(std.ak* text)
    {
        string a = new string(eut(text));
        System.Console.Out.WriteLine(a);
    }
    
    internal static unsafe int dly(InteropPython.ObjectHandle* a)
    {
        return dov((hy*)((nint)a + 4)).GetHashCode();
    }
    
    internal static unsafe void dlz(InteropPython.ObjectHandle* a)
    {
        dox((hy*)((nint)a + 4));
    }
    
    internal static unsafe int dmg(InteropPython.DynamicObjectHandle* a)
    {
        InteropPython.DynamicObjectHandle* b;
        InteropPython.DynamicObjectHandle* r = ((InteropPython.DynamicObjectHandle*)((nint)a + 4));
        if ((dov((hy*)r) == null))
        {
            b = ((InteropPython.DynamicObjectHandle*)((nint)a + 8));
            if ((dor((ht*)b) == null))
            {
                return 0;
            }
            return doq((ht*)b).GetHashCode();
        }
        return dov((hy*)r).GetHashCode();
    }
    
    internal static unsafe void dmh(std.gc* a)
    {
        etz((std.hx*)a);
    }
    
    internal static unsafe System.Reflection.ParameterInfo[] dmr(InteropPython.DynamicMethodInvoker* a)
    {
        return dok((hp*)((nint)a + 12)).GetParameters();
    }
    
    internal static unsafe System.Type dmt(InteropPython.DynamicMethodInvoker* a)
    {
        return dok((hp*)((nint)a + 12)).DeclaringType;
    }
    
    internal static unsafe object dmu(InteropPython.DynamicMethodInvoker* a)
    {
        return dol((hp*)((nint)a + 12));
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dmw(InteropPython.DynamicMethodInvoker* a)
    {
        return dok((hp*)((nint)a + 12)).IsStatic;
    }
    
    internal static unsafe System.Reflection.ParameterInfo[] dnc(InteropPython.DynamicConstructorInvoker* a)
    {
        return dog((hn*)((nint)a + 12)).GetParameters();
    }
    
    internal static unsafe object dne(InteropPython.DynamicConstructorInvoker* a)
    {
        return doh((hn*)((nint)a + 12));
    }
    
    internal static unsafe System.Type dnf(InteropPython.DynamicConstructorInvoker* a)
    {
        return dog((hn*)((nint)a + 12)).DeclaringType;
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool dnh(InteropPython.DynamicConstructorInvoker* a)
    {
        return true;
    }
    
    internal static unsafe void dnn(InteropPython.DynamicTypeHandle.CreateValueTypeInstance* a)
    {
        dos((ht*)a);
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe InteropPython.DynamicTypeHandle.CreateValueTypeInstance* dno(InteropPython.DynamicTypeHandle.CreateValueTypeInstance* a, InteropPython.DynamicTypeHandle.CreateValueTypeInstance* A_0)
    {
        dot((ht*)a, (ht*)A_0);
        return a;
    }
    
    internal static unsafe void dnp(boost._bi.gm* a)
    {
        boost._bi.go* b = ((boost._bi.go*)((nint)a + 4));
        dos((ht*)b);
    }
    
    internal static unsafe void dnr(boost._bi.go* a)
    {
        dos((ht*)a);
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost._bi.go* dns(boost._bi.go* a, boost._bi.go* A_0)
    {
        dot((ht*)a, (ht*)A_0);
        return a;
    }
    
    internal static unsafe void dnt(boost._bi.gp* a)
    {
        dos((ht*)a);
    }
    
    internal static unsafe void dnu(boost._bi.gq* a)
    {
        dos((ht*)a);
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost._bi.gq* dnv(boost._bi.gq* a, boost._bi.gq* A_0)
    {
        dot((ht*)a, (ht*)A_0);
        return a;
    }
    
    internal static unsafe void dnw(std.gs* a)
    {
        ets((std.hg*)a);
    }
    
    internal static unsafe void dnx(std.gt* a)
    {
        etr((std.hd*)a);
    }
    
    internal static unsafe void dny(InteropPython.DynamicNamespace* a)
    {
        euv((std.ak*)a);
    }
    
    internal static unsafe void dob(InteropPython.DynamicObjectDetail.ConversionToManaged* args)
    {
        System.Type a = dor((ht*)((nint)args + 8));
        dow((hy*)((nint)args + 4), doc((boost.python.api.@object*)args, a));
    }
    
    internal static unsafe void dod(boost.python.api.gw* a)
    {
        esx((boost.python.api.@object*)a);
    }
    
    internal static unsafe void doe(boost.python.dict* a)
    {
        etg((boost.python.detail.dict_base*)a);
    }
    
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Reflection.ConstructorInfo dog(hn* a)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        return ((System.Reflection.ConstructorInfo)(r.Target));
    }
    
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Reflection.ConstructorInfo doh(hn* a)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        return ((System.Reflection.ConstructorInfo)(r.Target));
    }
    
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void doi(hn* a)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        r.Free();
        *((int*)(a)) = 0;
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe hn* doj(hn* a, hn* r)
    {
        nint b = new System.IntPtr(*(int*)r);
        System.IntPtr t;
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)b;
        t = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(x.Target)));
        *((int*)(a)) = ((int)(t.ToPointer()));
        return a;
    }
    
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Reflection.MethodInfo dok(hp* a)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        return ((System.Reflection.MethodInfo)(r.Target));
    }
    
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Reflection.MethodInfo dol(hp* a)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        return ((System.Reflection.MethodInfo)(r.Target));
    }
    
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void dom(hp* a)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        r.Free();
        *((int*)(a)) = 0;
    }
    
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void don(hu* a)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        r.Free();
        *((int*)(a)) = 0;
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe hu* doo(hu* a, hu* r)
    {
        nint b = new System.IntPtr(*(int*)r);
        System.IntPtr t;
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)b;
        t = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(x.Target)));
        *((int*)(a)) = ((int)(t.ToPointer()));
        return a;
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void dop(hv* a)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        r.Free();
        *((int*)(a)) = 0;
    }
    
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Type doq(ht* a)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        return ((System.Type)(r.Target));
    }
    
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Type dor(ht* a)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        return ((System.Type)(r.Target));
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void dos(ht* a)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        r.Free();
        *((int*)(a)) = 0;
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ht* dot(ht* a, ht* r)
    {
        nint b = new System.IntPtr(*(int*)r);
        System.IntPtr t;
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)b;
        t = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(x.Target)));
        *((int*)(a)) = ((int)(t.ToPointer()));
        return a;
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecuritySafeCritical()]
    internal static unsafe ht* dot(ht* a)
    {
        System.IntPtr b = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
        *((int*)(a)) = ((int)(b.ToPointer()));
        return a;
    }
    
    [System.Security.SecuritySafeCritical()]
    internal static unsafe object dou(hy* a)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        return r.Target;
    }
    
    [System.Security.SecuritySafeCritical()]
    internal static unsafe object dov(hy* a)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        return r.Target;
    }
    
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe hy* dow(hy* a, object t)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        r.Target = t;
        return a;
    }
    
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void dox(hy* a)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        r.Free();
        *((int*)(a)) = 0;
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe hy* doy(hy* a, hy* r)
    {
        nint b = new System.IntPtr(*(int*)r);
        System.IntPtr t;
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)b;
        t = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(x.Target)));
        *((int*)(a)) = ((int)(t.ToPointer()));
        return a;
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecuritySafeCritical()]
    internal static unsafe hy* doy(hy* a)
    {
        System.IntPtr b = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
        *((int*)(a)) = ((int)(b.ToPointer()));
        return a;
    }
    
    internal static unsafe void doz(System.Type typ, InteropPython.DynamicObjectDetail.ConversionFromManaged* args)
    {
        if (typ.Equals(typeof(byte)))
        {
            dqc(exk(args));
        }
        else
        {
            if (typ.Equals(typeof(ushort)))
            {
                dqb(exk(args));
            }
            else
            {
                if (typ.Equals(typeof(uint)))
                {
                    dqa(exk(args));
                }
                else
                {
                    if (typ.Equals(typeof(ulong)))
                    {
                        dpz(exk(args));
                    }
                    else
                    {
                        if (typ.Equals(typeof(sbyte)))
                        {
                            dpy(exk(args));
                        }
                        else
                        {
                            if (typ.Equals(typeof(short)))
                            {
                                dpx(exk(args));
                            }
                            else
                            {
                                if (typ.Equals(typeof(int)))
                                {
                                    dpw(exk(args));
                                }
                                else
                                {
                                    if (typ.Equals(typeof(long)))
                                    {
                                        dpv(exk(args));
                                    }
                                    else
                                    {
                                        if (typ.Equals(typeof(bool)))
                                        {
                                            dpu(exk(args));
                                        }
                                        else
                                        {
                                            if (typ.Equals(typeof(double)))
                                            {
                                                dpt(exk(args));
                                            }
                                            else
                                            {
                                                if (typ.Equals(typeof(float)))
                                                {
                                                    dps(exk(args));
                                                }
                                                else
                                                {
                                                    if (typ.Equals(typeof(string)))
                                                    {
                                                        dpr(exk(args));
                                                    }
                                                    else
                                                    {
                                                        dpq(exk(args));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    internal static unsafe void dpa(System.Type typ, InteropPython.DynamicObjectDetail.ConversionToManaged* args)
    {
        if (typ.Equals(typeof(byte)))
        {
            dpp(exl(args));
        }
        else
        {
            if (typ.Equals(typeof(ushort)))
            {
                dpo(exl(args));
            }
            else
            {
                if (typ.Equals(typeof(uint)))
                {
                    dpn(exl(args));
                }
                else
                {
                    if (typ.Equals(typeof(ulong)))
                    {
                        dpm(exl(args));
                    }
                    else
                    {
                        if (typ.Equals(typeof(sbyte)))
                        {
                            dpl(exl(args));
                        }
                        else
                        {
                            if (typ.Equals(typeof(short)))
                            {
                                dpk(exl(args));
                            }
                            else
                            {
                                if (typ.Equals(typeof(int)))
                                {
                                    dpj(exl(args));
                                }
                                else
                                {
                                    if (typ.Equals(typeof(long)))
                                    {
                                        dpi(exl(args));
                                    }
                                    else
                                    {
                                        if (typ.Equals(typeof(bool)))
                                        {
                                            dph(exl(args));
                                        }
                                        else
                                        {
                                            if (typ.Equals(typeof(double)))
                                            {
                                                dpg(exl(args));
                                            }
                                            else
                                            {
                                                if (typ.Equals(typeof(float)))
                                                {
                                                    dpf(exl(args));
                                                }
                                                else
                                                {
                                                    if (typ.Equals(typeof(string)))
                                                    {
                                                        dpe(exl(args));
                                                    }
                                                    else
                                                    {
                                                        dob(exl(args));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    internal static unsafe void dpc(boost.algorithm.is_iequal* a)
    {
        esu((std.locale*)a);
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost.algorithm.is_iequal* dpd(boost.algorithm.is_iequal* a, boost.algorithm.is_iequal* A_0)
    {
        est((std.locale*)a, (std.locale*)A_0);
        return a;
    }
    
    internal static unsafe void dqd(boost.python.kk* a)
    {
        exo((boost.python.converter.ky*)((nint)a + 4));
    }
    
    internal static unsafe void dqe(boost.python.kl* a)
    {
        exr((boost.python.converter.kz*)((nint)a + 8));
    }
    
    internal static unsafe void dqf(boost.python.km* a)
    {
        exu((boost.python.converter.la*)((nint)a + 4));
    }
    
    internal static unsafe void dqg(boost.python.kn* a)
    {
        exx((boost.python.converter.lb*)((nint)a + 8));
    }
    
    internal static unsafe void dqh(boost.python.ko* a)
    {
        eya((boost.python.converter.lc*)((nint)a + 4));
    }
    
    internal static unsafe void dqi(boost.python.kp* a)
    {
        eyd((boost.python.converter.ld*)((nint)a + 4));
    }
    
    internal static unsafe void dqj(boost.python.kq* a)
    {
        eyg((boost.python.converter.le*)((nint)a + 4));
    }
    
    internal static unsafe void dqk(boost.python.converter.kr* a)
    {
        exo((boost.python.converter.ky*)((nint)a + 4));
    }
    
    internal static unsafe void dql(boost.python.converter.ks* a)
    {
        exr((boost.python.converter.kz*)((nint)a + 8));
    }
    
    internal static unsafe void dqm(boost.python.converter.kt* a)
    {
        exu((boost.python.converter.la*)((nint)a + 4));
    }
    
    internal static unsafe void dqn(boost.python.converter.ku* a)
    {
        exx((boost.python.converter.lb*)((nint)a + 8));
    }
    
    internal static unsafe void dqo(boost.python.converter.kv* a)
    {
        eya((boost.python.converter.lc*)((nint)a + 4));
    }
    
    internal static unsafe void dqp(boost.python.converter.kw* a)
    {
        eyd((boost.python.converter.ld*)((nint)a + 4));
    }
    
    internal static unsafe void dqq(boost.python.converter.kx* a)
    {
        eyg((boost.python.converter.le*)((nint)a + 4));
    }
    
    internal static unsafe void drc()
    {
        boost.dj a;
        anm = ezb(a);
    }
    
    internal static unsafe void drd()
    {
        boost.dk a;
        aot = ezc(a);
    }
    
    internal static unsafe void dre()
    {
        boost.dl a;
        aic = ezd(a);
    }
    
    internal static unsafe void drf()
    {
        boost.dm a;
        apl = eze(a);
    }
    
    internal static unsafe void drg()
    {
        boost.dn a;
        afw = ezf(a);
    }
    
    internal static unsafe void drh()
    {
        boost.dp a;
        aja = ezg(a);
    }
    
    internal static unsafe void dri()
    {
        boost.dq a;
        afo = ezh(a);
    }
    
    internal static unsafe void drj()
    {
        boost.dr a;
        ajm = ezi(a);
    }
    
    internal static unsafe void drk()
    {
        boost.ds a;
        aht = ezj(a);
    }
    
    internal static unsafe void drl()
    {
        boost.dt a;
        apn = ezk(a);
    }
    
    internal static unsafe void drm()
    {
        boost.du a;
        aom = ezl(a);
    }
    
    internal static unsafe void drn()
    {
        boost.dw a;
        aps = ezt(a);
    }
    
    internal static unsafe void dro()
    {
        boost.dx a;
        aks = ezu(a);
    }
    
    internal static unsafe void drp()
    {
        boost.dy a;
        ahe = ezv(a);
    }
    
    internal static unsafe void drq()
    {
        boost.dz a;
        agn = ezw(a);
    }
    
    internal static unsafe void drr()
    {
        boost.ea a;
        anp = ezx(a);
    }
    
    internal static unsafe void drs()
    {
        boost.eb a;
        aiq = ezy(a);
    }
    
    internal static unsafe void drt()
    {
        boost.ec a;
        all = ezz(a);
    }
    
    internal static unsafe void dru(boost.python.converter.lm* a)
    {
        ezm((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void drv(boost.python.converter.ln* a)
    {
        ezm((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void drw(boost.python.converter.lo* a)
    {
        ezm((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void* drx(std.hf* a, uint A_0)
    {
        dse(a);
        if (((A_0 & 1u) 
                    != 0u))
        {
            delete(a, 60u);
        }
        return a;
    }
    
    internal static unsafe void drz(boost.exception_detail.mc* a)
    {
        ezn(a);
        esp((boost.exception_detail.clone_base*)((nint)a + 40));
    }
    
    internal static unsafe void dsa(boost.python.converter.detail.me* a)
    {
        ezm((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void dsb(boost.python.converter.detail.mf* a)
    {
        ezm((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void dsc(boost.python.converter.detail.mg* a)
    {
        ezm((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void dsd(boost.python.detail.mj.mk* a)
    {
        boost._bi.go* b = ((boost._bi.go*)((nint)a + 4));
        dos((ht*)b);
    }
    
    internal static unsafe void dsh(boost.mn* a)
    {
        boost._bi.go* b = ((boost._bi.go*)((nint)a + 4));
        dos((ht*)b);
    }
    
    internal static unsafe void dsi(boost.details.mo* a)
    {
        boost._bi.go* b = ((boost._bi.go*)((nint)a + 4));
        dos((ht*)b);
    }
    
    internal static unsafe void dsj()
    {
        boost.ed a;
        aor = faa(a);
    }
    
    internal static unsafe void dsk()
    {
        boost.ee a;
        amr = fab(a);
    }
    
    internal static unsafe void dsl()
    {
        boost.ef a;
        apt = fac(a);
    }
    
    internal static unsafe void dsm()
    {
        boost.eg a;
        alf = fad(a);
    }
    
    internal static unsafe void dsn()
    {
        boost.eh a;
        aox = fae(a);
    }
    
    internal static unsafe void dso()
    {
        boost.ei a;
        aio = faf(a);
    }
    
    internal static unsafe void dsp(boost.python.converter.fh* a)
    {
        fbf((boost.python.il*)a);
    }
    
    internal static unsafe void dsq(boost.python.converter.fm* a)
    {
        fbf((boost.python.il*)a);
    }
    
    internal static unsafe void dsr(boost.python.converter.fn* a)
    {
        fbf((boost.python.il*)a);
    }
    
    internal static unsafe void dss(boost.python.converter.fo* a)
    {
        fbf((boost.python.il*)a);
    }
    
    internal static unsafe void dst(boost.python.converter.ff* a)
    {
        fbf((boost.python.il*)a);
    }
    
    internal static unsafe void dsu(boost.python.converter.fd* a)
    {
        fbf((boost.python.il*)a);
    }
    
    internal static unsafe void dsv(boost.python.converter.fj* a)
    {
        fbf((boost.python.il*)a);
    }
    
    internal static unsafe void dsw(boost.python.converter.fl* a)
    {
        fbf((boost.python.il*)a);
    }
    
    internal static unsafe void dsx(boost.python.converter.fk* a)
    {
        fbf((boost.python.il*)a);
    }
    
    internal static unsafe void dsy(boost.python.converter.fi* a)
    {
        fbf((boost.python.il*)a);
    }
    
    internal static unsafe void dsz(boost.python.converter.fg* a)
    {
        fbf((boost.python.il*)a);
    }
    
    internal static unsafe void dta(boost.python.converter.fe* a)
    {
        fbf((boost.python.il*)a);
    }
    
    internal static unsafe void dtc(boost.python.nm* a)
    {
        esx((boost.python.api.@object*)a);
    }
    
    internal static unsafe void dtd()
    {
        boost.ej a;
        ajp = fag(a);
    }
    
    internal static unsafe void dte()
    {
        boost.ek a;
        ahk = fah(a);
    }
    
    internal static unsafe void dtf()
    {
        boost.el a;
        afu = fai(a);
    }
    
    internal static unsafe void dtg()
    {
        boost.em a;
        agv = faj(a);
    }
    
    internal static unsafe void dth()
    {
        boost.en a;
        agq = fak(a);
    }
    
    internal static unsafe void dti()
    {
        boost.eo a;
        apv = fal(a);
    }
    
    internal static unsafe void dtk(boost.detail.nw* a)
    {
        esv((boost.detail.sp_counted_base*)a);
    }
    
    internal static unsafe void dtl()
    {
        boost.ep a;
        amu = fao(a);
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe InteropPython.DynamicIterator* dtm(InteropPython.DynamicIterator* a, InteropPython.DynamicIterator* A_0)
    {
        dtq((hv*)a, (hv*)A_0);
        return a;
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe InteropPython.DynamicAppDomain* dto(InteropPython.DynamicAppDomain* a, InteropPython.DynamicAppDomain* A_0)
    {
        fnl((std.ak*)a, (std.ak*)A_0);
        return a;
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe InteropPython.DynamicNamespace* dtp(InteropPython.DynamicNamespace* a, InteropPython.DynamicNamespace* A_0)
    {
        fnl((std.ak*)a, (std.ak*)A_0);
        return a;
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe hv* dtq(hv* a, hv* r)
    {
        nint b = new System.IntPtr(*(int*)r);
        System.IntPtr t;
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)b;
        t = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(x.Target)));
        *((int*)(a)) = ((int)(t.ToPointer()));
        return a;
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe hp* dtt(hp* a, hp* r)
    {
        nint b = new System.IntPtr(*(int*)r);
        System.IntPtr t;
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)b;
        t = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(x.Target)));
        *((int*)(a)) = ((int)(t.ToPointer()));
        return a;
    }
    
    internal static unsafe void dtu()
    {
        boost.er a;
        akh = faq(a);
    }
    
    internal static unsafe void dtv()
    {
        boost.es a;
        ajx = far(a);
    }
    
    internal static unsafe void dtw()
    {
        boost.et a;
        akq = fas(a);
    }
    
    internal static unsafe void dtx()
    {
        boost.eu a;
        ajf = fat(a);
    }
    
    internal static unsafe void dty()
    {
        boost.ev a;
        ajk = fau(a);
    }
    
    internal static unsafe void dtz()
    {
        boost.ew a;
        aim = fav(a);
    }
    
    internal static unsafe void dua()
    {
        boost.ex a;
        apu = faw(a);
    }
    
    internal static unsafe void dub()
    {
        boost.ey a;
        akn = fax(a);
    }
    
    internal static unsafe void duc()
    {
        boost.ez a;
        aji = fay(a);
    }
    
    internal static unsafe void dud()
    {
        boost.fa a;
        any = faz(a);
    }
    
    internal static unsafe void due()
    {
        boost.fb a;
        als = fba(a);
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost.python.tuple* duf(boost.python.tuple* a, boost.python.tuple* A_0)
    {
        fbb((boost.python.detail.tuple_base*)a, (boost.python.detail.tuple_base*)A_0);
        return a;
    }
    
    internal static unsafe void* dug(ht* a, uint A_0)
    {
        dos(a);
        if (((A_0 & 1u) 
                    != 0u))
        {
            delete(a, 4u);
        }
        return a;
    }
    
    internal static unsafe void duh()
    {
        boost.fc a;
        aka = fbc(a);
    }
    
    internal static unsafe void dvb(boost.exception_detail.wf* a)
    {
        fbq(a);
        esp((boost.exception_detail.clone_base*)((nint)a + 48));
    }
    
    internal static unsafe void dwb(InteropPython.gn* a)
    {
        fce((std.hh*)((nint)a + 4));
    }
    
    internal static unsafe InteropPython.DynamicNamespace* dtp(InteropPython.DynamicNamespace* a, std.ak* name)
    {
        fnl((std.ak*)a, name);
        return a;
    }
    
    [System.Security.SecuritySafeCritical()]
    internal static unsafe string dwk(hu* a)
    {
        nint b = new System.IntPtr(*(int*)a);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)b;
        return ((string)(r.Target));
    }
    
    internal static unsafe void dwl(boost.python.converter.lp* a)
    {
        ezm((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void dwm(boost.python.detail.lq* a)
    {
        boost._bi.go* b = ((boost._bi.go*)((nint)a + 4));
        dos((ht*)b);
    }
    
    internal static unsafe void dwn(boost.python.objects.py_function* a)
    {
        fcg((std.ik*)a);
    }
    
    internal static unsafe void dwo(boost.python.converter.lr* a)
    {
        ezm((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void dwp(boost.python.converter.wl* a)
    {
        ezm((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void dwq(boost.python.converter.detail.mh* a)
    {
        ezm((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void dwr(boost.python.converter.detail.ml* a)
    {
        ezm((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void dws(boost.python.converter.detail.wm* a)
    {
        ezm((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void dwt(boost.python.converter.wj* a)
    {
        fbf((boost.python.il*)a);
    }
    
    internal static unsafe void dxk(InteropPython.wo* a)
    {
        fdf((std.wp*)((nint)a + 4));
    }
    
    internal static unsafe void dxn(boost.python.converter.wq* a)
    {
        ezm((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void dxo(boost.python.converter.detail.wr* a)
    {
        ezm((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void* dxp(InteropPython.DynamicMethodInvoker* a, uint A_0)
    {
        dna(a);
        if (((A_0 & 1u) 
                    != 0u))
        {
            delete(a, 20u);
        }
        return a;
    }
    
    internal static unsafe void dxq()
    {
        boost.wn a;
        aym = fdl(a);
    }
    
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool dyc(System.Reflection.MemberInfo mi)
    {
        int a;
        if (((mi.MemberType != System.Reflection.MemberTypes.Method) 
                    && (mi.MemberType != System.Reflection.MemberTypes.NestedType)))
        {
            a = 0;
        }
        else
        {
            a = 1;
        }
        return (a != 0);
    }
    
    internal static System.Type dye(System.Reflection.MemberInfo mi)
    {
        if ((mi.MemberType == System.Reflection.MemberTypes.Property))
        {
            return ((System.Reflection.PropertyInfo)(mi)).PropertyType;
        }
        if ((mi.MemberType == System.Reflection.MemberTypes.Field))
        {
            return ((System.Reflection.FieldInfo)(mi)).FieldType;
        }
        return null;
    }
    
    internal static unsafe void dyk(InteropPython.DynamicObjectHandle* a)
    {
        InteropPython.DynamicObjectHandle* b;
        InteropPython.DynamicObjectHandle* r = ((InteropPython.DynamicObjectHandle*)((nint)a + 4));
        if ((dov((hy*)r) != null))
        {
            b = ((InteropPython.DynamicObjectHandle*)((nint)a + 8));
            if ((dor((ht*)b) == null))
            {
                object t = dov((hy*)r);
                dyz((ht*)b, t.GetType());
            }
            *((int*)((nint)a + 12)) = 4;
        }
        else
        {
            *((int*)((nint)a + 12)) = 8;
        }
    }
}
