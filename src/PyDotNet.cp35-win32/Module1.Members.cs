using System;
using InteropPython;
using InteropPython.DynamicObjectDetail;
using boost.python;
using boost.python.objects;
using std;

/// <summary>The members of Module1 that the rest of the translation unit calls.</summary>
internal unsafe partial class Module1
{
    /// <summary>
    /// A string slot is built by the same routine as an object slot.
    /// </summary>
    internal static gcroot_String* constructor(gcroot_String* a) => (gcroot_String*)constructor((gcroot_Object*)a);

    // Stores v back into the handle as a value of the enum type it holds.
    internal static ObjectHandle* assign_enum(ObjectHandle* a, int v)
    {
        gcroot_Object* r = (gcroot_Object*)((nint)a + 4);
        // The new value takes the runtime enum type of the current value, which must therefore be
        // non-null. For example, 3 over a FileAttributes value stores ReadOnly | Hidden.
        assign(r, Enum.ToObject(target(r).GetType(), v));
        return a;
    }

    internal static void destructor(DynamicObjectHandle* a)
    {
        // The Type slot at +8 is released before the base handle and its object slot.
        destructor((gcroot_Type*)((nint)a + 8));
        destructor((ObjectHandle*)a);
    }

    /// <summary>
    /// Only the MethodInfo slot at +12 is released here.
    /// </summary>
    internal static void destructor(DynamicMethodInvoker* a) => destructor((gcroot_MethodInfo*)((nint)a + 12));

    internal static ConversionFromManaged* exk(ConversionFromManaged* a) => a;
    internal static ConversionToManaged* exl(ConversionToManaged* a) => a;

    // .NET to Python: the .NET value at +0 becomes the Python value of the result at +4.
    static void set_python_result(ConversionFromManaged* a, object v) => assign((gcroot_Object*)((nint)a + 4), v);

    internal static void object_to_python(ConversionFromManaged* a) => set_python_result(a, target((gcroot_Object*)a));
    internal static void string_to_python(ConversionFromManaged* a) => set_python_result(a, (string)target((gcroot_Object*)a));
    /// <summary>
    /// Unboxing needs the exact boxed type, so a value that is not a float throws
    /// InvalidCastException. It is widened because Python has only one float kind.
    /// </summary>
    internal static void single_to_python(ConversionFromManaged* a) => set_python_result(a, (double)(float)target((gcroot_Object*)a));
    internal static void double_to_python(ConversionFromManaged* a) => set_python_result(a, (double)target((gcroot_Object*)a));
    internal static void boolean_to_python(ConversionFromManaged* a) => set_python_result(a, (bool)target((gcroot_Object*)a));
    internal static void int64_to_python(ConversionFromManaged* a) => set_python_result(a, (long)target((gcroot_Object*)a));
    internal static void int32_to_python(ConversionFromManaged* a) => set_python_result(a, (int)target((gcroot_Object*)a));
    internal static void int16_to_python(ConversionFromManaged* a) => set_python_result(a, (short)target((gcroot_Object*)a));
    internal static void sbyte_to_python(ConversionFromManaged* a) => set_python_result(a, (sbyte)target((gcroot_Object*)a));
    internal static void uint64_to_python(ConversionFromManaged* a) => set_python_result(a, (ulong)target((gcroot_Object*)a));
    internal static void uint32_to_python(ConversionFromManaged* a) => set_python_result(a, (uint)target((gcroot_Object*)a));
    internal static void uint16_to_python(ConversionFromManaged* a) => set_python_result(a, (ushort)target((gcroot_Object*)a));
    internal static void byte_to_python(ConversionFromManaged* a) => set_python_result(a, (byte)target((gcroot_Object*)a));

    // The kind of a Python value: Int64 for int, Double for float, Boolean, String, Empty for
    // None, Object for a wrapped .NET object.
    static TypeCode python_kind(object v)
    {
        // Convert.GetTypeCode would report an enum as its underlying integer, so enums are classed
        // as Object and stay wrapped. A null value gives Empty.
        TypeCode c = v is Enum ? TypeCode.Object : Convert.GetTypeCode(v);
        // SByte through UInt64 are the eight integer codes. Char, Decimal, DateTime and DBNull
        // fall through to Object.
        if (c >= TypeCode.SByte && c <= TypeCode.UInt64)
            return TypeCode.Int64;
        if (c == TypeCode.Single)
            return TypeCode.Double;
        return c == TypeCode.Boolean || c == TypeCode.Double || c == TypeCode.String || c == TypeCode.Empty ? c : TypeCode.Object;
    }

    // Python to .NET: the Python value at +0, of a kind that t takes, is stored as t in the
    // result slot at +4; another kind is an InvalidCastException, an int out of t's range an
    // OverflowException.
    static void set_managed_result(ConversionToManaged* a, Type t, params TypeCode[] kinds)
    {
        object v = target((gcroot_Object*)a);
        TypeCode k = python_kind(v);
        // The kind is checked before conversion, so a Python bool given for Int32 is rejected even
        // though ChangeType would turn true into 1.
        if (Array.IndexOf(kinds, k) < 0)
            throw new InvalidCastException("A Python " + k + " value can't be converted to " + t + ".");
        // ChangeType does the range check; for example, a Python int 300 converted to Byte throws
        // OverflowException.
        assign((gcroot_Object*)((nint)a + 4), Convert.ChangeType(v, t));
    }

    internal static void python_to_string(ConversionToManaged* a) => set_managed_result(a, typeof(string), TypeCode.String);
    /// <summary>
    /// A Python int is also accepted for a float target; for example, 3 becomes 3.0f.
    /// </summary>
    internal static void python_to_single(ConversionToManaged* a) => set_managed_result(a, typeof(float), TypeCode.Double, TypeCode.Int64);
    internal static void python_to_double(ConversionToManaged* a) => set_managed_result(a, typeof(double), TypeCode.Double, TypeCode.Int64);
    internal static void python_to_boolean(ConversionToManaged* a) => set_managed_result(a, typeof(bool), TypeCode.Boolean);
    internal static void python_to_int64(ConversionToManaged* a) => set_managed_result(a, typeof(long), TypeCode.Int64);
    internal static void python_to_int32(ConversionToManaged* a) => set_managed_result(a, typeof(int), TypeCode.Int64);
    internal static void python_to_int16(ConversionToManaged* a) => set_managed_result(a, typeof(short), TypeCode.Int64);
    internal static void python_to_sbyte(ConversionToManaged* a) => set_managed_result(a, typeof(sbyte), TypeCode.Int64);
    internal static void python_to_uint64(ConversionToManaged* a) => set_managed_result(a, typeof(ulong), TypeCode.Int64);
    internal static void python_to_uint32(ConversionToManaged* a) => set_managed_result(a, typeof(uint), TypeCode.Int64);
    internal static void python_to_uint16(ConversionToManaged* a) => set_managed_result(a, typeof(ushort), TypeCode.Int64);
    internal static void python_to_byte(ConversionToManaged* a) => set_managed_result(a, typeof(byte), TypeCode.Int64);

    // Any other type: None gives null; a wrapped .NET object that t accepts, or any value when t
    // is Object, is returned as it is.
    internal static object to_managed_object(api.@object* a, Type t)
    {
        object v = target((gcroot_Object*)a);
        TypeCode k = python_kind(v);
        // && binds tighter than ||. None is returned as null even when t is a value type.
        if (k == TypeCode.Empty || t == typeof(object) || k == TypeCode.Object && t.IsInstanceOfType(v))
            return v;
        throw new InvalidCastException("A Python " + k + " value can't be converted to " + t + ".");
    }

    // Define the Python class `name` with boost.python.
    internal static void ead(basic_string* name)
    {
        // The class_base lives only for the registration and is destroyed as the type it was
        // registered with.
        class_base a;
        class_(&a, c_str(name), typeof(xt));
        destructor((xt*)&a);
    }

    internal static void eae(basic_string* name)
    {
        class_base a;
        class_(&a, c_str(name), typeof(xu));
        destructor((xu*)&a);
    }
}
