/*
 * Drives Module1's members from managed tests. Each test lays out raw memory with Native's Alloc,
 * Set and Get, using 4-byte handle slots at the offsets the module reads. It then calls the
 * module's operators, conversions, assign and destructor members on that memory and checks the
 * results through the same slots. A destructor is expected to zero its slot, which Freed checks. A
 * deleting_destructor is always given memory from Alloc, because the module's delete releases it
 * with Marshal.FreeHGlobal and stack memory can't be freed that way.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using InteropPython;
using InteropPython.DynamicObjectDetail;
using Xunit;
using static Native;
using api = boost.python.api;

// Module1's work, each part through the module's own members on memory laid out as they read it.
public unsafe class Module1Tests
{
    [Fact]
    public void Native_text()
    {
        // The constructor pins the NUL-terminated bytes, so c_str and both to_string overloads
        // read the same text.
        var s = new std.basic_string("PyDotNet");
        Assert.Equal("PyDotNet", Module1.to_string(&s));
        Assert.Equal("PyDotNet", Module1.to_string(Module1.c_str(&s)));
        var o = new StringWriter();
        TextWriter was = Console.Out;
        // write_line writes to Console.Out. Redirecting it captures the text, and the finally puts
        // the real writer back even if the call throws.
        Console.SetOut(o);
        try { Module1.write_line(&s); } finally { Console.SetOut(was); }
        Assert.Equal("PyDotNet" + Environment.NewLine, o.ToString());
    }

    [Fact]
    public void Object_handles()
    {
        // An ObjectHandle is 8 bytes whose object slot sits at offset 4.
        byte* a = stackalloc byte[8], b = stackalloc byte[8], c = stackalloc byte[8];
        Set(a + 4, FileAttributes.Hidden);
        Set(b + 4, FileAttributes.System);
        var x = (ObjectHandle*)a;
        var y = (ObjectHandle*)b;
        Assert.Equal(FileAttributes.Hidden.GetHashCode(), Module1.hash_code(x));
        // to_int32 gives the enum's underlying value, which is 2 for FileAttributes.Hidden.
        Assert.Equal(2, Module1.to_int32(x));
        Assert.True(Module1.equals(x, x));
        Assert.True(Module1.not_equals(x, y));
        // or_assign returns the pointer it was given, so calls can be chained as a C++ compound
        // assignment would be.
        Assert.True(Module1.or_assign(x, y) == x);
        Assert.Equal(FileAttributes.Hidden | FileAttributes.System, Get(a + 4));
        Module1.and_assign(x, y);
        Assert.Equal(FileAttributes.System, Get(a + 4));
        // After the and, the value is System. The xor with System makes it 0, and logical_not
        // turns 0 into 1, which is ReadOnly.
        Module1.xor_assign(x, y);
        Module1.logical_not(x);
        Assert.Equal(FileAttributes.ReadOnly, Get(a + 4));

        var stream = new MemoryStream();
        Set(c + 4, stream);
        // dispose disposes the held object but keeps the slot, so the stream is closed while the
        // handle still holds it.
        Module1.dispose((ObjectHandle*)c);
        Assert.False(stream.CanRead);
        Module1.destructor((ObjectHandle*)c);
        Assert.True(Freed(c + 4));
        byte* d = Alloc(8);
        Set(d + 4, stream);
        // The flag 1 has the destructor also free the block through delete.
        Module1.deleting_destructor((ObjectHandle*)d, 1);
    }

    [Fact]
    public void Enum_operators_on_a_value_that_is_not_an_enum_fail()
    {
        // A boxed int isn't an enum, so the enum operators throw instead of acting on the number.
        byte* a = stackalloc byte[8];
        Set(a + 4, 5);
        Assert.Throws<ArgumentException>(() => Module1.logical_not((ObjectHandle*)a));
        Assert.Throws<ArgumentException>(() => Module1.or_assign((ObjectHandle*)a, (ObjectHandle*)a));
    }

    [Fact]
    public void Dynamic_object_and_type_handles()
    {
        // A DynamicObjectHandle is 24 bytes: an object slot at offset 4, a Type slot at 8 and an
        // int at 12.
        byte* o = stackalloc byte[24], t = stackalloc byte[24], n = stackalloc byte[24];
        Set(o + 4, "text");
        Set(o + 8, null);
        // resolve fills the empty Type slot from the object's GetType. With an object present the
        // int at 12 becomes 4.
        Module1.resolve((DynamicObjectHandle*)o);
        Assert.Equal(typeof(string), Get(o + 8));
        Assert.Equal(4, *(int*)(o + 12));
        Assert.Equal("text".GetHashCode(), Module1.hash_code((DynamicObjectHandle*)o));

        Set(t + 4, null);
        Set(t + 8, typeof(object));
        // With no object but a Type present, resolve leaves the Type and sets the int to 8.
        // hash_code then hashes the Type.
        Module1.resolve((DynamicObjectHandle*)t);
        Assert.Equal(8, *(int*)(t + 12));
        Assert.Equal(typeof(object).GetHashCode(), Module1.hash_code((DynamicObjectHandle*)t));
        Set(n + 4, null);
        Set(n + 8, null);
        // With neither slot filled, hash_code gives 0 rather than failing on null.
        Assert.Equal(0, Module1.hash_code((DynamicObjectHandle*)n));

        Assert.True(Module1.not_equals((DynamicTypeHandle*)t, (DynamicObjectHandle*)o));
        // Casting the same memory to both handle types shows equals compares the slots both types
        // share.
        Assert.True(Module1.equals((DynamicTypeHandle*)o, (DynamicObjectHandle*)o));
        // A string is assignable to object, but object isn't assignable to string, so the check is
        // one-way.
        Assert.True(Module1.is_assignable_to((DynamicObjectHandle*)o, (DynamicTypeHandle*)t));
        Assert.False(Module1.is_assignable_to((DynamicObjectHandle*)t, (DynamicTypeHandle*)o));

        Module1.destructor((DynamicObjectHandle*)o);
        Assert.True(Freed(o + 4) && Freed(o + 8));
        byte* d = Alloc(24);
        // Set returns the pointer it filled, so adding 4 reaches the Type slot at offset 8.
        Set(Set(d + 4, "text") + 4, typeof(string));
        Module1.deleting_destructor((DynamicObjectHandle*)d, 1);
    }

    [Fact]
    public void Method_and_constructor_invokers()
    {
        // The method invoker is 20 bytes and the constructor invoker 16. Each keeps its reflection
        // object at offset 12.
        byte* m = stackalloc byte[20], c = stackalloc byte[16];
        var concat = typeof(string).GetMethod("Concat", new[] { typeof(string), typeof(string) });
        var ctor = typeof(Version).GetConstructor(new[] { typeof(int), typeof(int) });
        Set(m + 12, concat);
        Set(c + 12, ctor);
        var mi = (DynamicMethodInvoker*)m;
        var ci = (DynamicConstructorInvoker*)c;
        Assert.Equal(2, Module1.parameters(mi).Length);
        Assert.Equal(typeof(string), Module1.declaring_type(mi));
        Assert.Same(concat, Module1.method_info(mi));
        // string.Concat is static. The module also reports a constructor as static, since calling
        // it needs no instance.
        Assert.True(Module1.is_static(mi));
        Assert.Equal(2, Module1.parameters(ci).Length);
        Assert.Same(ctor, Module1.constructor_info(ci));
        Assert.Equal(typeof(Version), Module1.declaring_type(ci));
        Assert.True(Module1.is_static(ci));
        Module1.destructor(mi);
        Assert.True(Freed(m + 12));
        byte* d = Alloc(20);
        Set(d + 12, concat);
        Module1.deleting_destructor((DynamicMethodInvoker*)d, 1);
    }

    [Fact]
    public void Named_classes_and_their_sets()
    {
        byte* w = stackalloc byte[8], g = stackalloc byte[8];
        // A slot still 0 is read as an empty container. push_back creates the List on the first
        // push.
        Assert.Equal(0, Module1.size((wo*)w));
        Module1.push_back((std.wp*)(w + 4), "a");
        Module1.push_back((std.wp*)(w + 4), "b");
        Module1.push_back((std.wp*)(g + 4), "c");
        Assert.Equal(2, Module1.size((wo*)w));
        Assert.Equal(1, Module1.size((gn*)g));
        Module1.destructor((wo*)w);
        Module1.destructor((gn*)g);
        // Destroying wo and gn frees their container slots at offset 4, so only the containers
        // need freeing there.
        Assert.True(Freed(w + 4) && Freed(g + 4));

        var a = new std.basic_string("MethodSet");
        var b = new std.basic_string("PropertySet");
        // eab and eac register boost.python.xt and xu in Module1.scope under the names held in the
        // strings.
        Module1.eab(&a);
        Module1.eac(&b);
        Assert.Equal(typeof(boost.python.xt), Module1.scope["MethodSet"]);
        Assert.Equal(typeof(boost.python.xu), Module1.scope["PropertySet"]);
    }

    // A .NET value of each type goes to Python (to_python) and back (to_managed) unchanged.
    [Fact]
    public void Value_conversion()
    {
        var version = new Version(1, 2);
        object[] values = { (byte)1, (ushort)2, 3u, 4ul, (sbyte)-5, (short)-6, -7, -8L, true, 0.5, 0.25f, "str", version };
        // from holds the .NET value at offset 0 and the Python result at 4. to holds the Python
        // value at 0, the .NET result at 4 and the target Type at 8.
        byte* from = stackalloc byte[8], to = stackalloc byte[12];
        foreach (object v in values)
        {
            Type t = v.GetType();
            Set(from, v);
            Set(from + 4, null);
            Module1.to_python(t, (ConversionFromManaged*)from);
            // A float comes back from Python as a double, and to_managed narrows it back to the
            // float. Every other type keeps its type.
            Assert.Equal(v is float ? typeof(double) : v.GetType(), Get(from + 4).GetType());
            Module1.assign((gcroot_Object*)to, (gcroot_Object*)(from + 4));
            Set(to + 4, null);
            Set(to + 8, t);
            Module1.to_managed(t, (ConversionToManaged*)to);
            Assert.Equal(v, Get(to + 4));
        }
    }

    [Fact]
    public void Conversion_to_dotnet_refuses_a_wrong_kind_or_range()
    {
        byte* a = stackalloc byte[12];
        Set(a, "5");
        Set(a + 4, null);
        // A string is never parsed into a number, so "5" is refused rather than read as 5.
        Assert.Throws<InvalidCastException>(() => Module1.to_managed(typeof(int), (ConversionToManaged*)a));
        Set(a, 300);
        // 300 lies outside byte's 0 to 255, so the conversion is checked and overflows instead of
        // wrapping.
        Assert.Throws<OverflowException>(() => Module1.to_managed(typeof(byte), (ConversionToManaged*)a));
        Set(a, new Version(1, 2));
        Set(a + 8, typeof(Uri));
        Assert.Throws<InvalidCastException>(() => Module1.to_managed(typeof(Uri), (ConversionToManaged*)a));
        // With object as the target the value is returned as it is, boxed int included.
        Assert.Equal(300, Module1.to_managed_object((api.@object*)Set(a, 300), typeof(object)));
        Assert.Throws<InvalidCastException>(() => Module1.to_managed_object((api.@object*)a, typeof(IComparable)));
        // A null Python value gives null for a reference type.
        Assert.Null(Module1.to_managed_object((api.@object*)Set(a, null), typeof(Uri)));
    }

    [Fact]
    public void Member_reflection()
    {
        // Methods and nested types count as callable members. Properties and fields instead report
        // their value type through member_type, and a method gives null there.
        Assert.True(Module1.is_method_or_nested_type(typeof(string).GetMethod("Trim", Type.EmptyTypes)));
        Assert.True(Module1.is_method_or_nested_type(typeof(Environment).GetNestedType("SpecialFolder")));
        Assert.False(Module1.is_method_or_nested_type(typeof(string).GetProperty("Length")));
        Assert.Equal(typeof(int), Module1.member_type(typeof(string).GetProperty("Length")));
        Assert.Equal(typeof(string), Module1.member_type(typeof(string).GetField("Empty")));
        Assert.Null(Module1.member_type(typeof(string).GetMethod("Trim", Type.EmptyTypes)));
    }

    [Fact]
    public void Iteration()
    {
        var e = new List<int> { 1 }.GetEnumerator();
        byte* a = stackalloc byte[4], b = stackalloc byte[4];
        Set(a, e);
        // assign copies the handle into b, so freeing a leaves b holding the same enumerator.
        Module1.assign((DynamicIterator*)b, (DynamicIterator*)a);
        Module1.destructor((DynamicIterator*)a);
        Assert.True(Freed(a));
        Assert.Equal(e, Module1.target((gcroot_IEnumerator*)b));
    }

    [Fact]
    public void Guid_from_native_bytes()
    {
        Guid g = Guid.NewGuid();
        // ToByteArray gives the field order of the native GUID structure, which from_guid reads
        // back.
        fixed (byte* p = g.ToByteArray())
            Assert.Equal(g, Module1.from_guid((_GUID*)p));
    }

    [Fact]
    public void Namespace_and_AppDomain_names()
    {
        var name = new std.basic_string("System.IO");
        DynamicNamespace a, b;
        DynamicAppDomain c, d;
        Module1.constructor(&a);
        // Both types start with a std::string slot, which is why casting to basic_string* reads
        // their name.
        Assert.Equal("", Module1.to_string((std.basic_string*)&a));
        Module1.constructor(&b, &name);
        Module1.assign(&a, &b);
        Assert.Equal("System.IO", Module1.to_string((std.basic_string*)&a));
        // assign cloned the bytes, so destroying b leaves a's text intact.
        Module1.destructor(&b);
        Assert.Equal("System.IO", Module1.to_string((std.basic_string*)&a));
        Module1.assign(&c, (DynamicAppDomain*)&a);
        Module1.assign(&d, &c);
        Module1.destructor(&c);
        Assert.True(Freed((byte*)&c));
        Assert.Equal("System.IO", Module1.to_string((std.basic_string*)&d));
    }

    [Fact]
    public void Value_type_instance_makers()
    {
        byte* a = stackalloc byte[8], b = stackalloc byte[8];
        Set(a, typeof(DateTime));
        Set(b, null);
        // A CreateValueTypeInstance is one Type slot, and assign copies the handle into the empty
        // target.
        Module1.assign((DynamicTypeHandle.CreateValueTypeInstance*)b, (DynamicTypeHandle.CreateValueTypeInstance*)a);
        Assert.Equal(typeof(DateTime), Get(b));
        Module1.destructor((DynamicTypeHandle.CreateValueTypeInstance*)a);
        Assert.True(Freed(a));
        Set(b + 4, typeof(int));
        // boost.mn keeps its Type slot at offset 4, and its destructor frees only that slot.
        Module1.destructor((boost.mn*)b);
        Assert.True(Freed(b + 4));
        Module1.deleting_destructor((gcroot_Type*)Set(Alloc(4), typeof(int)), 1);
    }

    [Fact]
    public void Boost_python_and_std_plumbing()
    {
        byte* a = stackalloc byte[4], b = stackalloc byte[4], l = stackalloc byte[4], m = stackalloc byte[4];
        Set(a, null);
        Set(b, "value");
        Module1.assign((api.@object*)a, (api.@object*)b);
        Assert.Equal("value", Get(a));
        // The tuple's assign copies the slot whatever object it holds, here a boxed int.
        Module1.assign((boost.python.tuple*)a, (boost.python.tuple*)Set(b, 1));
        Assert.Equal(1, Get(a));
        Module1.destructor((boost.python.dict*)a);
        Assert.True(Freed(a));
        Module1.deleting_destructor((api.@object*)Set(Alloc(4), "x"), 1);
        Module1.deleting_destructor((boost.python.tuple*)Set(Alloc(4), "x"), 1);

        Set(l, CultureInfo.InvariantCulture);
        Module1.assign((boost.algorithm.is_iequal*)m, (boost.algorithm.is_iequal*)l);
        // Assert.Same shows the locale copy shares the same CultureInfo instance rather than a new
        // one.
        Assert.Same(CultureInfo.InvariantCulture, Get(m));
        Module1.destructor((boost.algorithm.is_iequal*)m);
        Assert.True(Freed(m));
    }
}
