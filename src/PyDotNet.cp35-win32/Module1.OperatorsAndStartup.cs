/*
 * Provides helpers for native C++ objects that hold managed .NET references and are used through
 * Boost.Python. Many routines are one-line constructors and destructors that reinterpret a pointer
 * as the type it begins with. Deleting destructors destroy an object and free it only when flag
 * bit 0 is set. Operators on ObjectHandle reach the managed object through a GCHandle stored 4
 * bytes in, and Type handles keep theirs 8 bytes in. The startup half shares static flags, a load
 * count and per-domain markers. domain_unload and cleanup both decrement that count, and the
 * caller that brings it to zero also tears down the default domain.
 */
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
    /// <summary>
    /// Reinterprets the iterator as the gcroot_IEnumerator it starts with, so destroying the
    /// iterator means destroying that root and nothing else.
    /// </summary>
    internal static void destructor(DynamicIterator* a) => destructor((gcroot_IEnumerator*)a);

    /// <summary>
    /// Reads the first 4 bytes at a as the int value of a GCHandle and points that existing handle
    /// at t. The slot keeps the same handle and only the referenced Type changes. Returns a, as a
    /// C++ assignment operator returns this.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static gcroot_Type* assign(gcroot_Type* a, Type t)
    {
        GCHandle r = (GCHandle)(new System.IntPtr(*(int*)a));
        r.Target = t;
        return a;
    }

    /// <summary>
    /// Each one-line destructor like this forwards to the destructor of the type the object begins
    /// with. The cast does not move the pointer, so this relies on that part sitting at offset 0.
    /// </summary>
    internal static void destructor(wv* a) => destructor((arg_to_python_base*)a);
    internal static void destructor(ww* a) => destructor((arg_to_python_base*)a);
    internal static void destructor(wx* a) => destructor((arg_to_python_base*)a);
    internal static void destructor(wy* a) => destructor((arg_to_python_base*)a);
    internal static void destructor(pn* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pt* a) => destructor((px*)a);
    internal static void destructor(pw* a) => destructor((px*)a);
    internal static void destructor(gk* a) => destructor((api.@object*)a);
    internal static void eab(basic_string* name) => ead(name);
    internal static void eac(basic_string* name) => eae(name);
    internal static void destructor(xt* a) => destructor((class_base*)a);
    internal static void destructor(xu* a) => destructor((class_base*)a);
    /// <summary>
    /// The measured member starts 4 bytes past the object's start. The value that the inner size
    /// call returns is narrowed to int, and wo and gn use the same layout.
    /// </summary>
    internal static int size(wo* a) => (int)size((wp*)((nint)a + 4));
    internal static int size(gn* a) => (int)size((hh*)((nint)a + 4));
    internal static void destructor(xy* a) => destructor((arg_to_python_base*)a);
    internal static void destructor(lw* a) => destructor((mq*)a);
    internal static void destructor(xz* a) => destructor((arg_to_python_base*)a);

    /// <summary>
    /// Runs the constructor of the leading part in place and returns the same pointer, like a C++
    /// constructor returning this. No memory is allocated here.
    /// </summary>
    internal static ya* constructor(ya* a)
    {
        constructor((yc*)a);
        return a;
    }

    internal static yb* constructor(yb* a)
    {
        constructor((yd*)a);
        return a;
    }

    internal static void destructor(ye* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(yf* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(yg* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(yh* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(ou* a) => destructor((ov*)a);
    internal static void destructor(yi* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(yj* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(yk* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(yl* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(ym* a) => destructor((yq*)a);
    internal static void destructor(yn* a) => destructor((yr*)a);
    internal static void destructor(yo* a) => destructor((yq*)a);
    internal static void destructor(yp* a) => destructor((yr*)a);

    /// <summary>
    /// Caches a lookup result in the static blj. The default-initialized xq argument's type picks
    /// which lookup overload runs, and each call overwrites the cached value.
    /// </summary>
    internal static void ecg() => blj = lookup(default(xq));

    internal static void destructor(ys* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(yt* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(yu* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(yv* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(yw* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(yx* a) => destructor((py_function_impl_base*)a);

    /// <summary>
    /// Same caching pattern as ecg, storing into bkk.
    /// </summary>
    internal static void ecx() => bkk = lookup(default(xr));

    /// <summary>
    /// Destroys the object, then frees its 4 bytes only when bit 0 of flags is set. For example,
    /// flags 1 destroys and frees, while flags 0 only destroys. The pointer is returned either way,
    /// even after it has been freed.
    /// </summary>
    internal static void* deleting_destructor(api.@object* a, uint flags)
    {
        destructor(a);
        if ((flags & 1u) != 0u)
            delete(a, 4u);
        return a;
    }

    internal static void destructor(rc* a) => destructor((py_function_impl_base*)a);

    /// <summary>
    /// Fetches the managed object rooted 4 bytes into the handle and calls Dispose only if that
    /// object implements IDisposable. Other objects and a null target are left untouched. The root
    /// itself stays alive, because only deleting_destructor releases it.
    /// </summary>
    internal static void dispose(ObjectHandle* a)
    {
        object r = target((gcroot_Object*)((nint)a + 4));
        var t = r as IDisposable;
        t?.Dispose();
    }

    internal static ObjectHandle* eea(ObjectHandle* a) => a;
    /// <summary>
    /// Uses Convert.ToInt32 on the held object. A null target gives 0, a type that cannot be
    /// converted throws InvalidCastException, and a value outside the int range throws
    /// OverflowException.
    /// </summary>
    internal static int to_int32(ObjectHandle* a) => Convert.ToInt32(target((gcroot_Object*)((nint)a + 4)));

    /// <summary>
    /// Compares the two held objects with the virtual Equals of a's object, so the result follows
    /// that type's own equality, such as value equality for boxed numbers and enums. A null object
    /// in a throws NullReferenceException.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool equals(ObjectHandle* a, ObjectHandle* b)
    {
        object r = target((gcroot_Object*)((nint)b + 4));
        object t = target((gcroot_Object*)((nint)a + 4));
        return t.Equals(r);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool not_equals(ObjectHandle* a, ObjectHandle* b) => !equals(a, b);

    /// <summary>
    /// Converts both held objects to int, ORs them, and writes the result into a through
    /// assign_enum, returning a. For example, 1 and 4 give 5. If either conversion throws, a is not
    /// changed.
    /// </summary>
    internal static ObjectHandle* or_assign(ObjectHandle* a, ObjectHandle* b)
    {
        object r = target((gcroot_Object*)((nint)a + 4));
        object t = target((gcroot_Object*)((nint)b + 4));
        return assign_enum(a, Convert.ToInt32(t) | Convert.ToInt32(r));
    }

    /// <summary>
    /// Same steps as or_assign with AND. For example, 6 and 3 give 2.
    /// </summary>
    internal static ObjectHandle* and_assign(ObjectHandle* a, ObjectHandle* b)
    {
        object r = target((gcroot_Object*)((nint)a + 4));
        object t = target((gcroot_Object*)((nint)b + 4));
        return assign_enum(a, Convert.ToInt32(t) & Convert.ToInt32(r));
    }

    /// <summary>
    /// Same steps with XOR. For example, 6 and 3 give 5, and applying the same b twice restores a's
    /// original value.
    /// </summary>
    internal static ObjectHandle* xor_assign(ObjectHandle* a, ObjectHandle* b)
    {
        object r = target((gcroot_Object*)((nint)a + 4));
        object t = target((gcroot_Object*)((nint)b + 4));
        return assign_enum(a, Convert.ToInt32(t) ^ Convert.ToInt32(r));
    }

    /// <summary>
    /// Maps zero to 1 and any nonzero value to 0, for example 0 to 1, 5 to 0 and -1 to 0. It stores
    /// the result back into a in place.
    /// </summary>
    internal static ObjectHandle* logical_not(ObjectHandle* a)
    {
        object r = target((gcroot_Object*)((nint)a + 4));
        return assign_enum(a, Convert.ToInt32(r) == 0 ? 1 : 0);
    }

    internal static void destructor(gb* a) => destructor((class_base*)a);
    internal static void destructor(gd* a) => destructor((class_base*)a);
    internal static void destructor(ge* a) => destructor((class_base*)a);
    internal static void destructor(gf* a) => destructor((class_base*)a);
    internal static void destructor(gg* a) => destructor((class_base*)a);
    internal static void destructor(gh* a) => destructor((class_base*)a);
    internal static void destructor(gi* a) => destructor((class_base*)a);
    internal static void destructor(gj* a) => destructor((class_base*)a);

    /// <summary>
    /// Both handles keep a gcroot_Type 8 bytes in. Type.Equals tests exact type identity, so a base
    /// type or interface does not match; is_assignable_to covers that case.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool equals(DynamicTypeHandle* a, DynamicObjectHandle* b)
    {
        Type r = target((gcroot_Type*)((nint)b + 8));
        return target((gcroot_Type*)((nint)a + 8)).Equals(r);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool not_equals(DynamicTypeHandle* a, DynamicObjectHandle* b) => !equals(a, b);

    internal static void destructor(gl* a) => destructor((class_base*)a);
    internal static void destructor(gr* a) => destructor((class_base*)a);

    /// <summary>
    /// Builds the namespace in place as the basic_string it starts with.
    /// </summary>
    internal static DynamicNamespace* constructor(DynamicNamespace* a)
    {
        constructor((basic_string*)a);
        return a;
    }

    internal static void destructor(gu* a) => destructor((class_base*)a);
    internal static void destructor(gv* a) => destructor((class_base*)a);
    internal static void destructor(zt* a) => destructor((class_base*)a);

    /// <summary>
    /// Turns the int stored at a into a GCHandle and casts its target to IEnumerator. A zero handle
    /// value throws InvalidOperationException, a null target yields null, and a target of another
    /// type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static IEnumerator target(gcroot_IEnumerator* a)
    {
        GCHandle r = (GCHandle)(new System.IntPtr(*(int*)a));
        return (IEnumerator)r.Target;
    }

    internal static void destructor(lt* a) => destructor((mt*)a);
    internal static void destructor(lu* a) => destructor((ms*)a);
    internal static void destructor(lv* a) => destructor((mr*)a);
    internal static void destructor(lx* a) => destructor((mp*)a);
    internal static ly* constructor(ly* a)
    {
        constructor((mx*)a);
        return a;
    }

    internal static lz* constructor(lz* a)
    {
        constructor((my*)a);
        return a;
    }

    internal static ma* constructor(ma* a)
    {
        constructor((mz*)a);
        return a;
    }

    internal static mb* constructor(mb* a)
    {
        constructor((na*)a);
        return a;
    }

    internal static void destructor(nb* a) => destructor((il*)a);
    internal static void destructor(nc* a) => destructor((il*)a);
    internal static void destructor(zv* a) => destructor((il*)a);
    internal static void destructor(zw* a) => destructor((il*)a);
    internal static zx* constructor(zx* a)
    {
        constructor((zy*)a);
        return a;
    }

    internal static nd* constructor(nd* a)
    {
        constructor((nn*)a);
        return a;
    }

    internal static ne* constructor(ne* a)
    {
        constructor((no*)a);
        return a;
    }

    internal static nf* constructor(nf* a)
    {
        constructor((np*)a);
        return a;
    }

    internal static ng* constructor(ng* a)
    {
        constructor((nq*)a);
        return a;
    }

    internal static nh* constructor(nh* a)
    {
        constructor((nr*)a);
        return a;
    }

    internal static ni* constructor(ni* a)
    {
        constructor((ns*)a);
        return a;
    }

    internal static void destructor(nj* a) => destructor((il*)a);
    internal static void destructor(nk* a) => destructor((il*)a);

    /// <summary>
    /// Same caching pattern as ecg, storing into cim.
    /// </summary>
    internal static void ehx() => cim = lookup(default(zs));

    internal static void destructor(nt* a) => destructor((arg_to_python_base*)a);
    internal static void destructor(nu* a) => destructor((arg_to_python_base*)a);
    internal static void destructor(nx* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(ny* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(nz* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(oa* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(ob* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(oc* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(od* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(oe* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(of* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(og* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(oh* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(oi* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(oj* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(ok* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(ol* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(om* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(oo* a) => destructor((py_function_impl_base*)a);
    /// <summary>
    /// Destroying a DynamicAppDomain only destroys the basic_string at its start.
    /// </summary>
    internal static void destructor(DynamicAppDomain* a) => destructor((basic_string*)a);
    internal static void destructor(ow* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(ox* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(oy* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(oz* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pa* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pb* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pc* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pd* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pe* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pf* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pg* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(ph* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pj* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pk* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pl* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pm* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(po* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pp* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pq* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pr* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(ps* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(pu* a) => destructor((py*)a);
    internal static void destructor(pv* a) => destructor((pz*)a);
    internal static void destructor(zu* a) => destructor((instance_holder*)a);
    internal static void destructor(qa* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qb* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qc* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qd* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qe* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qf* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qg* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qh* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qi* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qj* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qk* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(ql* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qm* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qn* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qo* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qp* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qq* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qr* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qs* a) => destructor((qw*)a);
    internal static void destructor(qt* a) => destructor((qx*)a);
    internal static void destructor(qu* a) => destructor((qw*)a);
    internal static void destructor(qv* a) => destructor((qx*)a);
    /// <summary>
    /// Same pattern as the api.@object version: destroy, then free 4 bytes when bit 0 of flags is
    /// set.
    /// </summary>
    internal static void* deleting_destructor(boost.python.list* a, uint flags)
    {
        destructor(a);
        if ((flags & 1u) != 0u)
            delete(a, 4u);
        return a;
    }

    internal static void* deleting_destructor(tuple* a, uint flags)
    {
        destructor(a);
        if ((flags & 1u) != 0u)
            delete(a, 4u);
        return a;
    }

    internal static void destructor(qy* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(qz* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(ra* a) => destructor((instance_holder*)a);
    internal static void destructor(rd* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(re* a) => destructor((py_function_impl_base*)a);

    /// <summary>
    /// Destroys only the gcroot 4 bytes in, which is the handle's managed reference, then frees the
    /// whole 8-byte handle when bit 0 is set. Dispose is not called on the target, so callers who
    /// need it must call dispose first.
    /// </summary>
    internal static void* deleting_destructor(ObjectHandle* a, uint flags)
    {
        destructor((gcroot_Object*)((nint)a + 4));
        if ((flags & 1u) != 0u)
            delete(a, 8u);
        return a;
    }

    /// <summary>
    /// The sbyte* string constructor reads up to the first zero byte and decodes with
    /// Encoding.Default, so cstr must point at a NUL-terminated buffer.
    /// </summary>
    internal static string to_string(sbyte* cstr) => new string(cstr);

    /// <summary>
    /// Works on the part 80 bytes into a. fli is given that part first and the ir destructor runs
    /// afterwards, so fli sees it while it is still intact.
    /// </summary>
    internal static void eom(aab* a)
    {
        aab* r = (aab*)((nint)a + 80);
        fli(r);
        destructor((ir*)r);
    }

    /// <summary>
    /// Returns true when b's Type equals a's Type or is a base class or interface of it. Note the
    /// argument order of IsAssignableFrom. For example, a string object against an object type
    /// handle gives true, and the reverse gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool is_assignable_to(DynamicObjectHandle* a, DynamicTypeHandle* b)
    {
        Type r = target((gcroot_Type*)((nint)a + 8));
        return target((gcroot_Type*)((nint)b + 8)).IsAssignableFrom(r);
    }

    internal static void destructor(ls* a) => destructor((il*)a);
    internal static void destructor(aae* a) => destructor((arg_to_python_base*)a);
    internal static void destructor(mm* a) => destructor((il*)a);
    internal static void destructor(aaf* a) => destructor((arg_to_python_base*)a);
    internal static void destructor(aag* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(aah* a) => destructor((py_function_impl_base*)a);
    internal static void destructor(aai* a) => destructor((aak*)a);
    internal static void destructor(aaj* a) => destructor((aak*)a);

    /// <summary>
    /// Same destroy-then-maybe-free pattern, with the 24-byte size of a DynamicObjectHandle.
    /// </summary>
    internal static void* deleting_destructor(DynamicObjectHandle* a, uint flags)
    {
        destructor(a);
        if ((flags & 1u) != 0u)
            delete(a, 24u);
        return a;
    }

    internal static void destructor(rb* a) => destructor((instance_holder*)a);

    /// <summary>
    /// Carries both the first load failure and the exception raised while cleaning up after it, so
    /// the caller sees both.
    /// </summary>
    internal static void throw_nested_module_load_exception(Exception innerException, Exception nestedException)
    => throw new d.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);

    internal static void throw_module_load_exception(string errorMessage) => throw new d.ModuleLoadException(errorMessage);
    internal static void throw_module_load_exception(string errorMessage, Exception innerException) => throw new d.ModuleLoadException(errorMessage, innerException);
    /// <summary>
    /// Adds handler to the module-uninitializer's list. initialize_uninitializer hooks
    /// domain_unload through this call.
    /// </summary>
    internal static void register_module_uninitializer(EventHandler handler) => d.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);

    /// <summary>
    /// Copies a native GUID field by field: the 4-byte Data1 at offset 0, the 2-byte Data2 and
    /// Data3 at offsets 4 and 6, and the eight Data4 bytes at offsets 8 to 15. Multibyte fields are
    /// read in native byte order, matching the Guid constructor's parameters.
    /// </summary>
    [SecuritySafeCritical]
    internal static Guid from_guid(_GUID* guid)
    {
        Guid r = new Guid(*(uint*)guid, *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
        return r;
    }

    /// <summary>
    /// Returns true only when the stored DllMain reason is above 1. Reasons 0 and 1 are the Windows
    /// process-detach and process-attach codes, and the code treats them as unsafe for managed
    /// code.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        return __scrt_native_dllmain_reason > 1u;
    }

    /// <summary>
    /// GC.KeepAlive on a boxed constant has no observable effect, so the method only returns 0.
    /// </summary>
    [SecuritySafeCritical]
    internal static int do_nothing(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, this is true when per-process state exists but is
    /// not initialized, or when native state exists, is not initialized and native startup has not
    /// begun. Once native startup is in progress or complete, the second half is false.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool needs_initialization()
    {
        return has_per_process() && !per_process_initialized || has_native() && !native_initialized && __scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_native_startup_not_started;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool eqt() => djm;
    /// <summary>
    /// These reset helpers each return one static flag or progress field to its not-initialized
    /// value and touch no other state.
    /// </summary>
    internal static void eqv() => app_domain_initialized = 0;
    internal static void eqw() => app_domain_uninitialized = 0;
    internal static void eqx() => djt = false;
    internal static void eqy() => dju = d.Progress.NotInitialized;
    internal static void eqz() => djr = d.Progress.NotInitialized;
    internal static void era() => dji = d.Progress.NotInitialized;
    internal static void erb() => djl = d.Progress.NotInitialized;

    /// <summary>
    /// Stores a message naming this step in the LanguageSupport string slot before running it, so
    /// the slot describes the step that is in progress.
    /// </summary>
    [SecuritySafeCritical]
    internal static void initialize_default_app_domain(d.LanguageSupport* a)
    {
        assign((gcroot_String*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        initialize_default_domain();
    }

    /// <summary>
    /// Records this step's failure message, then registers domain_unload to run on the
    /// module-uninitializer's events.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void initialize_uninitializer(d.LanguageSupport* a)
    {
        assign((gcroot_String*)a, "The C++ module failed to load during registration for the unload events.\n");
        register_module_uninitializer(domain_unload);
    }

    [SecurityCritical]
    internal static void uninitialize_app_domain() => _app_exit_callback();

    /// <summary>
    /// Runs the exit callbacks and clears the per-process flag. The native runtime is shut down
    /// with _cexit only if native startup was done by this path; the startup state is then reset to
    /// not-started, so needs_initialization reports work again. native_initialized is cleared in
    /// both cases.
    /// </summary>
    [SecurityCritical]
    internal static int _uninitialize_default_domain(void* cookie)
    {
        _exit_callback();
        per_process_initialized = false;
        if (native_initialized_by_start)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_native_startup_not_started;
            native_initialized_by_start = false;
        }
        native_initialized = false;
        return 0;
    }

    /// <summary>
    /// Acts at most once per domain and only on an initialized one: Interlocked.Exchange lets
    /// through only the first caller that found app_domain_uninitialized at 0. The load count is
    /// decremented before per-domain teardown, and only the caller that takes it to zero tears down
    /// the default domain. For example, with two loads the first unload leaves 1 and skips that
    /// step.
    /// </summary>
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal static void domain_unload(object sender, EventArgs e)
    {
        if (app_domain_initialized != 0 && Interlocked.Exchange(ref app_domain_uninitialized, 1) == 0)
        {
            bool r = Interlocked.Decrement(ref load_count) == 0;
            uninitialize_app_domain();
            if (r)
                uninitialize_default_domain();
        }
    }

    /// <summary>
    /// Same counted teardown as domain_unload, but without the initialized check or the once-only
    /// guard. Any exception thrown during teardown is rethrown as a nested load exception that also
    /// carries innerException, the failure that led here.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    internal static void cleanup(d.LanguageSupport* a, Exception innerException)
    {
        try
        {
            bool r = Interlocked.Decrement(ref load_count) == 0;
            uninitialize_app_domain();
            if (r)
                uninitialize_default_domain();
        }
        catch (Exception nestedException)
        {
            throw_nested_module_load_exception(innerException, nestedException);
        }
    }

    /// <summary>
    /// LanguageSupport starts with a gcroot_String. Constructing and destroying it only builds and
    /// releases that root, which holds the current step's failure message.
    /// </summary>
    [SecurityCritical]
    internal static d.LanguageSupport* constructor(d.LanguageSupport* a)
    {
        constructor((gcroot_String*)a);
        return a;
    }

    [SecurityCritical]
    internal static void destructor(d.LanguageSupport* a) => destructor((gcroot_String*)a);
}
