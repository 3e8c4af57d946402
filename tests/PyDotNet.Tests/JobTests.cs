using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using InteropPython;
using InteropPython.DynamicObjectDetail;
using Xunit;
using static Native;
using api = boost.python.api;

// Jobs 2 to 13 of Module1, each through the module's own members on memory laid out as they read it.
public unsafe class JobTests
{
    [Fact]
    public void Native_text()
    {
        var s = new std.ak("PyDotNet");
        Assert.Equal("PyDotNet", Module1.dlh(&s));
        Assert.Equal("PyDotNet", Module1.dlh(Module1.eut(&s)));
        var o = new StringWriter();
        TextWriter was = Console.Out;
        Console.SetOut(o);
        try { Module1.dlv(&s); } finally { Console.SetOut(was); }
        Assert.Equal("PyDotNet" + Environment.NewLine, o.ToString());
    }

    [Fact]
    public void Object_handles()
    {
        byte* a = stackalloc byte[8], b = stackalloc byte[8], c = stackalloc byte[8];
        Set(a + 4, FileAttributes.Hidden);
        Set(b + 4, FileAttributes.System);
        var x = (ObjectHandle*)a;
        var y = (ObjectHandle*)b;
        Assert.Equal(FileAttributes.Hidden.GetHashCode(), Module1.dly(x));
        Assert.Equal(2, Module1.eec(x));
        Assert.True(Module1.eee(x, x));
        Assert.True(Module1.eef(x, y));
        Assert.True(Module1.eeg(x, y) == x);
        Assert.Equal(FileAttributes.Hidden | FileAttributes.System, Get(a + 4));
        Module1.eeh(x, y);
        Assert.Equal(FileAttributes.System, Get(a + 4));
        Module1.eei(x, y);
        Module1.eej(x);
        Assert.Equal(FileAttributes.ReadOnly, Get(a + 4));

        var stream = new MemoryStream();
        Set(c + 4, stream);
        Module1.edz((ObjectHandle*)c);
        Assert.False(stream.CanRead);
        Module1.dlz((ObjectHandle*)c);
        Assert.True(Freed(c + 4));
        byte* d = Alloc(8);
        Set(d + 4, stream);
        Module1.enz((ObjectHandle*)d, 1);
    }

    [Fact]
    public void Enum_operators_on_a_value_that_is_not_an_enum_fail()
    {
        byte* a = stackalloc byte[8];
        Set(a + 4, 5);
        Assert.Throws<ArgumentException>(() => Module1.eej((ObjectHandle*)a));
        Assert.Throws<ArgumentException>(() => Module1.eeg((ObjectHandle*)a, (ObjectHandle*)a));
    }

    [Fact]
    public void Dynamic_object_and_type_handles()
    {
        byte* o = stackalloc byte[24], t = stackalloc byte[24], n = stackalloc byte[24];
        Set(o + 4, "text");
        Set(o + 8, null);
        Module1.dyk((DynamicObjectHandle*)o);
        Assert.Equal(typeof(string), Get(o + 8));
        Assert.Equal(4, *(int*)(o + 12));
        Assert.Equal("text".GetHashCode(), Module1.dmg((DynamicObjectHandle*)o));

        Set(t + 4, null);
        Set(t + 8, typeof(object));
        Module1.dyk((DynamicObjectHandle*)t);
        Assert.Equal(8, *(int*)(t + 12));
        Assert.Equal(typeof(object).GetHashCode(), Module1.dmg((DynamicObjectHandle*)t));
        Set(n + 4, null);
        Set(n + 8, null);
        Assert.Equal(0, Module1.dmg((DynamicObjectHandle*)n));

        Assert.True(Module1.ege((DynamicTypeHandle*)t, (DynamicObjectHandle*)o));
        Assert.True(Module1.egd((DynamicTypeHandle*)o, (DynamicObjectHandle*)o));
        Assert.True(Module1.eps((DynamicObjectHandle*)o, (DynamicTypeHandle*)t));
        Assert.False(Module1.eps((DynamicObjectHandle*)t, (DynamicTypeHandle*)o));

        Module1.dmi((DynamicObjectHandle*)o);
        Assert.True(Freed(o + 4) && Freed(o + 8));
        byte* d = Alloc(24);
        Set(Set(d + 4, "text") + 4, typeof(string));
        Module1.eqg((DynamicObjectHandle*)d, 1);
    }

    [Fact]
    public void Method_and_constructor_invokers()
    {
        byte* m = stackalloc byte[20], c = stackalloc byte[16];
        var concat = typeof(string).GetMethod("Concat", new[] { typeof(string), typeof(string) });
        var ctor = typeof(Version).GetConstructor(new[] { typeof(int), typeof(int) });
        Set(m + 12, concat);
        Set(c + 12, ctor);
        var mi = (DynamicMethodInvoker*)m;
        var ci = (DynamicConstructorInvoker*)c;
        Assert.Equal(2, Module1.dmr(mi).Length);
        Assert.Equal(typeof(string), Module1.dmt(mi));
        Assert.Same(concat, Module1.dmu(mi));
        Assert.True(Module1.dmw(mi));
        Assert.Equal(2, Module1.dnc(ci).Length);
        Assert.Same(ctor, Module1.dne(ci));
        Assert.Equal(typeof(Version), Module1.dnf(ci));
        Assert.True(Module1.dnh(ci));
        Module1.dna(mi);
        Assert.True(Freed(m + 12));
        byte* d = Alloc(20);
        Set(d + 12, concat);
        Module1.dxp((DynamicMethodInvoker*)d, 1);
    }

    [Fact]
    public void Named_classes_and_their_sets()
    {
        byte* w = stackalloc byte[8], g = stackalloc byte[8];
        Assert.Equal(0, Module1.eah((wo*)w));
        Module1.push_back((std.wp*)(w + 4), "a");
        Module1.push_back((std.wp*)(w + 4), "b");
        Module1.push_back((std.wp*)(g + 4), "c");
        Assert.Equal(2, Module1.eah((wo*)w));
        Assert.Equal(1, Module1.eao((gn*)g));
        Module1.dxk((wo*)w);
        Module1.dwb((gn*)g);
        Assert.True(Freed(w + 4) && Freed(g + 4));

        var a = new std.ak("MethodSet");
        var b = new std.ak("PropertySet");
        Module1.eab(&a);
        Module1.eac(&b);
        Assert.Equal(typeof(boost.python.xt), Module1.scope["MethodSet"]);
        Assert.Equal(typeof(boost.python.xu), Module1.scope["PropertySet"]);
    }

    // A .NET value of each type goes to Python (doz) and back (dpa) unchanged.
    [Fact]
    public void Value_conversion()
    {
        var version = new Version(1, 2);
        object[] values = { (byte)1, (ushort)2, 3u, 4ul, (sbyte)-5, (short)-6, -7, -8L, true, 0.5, 0.25f, "str", version };
        byte* from = stackalloc byte[8], to = stackalloc byte[12];
        foreach (object v in values)
        {
            Type t = v.GetType();
            Set(from, v);
            Set(from + 4, null);
            Module1.doz(t, (ConversionFromManaged*)from);
            Assert.Equal(v is float ? typeof(double) : v.GetType(), Get(from + 4).GetType());
            Module1.doy((hy*)to, (hy*)(from + 4));
            Set(to + 4, null);
            Set(to + 8, t);
            Module1.dpa(t, (ConversionToManaged*)to);
            Assert.Equal(v, Get(to + 4));
        }
    }

    [Fact]
    public void Conversion_to_dotnet_refuses_a_wrong_kind_or_range()
    {
        byte* a = stackalloc byte[12];
        Set(a, "5");
        Set(a + 4, null);
        Assert.Throws<InvalidCastException>(() => Module1.dpa(typeof(int), (ConversionToManaged*)a));
        Set(a, 300);
        Assert.Throws<OverflowException>(() => Module1.dpa(typeof(byte), (ConversionToManaged*)a));
        Set(a, new Version(1, 2));
        Set(a + 8, typeof(Uri));
        Assert.Throws<InvalidCastException>(() => Module1.dpa(typeof(Uri), (ConversionToManaged*)a));
        Assert.Equal(300, Module1.doc((api.@object*)Set(a, 300), typeof(object)));
        Assert.Throws<InvalidCastException>(() => Module1.doc((api.@object*)a, typeof(IComparable)));
        Assert.Null(Module1.doc((api.@object*)Set(a, null), typeof(Uri)));
    }

    [Fact]
    public void Member_reflection()
    {
        Assert.True(Module1.dyc(typeof(string).GetMethod("Trim", Type.EmptyTypes)));
        Assert.True(Module1.dyc(typeof(Environment).GetNestedType("SpecialFolder")));
        Assert.False(Module1.dyc(typeof(string).GetProperty("Length")));
        Assert.Equal(typeof(int), Module1.dye(typeof(string).GetProperty("Length")));
        Assert.Equal(typeof(string), Module1.dye(typeof(string).GetField("Empty")));
        Assert.Null(Module1.dye(typeof(string).GetMethod("Trim", Type.EmptyTypes)));
    }

    [Fact]
    public void Iteration()
    {
        var e = new List<int> { 1 }.GetEnumerator();
        byte* a = stackalloc byte[4], b = stackalloc byte[4];
        Set(a, e);
        Module1.dtm((DynamicIterator*)b, (DynamicIterator*)a);
        Module1.dyu((DynamicIterator*)a);
        Assert.True(Freed(a));
        Assert.Equal(e, Module1.ehb((hv*)b));
    }

    [Fact]
    public void Guid_from_native_bytes()
    {
        Guid g = Guid.NewGuid();
        fixed (byte* p = g.ToByteArray())
            Assert.Equal(g, Module1.eqm((_GUID*)p));
    }

    [Fact]
    public void Namespace_and_AppDomain_names()
    {
        var name = new std.ak("System.IO");
        DynamicNamespace a, b;
        DynamicAppDomain c, d;
        Module1.dtp(&a);
        Assert.Equal("", Module1.dlh((std.ak*)&a));
        Module1.dtp(&b, &name);
        Module1.dtp(&a, &b);
        Assert.Equal("System.IO", Module1.dlh((std.ak*)&a));
        Module1.dny(&b);
        Assert.Equal("System.IO", Module1.dlh((std.ak*)&a));
        Module1.dto(&c, (DynamicAppDomain*)&a);
        Module1.dto(&d, &c);
        Module1.ejr(&c);
        Assert.True(Freed((byte*)&c));
        Assert.Equal("System.IO", Module1.dlh((std.ak*)&d));
    }

    [Fact]
    public void Value_type_instance_makers()
    {
        byte* a = stackalloc byte[8], b = stackalloc byte[8];
        Set(a, typeof(DateTime));
        Set(b, null);
        Module1.dno((DynamicTypeHandle.CreateValueTypeInstance*)b, (DynamicTypeHandle.CreateValueTypeInstance*)a);
        Assert.Equal(typeof(DateTime), Get(b));
        Module1.dnn((DynamicTypeHandle.CreateValueTypeInstance*)a);
        Assert.True(Freed(a));
        Set(b + 4, typeof(int));
        Module1.dsh((boost.mn*)b);
        Assert.True(Freed(b + 4));
        Module1.dug((ht*)Set(Alloc(4), typeof(int)), 1);
    }

    [Fact]
    public void Boost_python_and_std_plumbing()
    {
        byte* a = stackalloc byte[4], b = stackalloc byte[4], l = stackalloc byte[4], m = stackalloc byte[4];
        Set(a, null);
        Set(b, "value");
        Module1.dlu((api.@object*)a, (api.@object*)b);
        Assert.Equal("value", Get(a));
        Module1.duf((boost.python.tuple*)a, (boost.python.tuple*)Set(b, 1));
        Assert.Equal(1, Get(a));
        Module1.doe((boost.python.dict*)a);
        Assert.True(Freed(a));
        Module1.ecy((api.@object*)Set(Alloc(4), "x"), 1);
        Module1.enn((boost.python.tuple*)Set(Alloc(4), "x"), 1);

        Set(l, CultureInfo.InvariantCulture);
        Module1.dpd((boost.algorithm.is_iequal*)m, (boost.algorithm.is_iequal*)l);
        Assert.Same(CultureInfo.InvariantCulture, Get(m));
        Module1.dpc((boost.algorithm.is_iequal*)m);
        Assert.True(Freed(m));
    }
}
