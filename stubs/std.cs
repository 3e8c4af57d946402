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
    internal struct ak
    {
        internal int p;

        // A std::string of text.
        internal ak(string text) => p = pin(Encoding.Default.GetBytes(text + "\0"));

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
    internal static void euw(ak* a) => a->p = ak.pin(new byte[1]);

    internal static void fnl(ak* a, ak* b)
    {
        byte[] s = (byte[])((GCHandle)(IntPtr)b->p).Target;
        if (a->p != 0)
            euv(a);
        a->p = ak.pin((byte[])s.Clone());
    }

    internal static sbyte* eut(ak* a) => (sbyte*)((GCHandle)(IntPtr)a->p).AddrOfPinnedObject();

    internal static void euv(ak* a) => dox((hy*)a);

    // std::locale, holding a CultureInfo: copy and destroy.
    internal static void est(locale* a, locale* b) => doy((hy*)a, (hy*)b);
    internal static void esu(locale* a) => dox((hy*)a);

    // The containers of wo and gn, holding a List of their elements: size, destroy, push_back.
    internal static uint feq(wp* a) => *(int*)a == 0 ? 0u : (uint)((List<object>)dov((hy*)a)).Count;
    internal static uint fes(hh* a) => feq((wp*)a);

    internal static void fdf(wp* a)
    {
        if (*(int*)a != 0)
            dox((hy*)a);
    }

    internal static void fce(hh* a) => fdf((wp*)a);

    internal static void push_back(wp* a, object e)
    {
        if (*(int*)a == 0)
            dow(doy((hy*)a), new List<object>());
        ((List<object>)dov((hy*)a)).Add(e);
    }

    // Destructors of the types that hold nothing here.
    internal static void etr(hd* a) { }
    internal static void ets(hg* a) { }
    internal static void etz(hx* a) { }
    internal static void dse(hf* a) { }
    internal static void fcg(ik* a) { }
}
