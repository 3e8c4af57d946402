// Plays the host's part: calls into Module1 as CPython and boost.python would, on native memory
// it lays out itself (4-byte handle slots filled through constructor/assign), and prints what comes back.
using System;
using System.IO;
using InteropPython;
using InteropPython.DynamicObjectDetail;

unsafe class Program
{
    /// <summary>
    /// Makes a fresh gcroot handle in the 4-byte slot at p and stores v in it, so every slot the
    /// host fills goes through constructor before assign.
    /// </summary>
    static byte* Set(byte* p, object v) => (byte*)Module1.assign(Module1.constructor((gcroot_Object*)p), v);

    static void Main()
    {
        var text = new std.basic_string("Hello from the host");
        Module1.write_line(&text);
        Console.WriteLine("read back: " + Module1.to_string(&text));

        // Each 8 bytes is an ObjectHandle: the vtable word at +0 is left alone, and the object's
        // handle goes at +4.
        byte* a = stackalloc byte[8], b = stackalloc byte[8];
        Set(a + 4, FileAttributes.ReadOnly);
        Set(b + 4, FileAttributes.Hidden);
        Module1.or_assign((ObjectHandle*)a, (ObjectHandle*)b);
        Console.WriteLine("ReadOnly |= Hidden: " + Module1.target((gcroot_Object*)(a + 4)));

        // A 24-byte DynamicObjectHandle holds the object at +4 and the type slot at +8, which
        // starts as null; the int flags at +12 are read back after resolve.
        byte* o = stackalloc byte[24];
        Set(o + 4, new Version(3, 5));
        Set(o + 8, null);
        Module1.resolve((DynamicObjectHandle*)o);
        Console.WriteLine("object handle: flags " + *(int*)(o + 12) + ", type " + Module1.target((gcroot_Type*)(o + 8)));

        byte* m = stackalloc byte[20];
        Set(m + 12, typeof(string).GetMethod("Join", new[] { typeof(string), typeof(string[]) }));
        var invoker = (DynamicMethodInvoker*)m;
        Console.WriteLine("String.Join(" + string.Join<object>(", ", Module1.parameters(invoker)) + "): declared by "
            + Module1.declaring_type(invoker) + ", static " + Module1.is_static(invoker));

        // from is a ConversionFromManaged, with the value at +0 and the Python result at +4. to is
        // a ConversionToManaged, with the Python value at +0, the result at +4 and the type at +8.
        byte* from = stackalloc byte[8], to = stackalloc byte[12];
        foreach (object v in new object[] { 42, 2.5, "text", new Version(1, 0) })
        {
            Type t = v.GetType();
            Set(from, v);
            Set(from + 4, null);
            Module1.to_python(t, (ConversionFromManaged*)from);
            Module1.assign((gcroot_Object*)to, (gcroot_Object*)(from + 4));
            Set(to + 4, null);
            Set(to + 8, t);
            Module1.to_managed(t, (ConversionToManaged*)to);
            Console.WriteLine(t.Name + " " + v + " -> Python -> " + Module1.target((gcroot_Object*)(to + 4)));
        }

        try
        {
            // A Python str has kind String, and the Int32 conversion takes only Int64, so this
            // call is expected to throw.
            Set(to, "42");
            Module1.to_managed(typeof(int), (ConversionToManaged*)to);
        }
        catch (InvalidCastException e)
        {
            Console.WriteLine("Python str for Int32: " + e.Message);
        }
    }
}
