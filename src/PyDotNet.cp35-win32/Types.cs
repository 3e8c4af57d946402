// The module's own native types, laid out as the win32 build that Module1 reads them:
// a pointer or a gcroot<T> handle slot is 4 bytes.
global using api = boost.python.api;
using System.Runtime.InteropServices;

// gcroot<T> slots: a GCHandle as an int, of ConstructorInfo, MethodInfo, Type, String, IEnumerator, Object.
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_ConstructorInfo { }
/// <summary>
/// All six slots are the same 4 bytes, so Module1 can treat any of them as a gcroot_Object slot
/// when only the handle matters.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_MethodInfo { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_Type { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_String { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_IEnumerator { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct gcroot_Object { }

// The Windows GUID: Data1 (4 bytes), Data2, Data3 (2 each), Data4 (8).
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _GUID { }

namespace InteropPython
{
    // vtable at +0, the object's gcroot_Object at +4.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ObjectHandle { }

    // ObjectHandle part, the type's gcroot_Type at +8, the binding flags (int) at +12.
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DynamicObjectHandle { }

    // The type's gcroot_Type at +8.
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct DynamicTypeHandle
    {
        // The value type's gcroot_Type at +0.
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct CreateValueTypeInstance { }
    }

    // The gcroot_MethodInfo at +12.
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct DynamicMethodInvoker { }

    // The gcroot_ConstructorInfo at +12.
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct DynamicConstructorInvoker { }

    // The gcroot_IEnumerator at +0.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct DynamicIterator { }

    // The name, a std::string, at +0.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct DynamicNamespace { }
    /// <summary>
    /// Laid out as DynamicNamespace, with its std::string name at +0; the tests assign one from the
    /// other and read the text back.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct DynamicAppDomain { }

    // A std container at +4: a std::vector in wo, the std.hh set in gn.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct wo { }
    /// <summary>
    /// Laid out as wo, with its set at +4, so the std.wp slot operations serve the std.hh set of gn
    /// too.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gn { }
}

namespace InteropPython.DynamicObjectDetail
{
    // The Python object at +0, the result's gcroot_Object at +4, the requested type's gcroot_Type at +8.
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ConversionToManaged { }

    // The .NET value's gcroot_Object at +0, the Python result at +4.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ConversionFromManaged { }
}
