// Stand-in for the parts of the C++ standard library (MSVC's) that the module uses.
// std::string, std::locale and the containers are 4-byte slots holding a GCHandle; a container's
// empty slot (0) is an empty container, as a zeroed MSVC vector is.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using std;

namespace std
{
    // std::string: a 4-byte slot holding the pinned GCHandle of its NUL-terminated bytes.
    internal struct basic_string
    {
        internal int p;

        // A std::string of text.
        internal basic_string(string text) => p = pin(Encoding.Default.GetBytes(text + "\0"));

        internal static int pin(byte[] s) => (int)(IntPtr)GCHandle.Alloc(s, GCHandleType.Pinned);
    }

    internal struct gc { }
    internal struct hx { }
    internal struct gs { }
    internal struct hg { }
    internal struct gt { }
    internal struct hd { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct locale { }
    internal struct hf { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct hh { }
    internal struct ik { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct wp { }
}

internal unsafe partial class Module1
{
    // std::string: construct empty, assign a copy, c_str, destroy.
    internal static void constructor(basic_string* a) => a->p = basic_string.pin(new byte[1]);

    internal static void assign(basic_string* a, basic_string* b)
    {
        byte[] s = (byte[])((GCHandle)(IntPtr)b->p).Target;
        if (a->p != 0)
            destructor(a);
        a->p = basic_string.pin((byte[])s.Clone());
    }

    internal static sbyte* c_str(basic_string* a) => (sbyte*)((GCHandle)(IntPtr)a->p).AddrOfPinnedObject();

    internal static void destructor(basic_string* a) => destructor((gcroot_Object*)a);

    // std::locale, holding a CultureInfo: copy and destroy.
    internal static void assign(locale* a, locale* b) => assign((gcroot_Object*)a, (gcroot_Object*)b);
    internal static void destructor(locale* a) => destructor((gcroot_Object*)a);

    // The containers of wo and gn, holding a List of their elements: size, destroy, push_back.
    internal static uint size(wp* a) => *(int*)a == 0 ? 0u : (uint)((List<object>)target((gcroot_Object*)a)).Count;
    internal static uint size(hh* a) => size((wp*)a);

    internal static void destructor(wp* a)
    {
        if (*(int*)a != 0)
            destructor((gcroot_Object*)a);
    }

    internal static void destructor(hh* a) => destructor((wp*)a);

    internal static void push_back(wp* a, object e)
    {
        if (*(int*)a == 0)
            assign(constructor((gcroot_Object*)a), new List<object>());
        ((List<object>)target((gcroot_Object*)a)).Add(e);
    }

    // Destructors of the types that hold nothing here.
    internal static void destructor(hd* a) { }
    internal static void destructor(hg* a) { }
    internal static void destructor(hx* a) { }
    internal static void destructor(hf* a) { }
    internal static void destructor(ik* a) { }
}
