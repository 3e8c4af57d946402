using System;
using InteropPython;
using InteropPython.DynamicObjectDetail;
using boost.python;
using boost.python.objects;
using std;

/// <summary>The members of Module1 that the rest of the translation unit calls.</summary>
internal unsafe partial class Module1
{
    internal static hu* doo(hu* a) => (hu*)doy((hy*)a);

    // Stores v back into the handle as a value of the enum type it holds.
    internal static ObjectHandle* eed(ObjectHandle* a, int v)
    {
        hy* r = (hy*)((nint)a + 4);
        dow(r, Enum.ToObject(dov(r).GetType(), v));
        return a;
    }

    internal static void dmi(DynamicObjectHandle* a)
    {
        dos((ht*)((nint)a + 8));
        dlz((ObjectHandle*)a);
    }

    internal static void dna(DynamicMethodInvoker* a) => dom((hp*)((nint)a + 12));

    internal static ConversionFromManaged* exk(ConversionFromManaged* a) => a;
    internal static ConversionToManaged* exl(ConversionToManaged* a) => a;

    // .NET to Python: the .NET value at +0 becomes the Python value of the result at +4.
    static void topy(ConversionFromManaged* a, object v) => dow((hy*)((nint)a + 4), v);

    internal static void dpq(ConversionFromManaged* a) => topy(a, dov((hy*)a));
    internal static void dpr(ConversionFromManaged* a) => topy(a, (string)dov((hy*)a));
    internal static void dps(ConversionFromManaged* a) => topy(a, (double)(float)dov((hy*)a));
    internal static void dpt(ConversionFromManaged* a) => topy(a, (double)dov((hy*)a));
    internal static void dpu(ConversionFromManaged* a) => topy(a, (bool)dov((hy*)a));
    internal static void dpv(ConversionFromManaged* a) => topy(a, (long)dov((hy*)a));
    internal static void dpw(ConversionFromManaged* a) => topy(a, (int)dov((hy*)a));
    internal static void dpx(ConversionFromManaged* a) => topy(a, (short)dov((hy*)a));
    internal static void dpy(ConversionFromManaged* a) => topy(a, (sbyte)dov((hy*)a));
    internal static void dpz(ConversionFromManaged* a) => topy(a, (ulong)dov((hy*)a));
    internal static void dqa(ConversionFromManaged* a) => topy(a, (uint)dov((hy*)a));
    internal static void dqb(ConversionFromManaged* a) => topy(a, (ushort)dov((hy*)a));
    internal static void dqc(ConversionFromManaged* a) => topy(a, (byte)dov((hy*)a));

    // The kind of a Python value: Int64 for int, Double for float, Boolean, String, Empty for
    // None, Object for a wrapped .NET object.
    static TypeCode pykind(object v)
    {
        TypeCode c = v is Enum ? TypeCode.Object : Convert.GetTypeCode(v);
        if (c >= TypeCode.SByte && c <= TypeCode.UInt64)
            return TypeCode.Int64;
        if (c == TypeCode.Single)
            return TypeCode.Double;
        return c == TypeCode.Boolean || c == TypeCode.Double || c == TypeCode.String || c == TypeCode.Empty ? c : TypeCode.Object;
    }

    // Python to .NET: the Python value at +0, of a kind that t takes, is stored as t in the
    // result slot at +4; another kind is an InvalidCastException, an int out of t's range an
    // OverflowException.
    static void tonet(ConversionToManaged* a, Type t, params TypeCode[] kinds)
    {
        object v = dov((hy*)a);
        TypeCode k = pykind(v);
        if (Array.IndexOf(kinds, k) < 0)
            throw new InvalidCastException("A Python " + k + " value can't be converted to " + t + ".");
        dow((hy*)((nint)a + 4), Convert.ChangeType(v, t));
    }

    internal static void dpe(ConversionToManaged* a) => tonet(a, typeof(string), TypeCode.String);
    internal static void dpf(ConversionToManaged* a) => tonet(a, typeof(float), TypeCode.Double, TypeCode.Int64);
    internal static void dpg(ConversionToManaged* a) => tonet(a, typeof(double), TypeCode.Double, TypeCode.Int64);
    internal static void dph(ConversionToManaged* a) => tonet(a, typeof(bool), TypeCode.Boolean);
    internal static void dpi(ConversionToManaged* a) => tonet(a, typeof(long), TypeCode.Int64);
    internal static void dpj(ConversionToManaged* a) => tonet(a, typeof(int), TypeCode.Int64);
    internal static void dpk(ConversionToManaged* a) => tonet(a, typeof(short), TypeCode.Int64);
    internal static void dpl(ConversionToManaged* a) => tonet(a, typeof(sbyte), TypeCode.Int64);
    internal static void dpm(ConversionToManaged* a) => tonet(a, typeof(ulong), TypeCode.Int64);
    internal static void dpn(ConversionToManaged* a) => tonet(a, typeof(uint), TypeCode.Int64);
    internal static void dpo(ConversionToManaged* a) => tonet(a, typeof(ushort), TypeCode.Int64);
    internal static void dpp(ConversionToManaged* a) => tonet(a, typeof(byte), TypeCode.Int64);

    // Any other type: None gives null; a wrapped .NET object that t accepts, or any value when t
    // is Object, is returned as it is.
    internal static object doc(api.@object* a, Type t)
    {
        object v = dov((hy*)a);
        TypeCode k = pykind(v);
        if (k == TypeCode.Empty || t == typeof(object) || k == TypeCode.Object && t.IsInstanceOfType(v))
            return v;
        throw new InvalidCastException("A Python " + k + " value can't be converted to " + t + ".");
    }

    // Define the Python class `name` with boost.python.
    internal static void ead(ak* name)
    {
        class_base a;
        class_(&a, eut(name), typeof(xt));
        eaf((xt*)&a);
    }

    internal static void eae(ak* name)
    {
        class_base a;
        class_(&a, eut(name), typeof(xu));
        eag((xu*)&a);
    }
}
