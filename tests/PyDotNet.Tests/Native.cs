using System;
using System.Runtime.InteropServices;

// Lays out native memory as the module reads it: 4-byte handle slots filled through constructor/assign.
internal static unsafe class Native
{
    // Zeroed memory that the module's delete frees.
    internal static byte* Alloc(int size)
    {
        // Zeroed so that a slot never filled through Set reads as freed.
        byte* p = (byte*)Marshal.AllocHGlobal(size);
        for (int i = 0; i < size; i++)
            p[i] = 0;
        return p;
    }

    // Fills the handle slot at p with v, as a gcroot slot or a Python object holds it.
    internal static byte* Set(byte* p, object v)
    {
        // The constructor prepares the slot before assign stores v into it.
        Module1.assign(Module1.constructor((gcroot_Object*)p), v);
        return p;
    }

    internal static object Get(byte* p) => Module1.target((gcroot_Object*)p);

    /// <summary>
    /// Only the first 4-byte handle is read, so a fresh Alloc also counts as freed.
    /// </summary>
    internal static bool Freed(byte* p) => *(int*)p == 0;
}
