// Stand-in for boost.python (1.x, built for CPython 3.5) and the boost pieces that it uses, with
// CPython itself: the module's native host, which can't run here.
// A Python object (api.@object and the object-like types) is one 4-byte slot, as the PyObject*
// of the win32 build, holding a GCHandle of the .NET value that stands for the Python value:
// null is None; a .NET integer is an int; Single and Double are float; Boolean is bool;
// String is str; any other object is a Python object wrapping that .NET object.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using boost;
using boost.detail;
using boost.exception_detail;
using boost.python;
using boost.python.api;
using boost.python.converter;
using boost.python.converter.detail;
using boost.python.detail;
using boost.python.objects;

// The boost types the module names: the tags of its converter registrations, and the class_,
// caller, holder and converter instantiations that it destroys; most hold nothing here. The
// object-like ones are one Python object slot of 4 bytes.
namespace boost
{
    internal struct dj { }
    internal struct dk { }
    internal struct dl { }
    internal struct dm { }
    internal struct dn { }
    internal struct dp { }
    internal struct dq { }
    internal struct dr { }
    internal struct ds { }
    internal struct dt { }
    internal struct du { }
    internal struct dw { }
    internal struct dx { }
    internal struct dy { }
    internal struct dz { }
    internal struct ea { }
    internal struct eb { }
    internal struct ec { }
    internal struct mn { }
    internal struct ed { }
    internal struct ee { }
    internal struct ef { }
    internal struct eg { }
    internal struct eh { }
    internal struct ei { }
    internal struct ej { }
    internal struct ek { }
    internal struct el { }
    internal struct em { }
    internal struct en { }
    internal struct eo { }
    internal struct ep { }
    internal struct er { }
    internal struct es { }
    internal struct et { }
    internal struct eu { }
    internal struct ev { }
    internal struct ew { }
    internal struct ex { }
    internal struct ey { }
    internal struct ez { }
    internal struct fa { }
    internal struct fb { }
    internal struct fc { }
    internal struct wn { }
    internal struct xq { }
    internal struct xr { }
    internal struct zs { }
}

namespace boost._bi
{
    internal struct gm { }
    internal struct go { }
    internal struct gp { }
    internal struct gq { }
}

namespace boost.algorithm
{
    internal struct is_iequal { }
}

namespace boost.detail
{
    internal struct nw { }
    internal struct sp_counted_base { }
}

namespace boost.details
{
    internal struct mo { }
}

namespace boost.exception_detail
{
    internal struct mc { }
    internal struct clone_base { }
    internal struct wf { }
}

namespace boost.python
{
    internal struct fr { }
    internal struct ft { }
    internal struct fv { }
    internal struct fx { }
    internal struct fz { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dict { }
    internal struct kk { }
    internal struct kl { }
    internal struct km { }
    internal struct kn { }
    internal struct ko { }
    internal struct kp { }
    internal struct kq { }
    internal struct il { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct nm { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct tuple { }
    internal struct instance_holder { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct list { }
    internal struct xt { }
    internal struct xu { }
    internal struct gb { }
    internal struct gd { }
    internal struct ge { }
    internal struct gf { }
    internal struct gg { }
    internal struct gh { }
    internal struct gi { }
    internal struct gj { }
    internal struct gl { }
    internal struct gr { }
    internal struct gu { }
    internal struct gv { }
    internal struct zt { }
}

namespace boost.python.api
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct @object { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct object_base { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gw { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gk { }
}

namespace boost.python.converter
{
    internal struct ja { }
    internal struct fs { }
    internal struct jb { }
    internal struct fu { }
    internal struct jc { }
    internal struct fw { }
    internal struct jd { }
    internal struct fy { }
    internal struct je { }
    internal struct ga { }
    internal struct ky { }
    internal struct kz { }
    internal struct la { }
    internal struct lb { }
    internal struct lc { }
    internal struct ld { }
    internal struct le { }
    internal struct kr { }
    internal struct ks { }
    internal struct kt { }
    internal struct ku { }
    internal struct kv { }
    internal struct kw { }
    internal struct kx { }
    internal struct lm { }
    internal struct ln { }
    internal struct lo { }
    internal struct fh { }
    internal struct fm { }
    internal struct fn { }
    internal struct fo { }
    internal struct ff { }
    internal struct fd { }
    internal struct fj { }
    internal struct fl { }
    internal struct fk { }
    internal struct fi { }
    internal struct fg { }
    internal struct fe { }
    internal struct lp { }
    internal struct lr { }
    internal struct wl { }
    internal struct wj { }
    internal struct wq { }
    internal struct wv { }
    internal struct ww { }
    internal struct wx { }
    internal struct wy { }
    internal struct xy { }
    internal struct xz { }
    internal struct nt { }
    internal struct nu { }
    internal struct aae { }
    internal struct aaf { }
    internal struct ls { }
    internal struct mm { }
    internal struct nb { }
    internal struct nc { }
    internal struct zv { }
    internal struct zw { }
    internal struct nj { }
    internal struct nk { }
    // The registered type's gcroot_Type slot.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct registration { }
}

namespace boost.python.converter.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct arg_to_python_base { }
    internal struct me { }
    internal struct mf { }
    internal struct mg { }
    internal struct mh { }
    internal struct ml { }
    internal struct wm { }
    internal struct wr { }
}

namespace boost.python.detail
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct dict_base { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct tuple_base { }
    internal struct lq { }
    internal struct pt { }
    internal struct pw { }
    internal struct px { }
    internal struct lw { }
    internal struct mq { }
    internal struct ya { }
    internal struct yc { }
    internal struct yb { }
    internal struct yd { }
    internal struct ou { }
    internal struct ov { }
    internal struct ym { }
    internal struct yo { }
    internal struct yq { }
    internal struct yn { }
    internal struct yp { }
    internal struct yr { }
    internal struct lt { }
    internal struct lu { }
    internal struct lv { }
    internal struct lx { }
    internal struct mt { }
    internal struct ms { }
    internal struct mr { }
    internal struct mp { }
    internal struct ly { }
    internal struct lz { }
    internal struct ma { }
    internal struct mb { }
    internal struct mx { }
    internal struct my { }
    internal struct mz { }
    internal struct na { }
    internal struct zx { }
    internal struct zy { }
    internal struct nd { }
    internal struct ne { }
    internal struct nf { }
    internal struct ng { }
    internal struct nh { }
    internal struct ni { }
    internal struct nn { }
    internal struct no { }
    internal struct np { }
    internal struct nq { }
    internal struct nr { }
    internal struct ns { }
    internal struct pu { }
    internal struct py { }
    internal struct pv { }
    internal struct pz { }
    internal struct qs { }
    internal struct qu { }
    internal struct qw { }
    internal struct qt { }
    internal struct qv { }
    internal struct qx { }
    internal struct aab { }
    internal struct ir { }
    internal struct aai { }
    internal struct aaj { }
    internal struct aak { }
}

namespace boost.python.detail.mj
{
    internal struct mk { }
}

namespace boost.python.objects
{
    internal struct py_function { }
    internal struct py_function_impl_base { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct class_base { }
    internal struct pn { }
    internal struct ye { }
    internal struct yf { }
    internal struct yg { }
    internal struct yh { }
    internal struct yi { }
    internal struct yj { }
    internal struct yk { }
    internal struct yl { }
    internal struct ys { }
    internal struct yt { }
    internal struct yu { }
    internal struct yv { }
    internal struct yw { }
    internal struct yx { }
    internal struct rc { }
    internal struct nx { }
    internal struct ny { }
    internal struct nz { }
    internal struct oa { }
    internal struct ob { }
    internal struct oc { }
    internal struct od { }
    internal struct oe { }
    internal struct of { }
    internal struct og { }
    internal struct oh { }
    internal struct oi { }
    internal struct oj { }
    internal struct ok { }
    internal struct ol { }
    internal struct om { }
    internal struct oo { }
    internal struct ow { }
    internal struct ox { }
    internal struct oy { }
    internal struct oz { }
    internal struct pa { }
    internal struct pb { }
    internal struct pc { }
    internal struct pd { }
    internal struct pe { }
    internal struct pf { }
    internal struct pg { }
    internal struct ph { }
    internal struct pj { }
    internal struct pk { }
    internal struct pl { }
    internal struct pm { }
    internal struct po { }
    internal struct pp { }
    internal struct pq { }
    internal struct pr { }
    internal struct ps { }
    internal struct qa { }
    internal struct qb { }
    internal struct qc { }
    internal struct qd { }
    internal struct qe { }
    internal struct qf { }
    internal struct qg { }
    internal struct qh { }
    internal struct qi { }
    internal struct qj { }
    internal struct qk { }
    internal struct ql { }
    internal struct qm { }
    internal struct qn { }
    internal struct qo { }
    internal struct qp { }
    internal struct qq { }
    internal struct qr { }
    internal struct qy { }
    internal struct qz { }
    internal struct rd { }
    internal struct re { }
    internal struct aag { }
    internal struct aah { }
    internal struct zu { }
    internal struct ra { }
    internal struct rb { }
}

internal unsafe partial class Module1
{
    // The converter registrations that the module's static initializers look up.
    internal static registration* anm, aot, aic, apl, afw, aja, afo, ajm, aht, apn, aom, aps, aks, ahe, agn, anp, aiq, all, aor, amr, apt, alf, aox, aio, ajp, ahk, afu, agv, agq, apv, amu, akh, ajx, akq, ajf, ajk, aim, apu, akn, aji, any, als, aka, aym, blj, bkk, cim;

    // The converter registry: one registration a type, made on its first lookup.
    static readonly Dictionary<Type, IntPtr> registry = new Dictionary<Type, IntPtr>();

    // registry::lookup: the registration of t, whose gcroot_Type slot holds t.
    static registration* lookup(Type t)
    {
        // Lookups are serialized by a lock here, whereas boost.python's registry takes none and
        // relies on the caller holding the GIL.
        lock (registry)
        {
            if (!registry.TryGetValue(t, out IntPtr r))
            {
                // The registration here is only one 4-byte type slot; boost.python's registration
                // also carries the lvalue and rvalue converter chains, the to-Python converter and
                // the class object, none of which exist in this stub.
                registry.Add(t, r = Marshal.AllocHGlobal(4));
                assign(constructor((gcroot_Type*)r), t);
            }
            return (registration*)r;
        }
    }

    internal static registration* lookup(dj a) => lookup(typeof(dj));
    internal static registration* lookup(dk a) => lookup(typeof(dk));
    internal static registration* lookup(dl a) => lookup(typeof(dl));
    internal static registration* lookup(dm a) => lookup(typeof(dm));
    internal static registration* lookup(dn a) => lookup(typeof(dn));
    internal static registration* lookup(dp a) => lookup(typeof(dp));
    internal static registration* lookup(dq a) => lookup(typeof(dq));
    internal static registration* lookup(dr a) => lookup(typeof(dr));
    internal static registration* lookup(ds a) => lookup(typeof(ds));
    internal static registration* lookup(dt a) => lookup(typeof(dt));
    internal static registration* lookup(du a) => lookup(typeof(du));
    internal static registration* lookup(dw a) => lookup(typeof(dw));
    internal static registration* lookup(dx a) => lookup(typeof(dx));
    internal static registration* lookup(dy a) => lookup(typeof(dy));
    internal static registration* lookup(dz a) => lookup(typeof(dz));
    internal static registration* lookup(ea a) => lookup(typeof(ea));
    internal static registration* lookup(eb a) => lookup(typeof(eb));
    internal static registration* lookup(ec a) => lookup(typeof(ec));
    internal static registration* lookup(ed a) => lookup(typeof(ed));
    internal static registration* lookup(ee a) => lookup(typeof(ee));
    internal static registration* lookup(ef a) => lookup(typeof(ef));
    internal static registration* lookup(eg a) => lookup(typeof(eg));
    internal static registration* lookup(eh a) => lookup(typeof(eh));
    internal static registration* lookup(ei a) => lookup(typeof(ei));
    internal static registration* lookup(ej a) => lookup(typeof(ej));
    internal static registration* lookup(ek a) => lookup(typeof(ek));
    internal static registration* lookup(el a) => lookup(typeof(el));
    internal static registration* lookup(em a) => lookup(typeof(em));
    internal static registration* lookup(en a) => lookup(typeof(en));
    internal static registration* lookup(eo a) => lookup(typeof(eo));
    internal static registration* lookup(ep a) => lookup(typeof(ep));
    internal static registration* lookup(er a) => lookup(typeof(er));
    internal static registration* lookup(es a) => lookup(typeof(es));
    internal static registration* lookup(et a) => lookup(typeof(et));
    internal static registration* lookup(eu a) => lookup(typeof(eu));
    internal static registration* lookup(ev a) => lookup(typeof(ev));
    internal static registration* lookup(ew a) => lookup(typeof(ew));
    internal static registration* lookup(ex a) => lookup(typeof(ex));
    internal static registration* lookup(ey a) => lookup(typeof(ey));
    internal static registration* lookup(ez a) => lookup(typeof(ez));
    internal static registration* lookup(fa a) => lookup(typeof(fa));
    internal static registration* lookup(fb a) => lookup(typeof(fb));
    internal static registration* lookup(fc a) => lookup(typeof(fc));
    internal static registration* lookup(wn a) => lookup(typeof(wn));
    internal static registration* lookup(xq a) => lookup(typeof(xq));
    internal static registration* lookup(xr a) => lookup(typeof(xr));
    internal static registration* lookup(zs a) => lookup(typeof(zs));

    // The classes that the module defined, by name: the module's scope.
    internal static readonly Dictionary<string, Type> scope = new Dictionary<string, Type>();

    // class_base's constructor: makes the Python class `name` for the class_ type t, held in the
    // slot, and defines it in the module's scope.
    internal static class_base* class_(class_base* a, sbyte* name, Type t)
    {
        // Unlike boost.python, this creates no Python type object: the slot holds only the .NET
        // type t, and the name goes into one module-wide dictionary rather than the current scope,
        // where a later class of the same name replaces the earlier one.
        assign(constructor((gcroot_Type*)a), t);
        scope[new string(name)] = t;
        return a;
    }

    // Python objects: release the reference held; the left refers to the right's value.
    internal static void destructor(api.@object* a) => destructor((gcroot_Object*)a);
    internal static void assign(object_base* a, object_base* b) => assign((gcroot_Object*)a, target((gcroot_Object*)b));
    internal static void destructor(dict_base* a) => destructor((api.@object*)a);
    internal static void destructor(tuple* a) => destructor((api.@object*)a);
    internal static void destructor(list* a) => destructor((api.@object*)a);
    internal static void assign(tuple_base* a, tuple_base* b) => assign((object_base*)a, (object_base*)b);
    internal static void destructor(arg_to_python_base* a) => destructor((api.@object*)a);
    internal static void destructor(class_base* a) => destructor((api.@object*)a);

    // sp_counted_base::release: the use count is at +4, after the vtable.
    internal static void release(sp_counted_base* a) => Interlocked.Decrement(ref *(int*)((nint)a + 4));

    // Destructors of the types that hold nothing here.
    internal static void destructor(ja* a) { }
    internal static void destructor(jb* a) { }
    internal static void destructor(jc* a) { }
    internal static void destructor(jd* a) { }
    internal static void destructor(je* a) { }
    internal static void destructor(ky* a) { }
    internal static void destructor(kz* a) { }
    internal static void destructor(la* a) { }
    internal static void destructor(lb* a) { }
    internal static void destructor(lc* a) { }
    internal static void destructor(ld* a) { }
    internal static void destructor(le* a) { }
    internal static void destructor(il* a) { }
    internal static void destructor(py_function_impl_base* a) { }
    internal static void destructor(px* a) { }
    internal static void destructor(mq* a) { }
    internal static void constructor(yc* a) { }
    internal static void constructor(yd* a) { }
    internal static void destructor(ov* a) { }
    internal static void destructor(yq* a) { }
    internal static void destructor(yr* a) { }
    internal static void destructor(instance_holder* a) { }
    internal static void destructor(mp* a) { }
    internal static void destructor(mr* a) { }
    internal static void destructor(ms* a) { }
    internal static void destructor(mt* a) { }
    internal static void constructor(mx* a) { }
    internal static void constructor(my* a) { }
    internal static void constructor(mz* a) { }
    internal static void constructor(na* a) { }
    internal static void constructor(zy* a) { }
    internal static void constructor(nn* a) { }
    internal static void constructor(no* a) { }
    internal static void constructor(np* a) { }
    internal static void constructor(nq* a) { }
    internal static void constructor(nr* a) { }
    internal static void constructor(ns* a) { }
    internal static void destructor(py* a) { }
    internal static void destructor(pz* a) { }
    internal static void destructor(qw* a) { }
    internal static void destructor(qx* a) { }
    internal static void fli(aab* a) { }
    internal static void destructor(ir* a) { }
    internal static void destructor(aak* a) { }
    internal static void destructor(clone_base* a) { }
    internal static void destructor(mc* a) { }
    internal static void destructor(wf* a) { }
}
