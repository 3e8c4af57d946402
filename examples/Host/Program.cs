// Plays the host's part: calls into Module1 as CPython and boost.python would, on native memory
// it lays out itself (4-byte handle slots filled through doy/dow), and prints what comes back.
using System;
using System.IO;
using InteropPython;
using InteropPython.DynamicObjectDetail;

unsafe class Program
{
    static byte* Set(byte* p, object v) => (byte*)Module1.dow(Module1.doy((hy*)p), v);

    static void Main()
    {
        var text = new std.ak("Hello from the host");
        Module1.dlv(&text);
        Console.WriteLine("read back: " + Module1.dlh(&text));

        byte* a = stackalloc byte[8], b = stackalloc byte[8];
        Set(a + 4, FileAttributes.ReadOnly);
        Set(b + 4, FileAttributes.Hidden);
        Module1.eeg((ObjectHandle*)a, (ObjectHandle*)b);
        Console.WriteLine("ReadOnly |= Hidden: " + Module1.dov((hy*)(a + 4)));

        byte* o = stackalloc byte[24];
        Set(o + 4, new Version(3, 5));
        Set(o + 8, null);
        Module1.dyk((DynamicObjectHandle*)o);
        Console.WriteLine("object handle: flags " + *(int*)(o + 12) + ", type " + Module1.dor((ht*)(o + 8)));

        byte* m = stackalloc byte[20];
        Set(m + 12, typeof(string).GetMethod("Join", new[] { typeof(string), typeof(string[]) }));
        var invoker = (DynamicMethodInvoker*)m;
        Console.WriteLine("String.Join(" + string.Join<object>(", ", Module1.dmr(invoker)) + "): declared by "
            + Module1.dmt(invoker) + ", static " + Module1.dmw(invoker));

        byte* from = stackalloc byte[8], to = stackalloc byte[12];
        foreach (object v in new object[] { 42, 2.5, "text", new Version(1, 0) })
        {
            Type t = v.GetType();
            Set(from, v);
            Set(from + 4, null);
            Module1.doz(t, (ConversionFromManaged*)from);
            Module1.doy((hy*)to, (hy*)(from + 4));
            Set(to + 4, null);
            Set(to + 8, t);
            Module1.dpa(t, (ConversionToManaged*)to);
            Console.WriteLine(t.Name + " " + v + " -> Python -> " + Module1.dov((hy*)(to + 4)));
        }

        try
        {
            Set(to, "42");
            Module1.dpa(typeof(int), (ConversionToManaged*)to);
        }
        catch (InvalidCastException e)
        {
            Console.WriteLine("Python str for Int32: " + e.Message);
        }
    }
}
