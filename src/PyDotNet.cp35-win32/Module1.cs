internal unsafe partial class Module1
{
    /// <summary>
    /// Builds a managed string by copying the native string's c_str buffer up to its first null
    /// terminator. Any text after an embedded null is not part of the result.
    /// </summary>
    internal static unsafe string to_string(std.basic_string* str)
    {
        return new string(c_str(str));
    }
    
    /// <summary>
    /// Tears down only the member at byte offset 8 by forwarding to that member's own destructor.
    /// Nothing else in the object is released by this call.
    /// </summary>
    internal static unsafe void destructor(boost.python.fr* a)
    {
        destructor((boost.python.converter.ja*)((nint)a + 8));
    }
    
    /// <summary>
    /// Uses the same member type and offset as the boost.python overload above, so both kinds of
    /// wrapper end up running the same teardown at offset 8.
    /// </summary>
    internal static unsafe void destructor(boost.python.converter.fs* a)
    {
        destructor((boost.python.converter.ja*)((nint)a + 8));
    }
    
    /// <summary>
    /// Forwards to the member at offset 4. This differs from the pair above, which uses offset 8.
    /// </summary>
    internal static unsafe void destructor(boost.python.ft* a)
    {
        destructor((boost.python.converter.jb*)((nint)a + 4));
    }
    
    /// <summary>
    /// Matches the ft overload above: the same member type at offset 4.
    /// </summary>
    internal static unsafe void destructor(boost.python.converter.fu* a)
    {
        destructor((boost.python.converter.jb*)((nint)a + 4));
    }
    
    /// <summary>
    /// Forwards to the member at offset 8.
    /// </summary>
    internal static unsafe void destructor(boost.python.fv* a)
    {
        destructor((boost.python.converter.jc*)((nint)a + 8));
    }
    
    /// <summary>
    /// Uses the same offset and member type as the fv overload above.
    /// </summary>
    internal static unsafe void destructor(boost.python.converter.fw* a)
    {
        destructor((boost.python.converter.jc*)((nint)a + 8));
    }
    
    /// <summary>
    /// Forwards to the member at offset 4.
    /// </summary>
    internal static unsafe void destructor(boost.python.fx* a)
    {
        destructor((boost.python.converter.jd*)((nint)a + 4));
    }
    
    /// <summary>
    /// Uses the same offset and member type as the fx overload above.
    /// </summary>
    internal static unsafe void destructor(boost.python.converter.fy* a)
    {
        destructor((boost.python.converter.jd*)((nint)a + 4));
    }
    
    /// <summary>
    /// Forwards to the member at offset 4.
    /// </summary>
    internal static unsafe void destructor(boost.python.fz* a)
    {
        destructor((boost.python.converter.je*)((nint)a + 4));
    }
    
    /// <summary>
    /// Uses the same offset and member type as the fz overload above.
    /// </summary>
    internal static unsafe void destructor(boost.python.converter.ga* a)
    {
        destructor((boost.python.converter.je*)((nint)a + 4));
    }
    
    /// <summary>
    /// Reuses the object_base copy, which works because a and source are passed as their base at
    /// offset 0. Returning a lets calls chain like an assignment expression.
    /// </summary>
    internal static unsafe boost.python.api.@object* assign(boost.python.api.@object* a, boost.python.api.@object* source)
    {
        assign((boost.python.api.object_base*)a, (boost.python.api.object_base*)source);
        return a;
    }
    
    /// <summary>
    /// Converts the native string exactly as to_string does, then writes it as one line to
    /// Console.Out.
    /// </summary>
    internal static unsafe void write_line(std.basic_string* text)
    {
        System.Console.Out.WriteLine(new string(c_str(text)));
    }
    
    /// <summary>
    /// Hashes the managed object held by the handle at offset 4. If that handle's target is null,
    /// the GetHashCode call throws NullReferenceException, so this needs a handle that holds an
    /// object.
    /// </summary>
    internal static unsafe int hash_code(InteropPython.ObjectHandle* a)
    {
        return target((gcroot_Object*)((nint)a + 4)).GetHashCode();
    }
    
    /// <summary>
    /// Frees the handle at offset 4 and zeroes its slot, through the gcroot_Object destructor
    /// below.
    /// </summary>
    internal static unsafe void destructor(InteropPython.ObjectHandle* a)
    {
        destructor((gcroot_Object*)((nint)a + 4));
    }
    
    /// <summary>
    /// Falls back in order: the instance at offset 4, then the Type at offset 8, then 0. For
    /// example, a handle with no instance but a Type hashes by that Type, so two such handles for
    /// the same Type hash equally. A handle with neither set hashes to 0.
    /// </summary>
    internal static unsafe int hash_code(InteropPython.DynamicObjectHandle* a)
    {
        gcroot_Object* r = ((gcroot_Object*)((nint)a + 4));
        if ((target(r) == null))
        {
            gcroot_Type* b = ((gcroot_Type*)((nint)a + 8));
            if ((target(b) == null))
            {
                return 0;
            }
            return deref(b).GetHashCode();
        }
        return target(r).GetHashCode();
    }
    
    /// <summary>
    /// The hx part sits at offset 0, so destroying it through a cast covers this object.
    /// </summary>
    internal static unsafe void destructor(std.gc* a)
    {
        destructor((std.hx*)a);
    }
    
    /// <summary>
    /// The MethodInfo handle lives at offset 12 of the invoker. parameters, declaring_type,
    /// method_info and is_static all read that one slot, so the layout must keep it there.
    /// </summary>
    internal static unsafe System.Reflection.ParameterInfo[] parameters(InteropPython.DynamicMethodInvoker* a)
    {
        return deref((gcroot_MethodInfo*)((nint)a + 12)).GetParameters();
    }
    
    /// <summary>
    /// Gives the type that declares the wrapped method, read through the same offset-12 handle.
    /// </summary>
    internal static unsafe System.Type declaring_type(InteropPython.DynamicMethodInvoker* a)
    {
        return deref((gcroot_MethodInfo*)((nint)a + 12)).DeclaringType;
    }
    
    /// <summary>
    /// Reads through target rather than deref and hands back the result typed as object. Both read
    /// the same handle and yield the same MethodInfo instance.
    /// </summary>
    internal static unsafe object method_info(InteropPython.DynamicMethodInvoker* a)
    {
        return target((gcroot_MethodInfo*)((nint)a + 12));
    }
    
    /// <summary>
    /// U1 marshalling returns the bool to native callers as a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool is_static(InteropPython.DynamicMethodInvoker* a)
    {
        // Asks the wrapped MethodInfo whether it is static.
        return deref((gcroot_MethodInfo*)((nint)a + 12)).IsStatic;
    }
    
    /// <summary>
    /// The constructor invoker keeps its ConstructorInfo handle at offset 12, the same offset the
    /// method invoker uses for its MethodInfo.
    /// </summary>
    internal static unsafe System.Reflection.ParameterInfo[] parameters(InteropPython.DynamicConstructorInvoker* a)
    {
        return deref((gcroot_ConstructorInfo*)((nint)a + 12)).GetParameters();
    }
    
    /// <summary>
    /// Returns the ConstructorInfo typed as object, through target.
    /// </summary>
    internal static unsafe object constructor_info(InteropPython.DynamicConstructorInvoker* a)
    {
        return target((gcroot_ConstructorInfo*)((nint)a + 12));
    }
    
    /// <summary>
    /// Gives the type that declares the wrapped constructor.
    /// </summary>
    internal static unsafe System.Type declaring_type(InteropPython.DynamicConstructorInvoker* a)
    {
        return deref((gcroot_ConstructorInfo*)((nint)a + 12)).DeclaringType;
    }
    
    /// <summary>
    /// Reports true for every constructor invoker without reading the wrapped ConstructorInfo. The
    /// method overload above asks MethodInfo.IsStatic instead.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool is_static(InteropPython.DynamicConstructorInvoker* a)
    {
        return true;
    }
    
    /// <summary>
    /// The wrapper's Type handle sits at offset 0, so destroying the wrapper frees that handle.
    /// </summary>
    internal static unsafe void destructor(InteropPython.DynamicTypeHandle.CreateValueTypeInstance* a)
    {
        destructor((gcroot_Type*)a);
    }
    
    /// <summary>
    /// Copies by giving the destination its own new handle to the source's Type, via the
    /// gcroot_Type assign below.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe InteropPython.DynamicTypeHandle.CreateValueTypeInstance* assign(InteropPython.DynamicTypeHandle.CreateValueTypeInstance* a, InteropPython.DynamicTypeHandle.CreateValueTypeInstance* source)
    {
        assign((gcroot_Type*)a, (gcroot_Type*)source);
        return a;
    }
    
    /// <summary>
    /// The go member at offset 4 is destroyed as the Type handle it wraps at its own offset 0.
    /// </summary>
    internal static unsafe void destructor(boost._bi.gm* a)
    {
        boost._bi.go* b = ((boost._bi.go*)((nint)a + 4));
        destructor((gcroot_Type*)b);
    }
    
    /// <summary>
    /// go holds a Type handle at offset 0.
    /// </summary>
    internal static unsafe void destructor(boost._bi.go* a)
    {
        destructor((gcroot_Type*)a);
    }
    
    /// <summary>
    /// Copies the Type handle, so each go owns a separate handle.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost._bi.go* assign(boost._bi.go* a, boost._bi.go* source)
    {
        assign((gcroot_Type*)a, (gcroot_Type*)source);
        return a;
    }
    
    /// <summary>
    /// Frees the Type handle at offset 0.
    /// </summary>
    internal static unsafe void destructor(boost._bi.gp* a)
    {
        destructor((gcroot_Type*)a);
    }
    
    /// <summary>
    /// Frees the Type handle at offset 0.
    /// </summary>
    internal static unsafe void destructor(boost._bi.gq* a)
    {
        destructor((gcroot_Type*)a);
    }
    
    /// <summary>
    /// Copies the Type handle into a fresh handle owned by a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost._bi.gq* assign(boost._bi.gq* a, boost._bi.gq* source)
    {
        assign((gcroot_Type*)a, (gcroot_Type*)source);
        return a;
    }
    
    /// <summary>
    /// Destroys through the hg part at offset 0.
    /// </summary>
    internal static unsafe void destructor(std.gs* a)
    {
        destructor((std.hg*)a);
    }
    
    /// <summary>
    /// Destroys through the hd part at offset 0.
    /// </summary>
    internal static unsafe void destructor(std.gt* a)
    {
        destructor((std.hd*)a);
    }
    
    /// <summary>
    /// A namespace is just the native string at offset 0, so destroying it destroys that string.
    /// </summary>
    internal static unsafe void destructor(InteropPython.DynamicNamespace* a)
    {
        destructor((std.basic_string*)a);
    }
    
    /// <summary>
    /// Reads the target Type from offset 8 and converts the Python object stored at offset 0 of
    /// args to that type. The result goes into the handle at offset 4. That assign retargets an
    /// existing handle rather than allocating one, so offset 4 must already hold a live handle, for
    /// instance one made by constructor(gcroot_Object*).
    /// </summary>
    internal static unsafe void python_to_object(InteropPython.DynamicObjectDetail.ConversionToManaged* args)
    {
        System.Type a = target((gcroot_Type*)((nint)args + 8));
        assign((gcroot_Object*)((nint)args + 4), to_managed_object((boost.python.api.@object*)args, a));
    }
    
    /// <summary>
    /// Destroys the Python object stored at offset 0.
    /// </summary>
    internal static unsafe void destructor(boost.python.api.gw* a)
    {
        destructor((boost.python.api.@object*)a);
    }
    
    /// <summary>
    /// Destroys through dict_base at offset 0.
    /// </summary>
    internal static unsafe void destructor(boost.python.dict* a)
    {
        destructor((boost.python.detail.dict_base*)a);
    }
    
    /// <summary>
    /// deref and target for each gcroot type read the same 4-byte handle value from the slot's
    /// start and cast its Target; they differ only in name. The cast throws InvalidCastException if
    /// the handle holds an object of another kind.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Reflection.ConstructorInfo deref(gcroot_ConstructorInfo* a)
    {
        // GCHandle's explicit conversion from IntPtr throws InvalidOperationException for zero,
        // which is the value destructor leaves in a freed slot.
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return ((System.Reflection.ConstructorInfo)(r.Target));
    }
    
    /// <summary>
    /// Same read as deref above.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Reflection.ConstructorInfo target(gcroot_ConstructorInfo* a)
    {
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return ((System.Reflection.ConstructorInfo)(r.Target));
    }
    
    /// <summary>
    /// Frees the handle, then writes 0 into the slot so the slot no longer names a freed handle.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void destructor(gcroot_ConstructorInfo* a)
    {
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        r.Free();
        *((int*)(a)) = 0;
    }
    
    /// <summary>
    /// Allocates a new normal handle to the source's target and writes it into a. Each copy then
    /// owns a separate handle: if r points at constructor C, a gets a second handle to C, and
    /// freeing r later leaves a still valid.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe gcroot_ConstructorInfo* assign(gcroot_ConstructorInfo* a, gcroot_ConstructorInfo* r)
    {
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)r);
        System.IntPtr t = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(x.Target)));
        *((int*)(a)) = ((int)(t.ToPointer()));
        return a;
    }
    
    /// <summary>
    /// Casts the handle's target to MethodInfo. This is the read used by the invoker accessors
    /// above.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Reflection.MethodInfo deref(gcroot_MethodInfo* a)
    {
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return ((System.Reflection.MethodInfo)(r.Target));
    }
    
    /// <summary>
    /// Same read as deref above.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Reflection.MethodInfo target(gcroot_MethodInfo* a)
    {
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return ((System.Reflection.MethodInfo)(r.Target));
    }
    
    /// <summary>
    /// Frees the MethodInfo handle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void destructor(gcroot_MethodInfo* a)
    {
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        r.Free();
        *((int*)(a)) = 0;
    }
    
    /// <summary>
    /// Frees the string handle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void destructor(gcroot_String* a)
    {
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        r.Free();
        *((int*)(a)) = 0;
    }
    
    /// <summary>
    /// Gives a its own handle to the same string, so a and r are freed independently.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe gcroot_String* assign(gcroot_String* a, gcroot_String* r)
    {
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)r);
        System.IntPtr t = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(x.Target)));
        *((int*)(a)) = ((int)(t.ToPointer()));
        return a;
    }
    
    /// <summary>
    /// Frees the enumerator handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void destructor(gcroot_IEnumerator* a)
    {
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        r.Free();
        *((int*)(a)) = 0;
    }
    
    /// <summary>
    /// Casts the handle's target to Type.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Type deref(gcroot_Type* a)
    {
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return ((System.Type)(r.Target));
    }
    
    /// <summary>
    /// Same read as deref above. Several callers test its result for null to see whether a Type has
    /// been set.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Type target(gcroot_Type* a)
    {
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return ((System.Type)(r.Target));
    }
    
    /// <summary>
    /// Frees the Type handle and zeroes the slot. The deleting_destructor for gcroot_Type further
    /// down calls this before optionally freeing the 4-byte slot itself.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void destructor(gcroot_Type* a)
    {
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        r.Free();
        *((int*)(a)) = 0;
    }
    
    /// <summary>
    /// Allocates a fresh handle to the source's Type, so both slots own separate handles.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe gcroot_Type* assign(gcroot_Type* a, gcroot_Type* r)
    {
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)r);
        System.IntPtr t = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(x.Target)));
        *((int*)(a)) = ((int)(t.ToPointer()));
        return a;
    }
    
    /// <summary>
    /// Allocates a handle whose target is null, so target returns null until a Type is stored.
    /// hash_code and resolve rely on that null to detect an unset Type slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecuritySafeCritical()]
    internal static unsafe gcroot_Type* constructor(gcroot_Type* a)
    {
        System.IntPtr b = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
        *((int*)(a)) = ((int)(b.ToPointer()));
        return a;
    }
    
    /// <summary>
    /// Returns the raw target object with no cast.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe object deref(gcroot_Object* a)
    {
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return r.Target;
    }
    
    /// <summary>
    /// Same read as deref above.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe object target(gcroot_Object* a)
    {
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return r.Target;
    }
    
    /// <summary>
    /// Retargets the existing handle in place rather than allocating one, so the handle value in
    /// the slot stays the same. The slot must therefore already hold a live handle.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe gcroot_Object* assign(gcroot_Object* a, object t)
    {
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        r.Target = t;
        return a;
    }
    
    /// <summary>
    /// Frees the object handle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void destructor(gcroot_Object* a)
    {
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        r.Free();
        *((int*)(a)) = 0;
    }
    
    /// <summary>
    /// Unlike the assign just above, this allocates a new handle to the source's target, so both
    /// slots own separate handles.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe gcroot_Object* assign(gcroot_Object* a, gcroot_Object* r)
    {
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)r);
        System.IntPtr t = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(x.Target)));
        *((int*)(a)) = ((int)(t.ToPointer()));
        return a;
    }
    
    /// <summary>
    /// Allocates an object handle with a null target. This gives the retargeting assign above a
    /// live handle to work on.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecuritySafeCritical()]
    internal static unsafe gcroot_Object* constructor(gcroot_Object* a)
    {
        System.IntPtr b = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(null)));
        *((int*)(a)) = ((int)(b.ToPointer()));
        return a;
    }
    
    /// <summary>
    /// Picks a converter by exact Type equality, checking twelve types in a fixed order with string
    /// last. Any other type goes to object_to_python, including char, decimal, enums and Nullable
    /// types, since an enum type never equals its underlying integer type. For example, typeof(int)
    /// fails the first six checks and stops at the seventh.
    /// </summary>
    internal static unsafe void to_python(System.Type typ, InteropPython.DynamicObjectDetail.ConversionFromManaged* args)
    {
        // Each branch passes args through exk before handing it to the type-specific converter.
        if (typ.Equals(typeof(byte)))
        {
            byte_to_python(exk(args));
        }
        else
        {
            if (typ.Equals(typeof(ushort)))
            {
                uint16_to_python(exk(args));
            }
            else
            {
                if (typ.Equals(typeof(uint)))
                {
                    uint32_to_python(exk(args));
                }
                else
                {
                    if (typ.Equals(typeof(ulong)))
                    {
                        uint64_to_python(exk(args));
                    }
                    else
                    {
                        if (typ.Equals(typeof(sbyte)))
                        {
                            sbyte_to_python(exk(args));
                        }
                        else
                        {
                            if (typ.Equals(typeof(short)))
                            {
                                int16_to_python(exk(args));
                            }
                            else
                            {
                                if (typ.Equals(typeof(int)))
                                {
                                    int32_to_python(exk(args));
                                }
                                else
                                {
                                    if (typ.Equals(typeof(long)))
                                    {
                                        int64_to_python(exk(args));
                                    }
                                    else
                                    {
                                        if (typ.Equals(typeof(bool)))
                                        {
                                            boolean_to_python(exk(args));
                                        }
                                        else
                                        {
                                            if (typ.Equals(typeof(double)))
                                            {
                                                double_to_python(exk(args));
                                            }
                                            else
                                            {
                                                if (typ.Equals(typeof(float)))
                                                {
                                                    single_to_python(exk(args));
                                                }
                                                else
                                                {
                                                    if (typ.Equals(typeof(string)))
                                                    {
                                                        string_to_python(exk(args));
                                                    }
                                                    else
                                                    {
                                                        // This is the fallback for every type not listed
                                                        // above.
                                                        object_to_python(exk(args));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Mirrors to_python in the other direction, using the same twelve checks in the same order.
    /// Each branch passes args through exl. For example, typeof(string) fails eleven checks and
    /// reaches python_to_string.
    /// </summary>
    internal static unsafe void to_managed(System.Type typ, InteropPython.DynamicObjectDetail.ConversionToManaged* args)
    {
        if (typ.Equals(typeof(byte)))
        {
            python_to_byte(exl(args));
        }
        else
        {
            if (typ.Equals(typeof(ushort)))
            {
                python_to_uint16(exl(args));
            }
            else
            {
                if (typ.Equals(typeof(uint)))
                {
                    python_to_uint32(exl(args));
                }
                else
                {
                    if (typ.Equals(typeof(ulong)))
                    {
                        python_to_uint64(exl(args));
                    }
                    else
                    {
                        if (typ.Equals(typeof(sbyte)))
                        {
                            python_to_sbyte(exl(args));
                        }
                        else
                        {
                            if (typ.Equals(typeof(short)))
                            {
                                python_to_int16(exl(args));
                            }
                            else
                            {
                                if (typ.Equals(typeof(int)))
                                {
                                    python_to_int32(exl(args));
                                }
                                else
                                {
                                    if (typ.Equals(typeof(long)))
                                    {
                                        python_to_int64(exl(args));
                                    }
                                    else
                                    {
                                        if (typ.Equals(typeof(bool)))
                                        {
                                            python_to_boolean(exl(args));
                                        }
                                        else
                                        {
                                            if (typ.Equals(typeof(double)))
                                            {
                                                python_to_double(exl(args));
                                            }
                                            else
                                            {
                                                if (typ.Equals(typeof(float)))
                                                {
                                                    python_to_single(exl(args));
                                                }
                                                else
                                                {
                                                    if (typ.Equals(typeof(string)))
                                                    {
                                                        python_to_string(exl(args));
                                                    }
                                                    else
                                                    {
                                                        // Unlisted types end here, in python_to_object,
                                                        // which converts using the Type stored in args.
                                                        python_to_object(exl(args));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// is_iequal holds a std.locale at offset 0. Destroying it and copying it both delegate to the
    /// locale.
    /// </summary>
    internal static unsafe void destructor(boost.algorithm.is_iequal* a)
    {
        destructor((std.locale*)a);
    }
    
    /// <summary>
    /// Copies the locale at offset 0 and returns a for chaining.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost.algorithm.is_iequal* assign(boost.algorithm.is_iequal* a, boost.algorithm.is_iequal* source)
    {
        assign((std.locale*)a, (std.locale*)source);
        return a;
    }
    
    /// <summary>
    /// This boost.python overload and the converter overload for kr further down destroy the same
    /// ky member at offset 4. The kk through kq overloads pair with kr through kx in that way, each
    /// pair sharing one member type and offset.
    /// </summary>
    internal static unsafe void destructor(boost.python.kk* a)
    {
        destructor((boost.python.converter.ky*)((nint)a + 4));
    }
    
    /// <summary>
    /// Forwards to the kz member at offset 8; the ks overload uses the same member.
    /// </summary>
    internal static unsafe void destructor(boost.python.kl* a)
    {
        destructor((boost.python.converter.kz*)((nint)a + 8));
    }
    
    /// <summary>
    /// Forwards to the la member at offset 4.
    /// </summary>
    internal static unsafe void destructor(boost.python.km* a)
    {
        destructor((boost.python.converter.la*)((nint)a + 4));
    }
    
    /// <summary>
    /// Forwards to the lb member at offset 8.
    /// </summary>
    internal static unsafe void destructor(boost.python.kn* a)
    {
        destructor((boost.python.converter.lb*)((nint)a + 8));
    }
    
    /// <summary>
    /// Forwards to the lc member at offset 4.
    /// </summary>
    internal static unsafe void destructor(boost.python.ko* a)
    {
        destructor((boost.python.converter.lc*)((nint)a + 4));
    }
    
    /// <summary>
    /// Forwards to the ld member at offset 4.
    /// </summary>
    internal static unsafe void destructor(boost.python.kp* a)
    {
        destructor((boost.python.converter.ld*)((nint)a + 4));
    }
    
    /// <summary>
    /// Forwards to the le member at offset 4.
    /// </summary>
    internal static unsafe void destructor(boost.python.kq* a)
    {
        destructor((boost.python.converter.le*)((nint)a + 4));
    }
    
    /// <summary>
    /// Uses the same member and offset as the kk overload.
    /// </summary>
    internal static unsafe void destructor(boost.python.converter.kr* a)
    {
        destructor((boost.python.converter.ky*)((nint)a + 4));
    }
    
    internal static unsafe void destructor(boost.python.converter.ks* a)
    {
        // Uses the same member and offset as the kl overload.
        destructor((boost.python.converter.kz*)((nint)a + 8));
    }
    
    internal static unsafe void destructor(boost.python.converter.kt* a)
    {
        // Uses the same member and offset as the km overload.
        destructor((boost.python.converter.la*)((nint)a + 4));
    }
    
    internal static unsafe void destructor(boost.python.converter.ku* a)
    {
        // Uses the same member and offset as the kn overload.
        destructor((boost.python.converter.lb*)((nint)a + 8));
    }
    
    internal static unsafe void destructor(boost.python.converter.kv* a)
    {
        // Uses the same member and offset as the ko overload.
        destructor((boost.python.converter.lc*)((nint)a + 4));
    }
    
    internal static unsafe void destructor(boost.python.converter.kw* a)
    {
        // Uses the same member and offset as the kp overload.
        destructor((boost.python.converter.ld*)((nint)a + 4));
    }
    
    internal static unsafe void destructor(boost.python.converter.kx* a)
    {
        // Uses the same member and offset as the kq overload.
        destructor((boost.python.converter.le*)((nint)a + 4));
    }
    
    /// <summary>
    /// Stores what lookup returns into the static field anm. The local a is never given a value
    /// here; only its type matters, because it selects which lookup overload runs. The like-shaped
    /// routines that follow each fill a different static field in the same way.
    /// </summary>
    internal static unsafe void drc()
    {
        boost.dj a;
        anm = lookup(a);
    }
    
    internal static unsafe void drd()
    {
        boost.dk a;
        aot = lookup(a);
    }
    
    internal static unsafe void dre()
    {
        boost.dl a;
        aic = lookup(a);
    }
    
    internal static unsafe void drf()
    {
        boost.dm a;
        apl = lookup(a);
    }
    
    internal static unsafe void drg()
    {
        boost.dn a;
        afw = lookup(a);
    }
    
    internal static unsafe void drh()
    {
        boost.dp a;
        aja = lookup(a);
    }
    
    internal static unsafe void dri()
    {
        boost.dq a;
        afo = lookup(a);
    }
    
    internal static unsafe void drj()
    {
        boost.dr a;
        ajm = lookup(a);
    }
    
    internal static unsafe void drk()
    {
        boost.ds a;
        aht = lookup(a);
    }
    
    internal static unsafe void drl()
    {
        boost.dt a;
        apn = lookup(a);
    }
    
    internal static unsafe void drm()
    {
        boost.du a;
        aom = lookup(a);
    }
    
    internal static unsafe void drn()
    {
        boost.dw a;
        aps = lookup(a);
    }
    
    internal static unsafe void dro()
    {
        boost.dx a;
        aks = lookup(a);
    }
    
    internal static unsafe void drp()
    {
        boost.dy a;
        ahe = lookup(a);
    }
    
    internal static unsafe void drq()
    {
        boost.dz a;
        agn = lookup(a);
    }
    
    internal static unsafe void drr()
    {
        boost.ea a;
        anp = lookup(a);
    }
    
    internal static unsafe void drs()
    {
        boost.eb a;
        aiq = lookup(a);
    }
    
    internal static unsafe void drt()
    {
        boost.ec a;
        all = lookup(a);
    }
    
    /// <summary>
    /// Destroys through arg_to_python_base at offset 0, as the following lm to lo and me to mg
    /// overloads also do.
    /// </summary>
    internal static unsafe void destructor(boost.python.converter.lm* a)
    {
        destructor((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.ln* a)
    {
        destructor((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.lo* a)
    {
        destructor((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    /// <summary>
    /// Always runs the destructor, then frees 60 bytes only when bit 0 of flags is set, and returns
    /// a in both cases. For example, flags 1 destroys and frees, while flags 0 or 2 destroys only
    /// and leaves the storage to its owner.
    /// </summary>
    internal static unsafe void* deleting_destructor(std.hf* a, uint flags)
    {
        destructor(a);
        if (((flags & 1u) 
                    != 0u))
        {
            delete(a, 60u);
        }
        return a;
    }
    
    /// <summary>
    /// Destroys the main part first, then the clone_base at offset 40.
    /// </summary>
    internal static unsafe void vbase_destructor(boost.exception_detail.mc* a)
    {
        destructor(a);
        destructor((boost.exception_detail.clone_base*)((nint)a + 40));
    }
    
    internal static unsafe void destructor(boost.python.converter.detail.me* a)
    {
        destructor((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.detail.mf* a)
    {
        destructor((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.detail.mg* a)
    {
        destructor((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    /// <summary>
    /// Frees the Type handle inside the go member at offset 4.
    /// </summary>
    internal static unsafe void destructor(boost.python.detail.mj.mk* a)
    {
        boost._bi.go* b = ((boost._bi.go*)((nint)a + 4));
        destructor((gcroot_Type*)b);
    }
    
    /// <summary>
    /// Frees the Type handle inside the go member at offset 4.
    /// </summary>
    internal static unsafe void destructor(boost.mn* a)
    {
        boost._bi.go* b = ((boost._bi.go*)((nint)a + 4));
        destructor((gcroot_Type*)b);
    }
    
    /// <summary>
    /// Frees the Type handle inside the go member at offset 4.
    /// </summary>
    internal static unsafe void destructor(boost.details.mo* a)
    {
        boost._bi.go* b = ((boost._bi.go*)((nint)a + 4));
        destructor((gcroot_Type*)b);
    }
    
    /// <summary>
    /// Like the routines above, this stores what lookup returns for the type of the unassigned
    /// local into a static field.
    /// </summary>
    internal static unsafe void dsj()
    {
        boost.ed a;
        aor = lookup(a);
    }
    
    internal static unsafe void dsk()
    {
        boost.ee a;
        amr = lookup(a);
    }
    
    internal static unsafe void dsl()
    {
        boost.ef a;
        apt = lookup(a);
    }
    
    internal static unsafe void dsm()
    {
        boost.eg a;
        alf = lookup(a);
    }
    
    internal static unsafe void dsn()
    {
        boost.eh a;
        aox = lookup(a);
    }
    
    internal static unsafe void dso()
    {
        boost.ei a;
        aio = lookup(a);
    }
    
    /// <summary>
    /// Destroys through the il part at offset 0, as the eleven overloads after it also do.
    /// </summary>
    internal static unsafe void destructor(boost.python.converter.fh* a)
    {
        destructor((boost.python.il*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.fm* a)
    {
        destructor((boost.python.il*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.fn* a)
    {
        destructor((boost.python.il*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.fo* a)
    {
        destructor((boost.python.il*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.ff* a)
    {
        destructor((boost.python.il*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.fd* a)
    {
        destructor((boost.python.il*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.fj* a)
    {
        destructor((boost.python.il*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.fl* a)
    {
        destructor((boost.python.il*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.fk* a)
    {
        destructor((boost.python.il*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.fi* a)
    {
        destructor((boost.python.il*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.fg* a)
    {
        destructor((boost.python.il*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.fe* a)
    {
        destructor((boost.python.il*)a);
    }
    
    /// <summary>
    /// Destroys the Python object at offset 0.
    /// </summary>
    internal static unsafe void destructor(boost.python.nm* a)
    {
        destructor((boost.python.api.@object*)a);
    }
    
    /// <summary>
    /// Stores what lookup returns into a static field, chosen by the local's type.
    /// </summary>
    internal static unsafe void dtd()
    {
        boost.ej a;
        ajp = lookup(a);
    }
    
    internal static unsafe void dte()
    {
        boost.ek a;
        ahk = lookup(a);
    }
    
    internal static unsafe void dtf()
    {
        boost.el a;
        afu = lookup(a);
    }
    
    internal static unsafe void dtg()
    {
        boost.em a;
        agv = lookup(a);
    }
    
    internal static unsafe void dth()
    {
        boost.en a;
        agq = lookup(a);
    }
    
    internal static unsafe void dti()
    {
        boost.eo a;
        apv = lookup(a);
    }
    
    /// <summary>
    /// Calls release on the sp_counted_base at offset 0 instead of a destructor.
    /// </summary>
    internal static unsafe void destructor(boost.detail.nw* a)
    {
        release((boost.detail.sp_counted_base*)a);
    }
    
    /// <summary>
    /// Stores what lookup returns into the static field amu.
    /// </summary>
    internal static unsafe void dtl()
    {
        boost.ep a;
        amu = lookup(a);
    }
    
    /// <summary>
    /// Copying an iterator wrapper gives the destination its own handle to the same enumerator.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe InteropPython.DynamicIterator* assign(InteropPython.DynamicIterator* a, InteropPython.DynamicIterator* source)
    {
        assign((gcroot_IEnumerator*)a, (gcroot_IEnumerator*)source);
        return a;
    }
    
    /// <summary>
    /// The app domain wrapper is its native string at offset 0, so copying it copies that string.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe InteropPython.DynamicAppDomain* assign(InteropPython.DynamicAppDomain* a, InteropPython.DynamicAppDomain* source)
    {
        assign((std.basic_string*)a, (std.basic_string*)source);
        return a;
    }
    
    /// <summary>
    /// Copies the namespace's string at offset 0.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe InteropPython.DynamicNamespace* assign(InteropPython.DynamicNamespace* a, InteropPython.DynamicNamespace* source)
    {
        assign((std.basic_string*)a, (std.basic_string*)source);
        return a;
    }
    
    /// <summary>
    /// Allocates a fresh handle to the source enumerator for a.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe gcroot_IEnumerator* assign(gcroot_IEnumerator* a, gcroot_IEnumerator* r)
    {
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)r);
        System.IntPtr t = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(x.Target)));
        *((int*)(a)) = ((int)(t.ToPointer()));
        return a;
    }
    
    /// <summary>
    /// Allocates a fresh handle to the source MethodInfo, so each invoker copy owns one.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe gcroot_MethodInfo* assign(gcroot_MethodInfo* a, gcroot_MethodInfo* r)
    {
        System.Runtime.InteropServices.GCHandle x = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)r);
        System.IntPtr t = ((nint)(System.Runtime.InteropServices.GCHandle.Alloc(x.Target)));
        *((int*)(a)) = ((int)(t.ToPointer()));
        return a;
    }
    
    /// <summary>
    /// Each routine from here to due stores what lookup returns into its own static field, chosen
    /// by the local's type.
    /// </summary>
    internal static unsafe void dtu()
    {
        boost.er a;
        akh = lookup(a);
    }
    
    internal static unsafe void dtv()
    {
        boost.es a;
        ajx = lookup(a);
    }
    
    internal static unsafe void dtw()
    {
        boost.et a;
        akq = lookup(a);
    }
    
    internal static unsafe void dtx()
    {
        boost.eu a;
        ajf = lookup(a);
    }
    
    internal static unsafe void dty()
    {
        boost.ev a;
        ajk = lookup(a);
    }
    
    internal static unsafe void dtz()
    {
        boost.ew a;
        aim = lookup(a);
    }
    
    internal static unsafe void dua()
    {
        boost.ex a;
        apu = lookup(a);
    }
    
    internal static unsafe void dub()
    {
        boost.ey a;
        akn = lookup(a);
    }
    
    internal static unsafe void duc()
    {
        boost.ez a;
        aji = lookup(a);
    }
    
    internal static unsafe void dud()
    {
        boost.fa a;
        any = lookup(a);
    }
    
    internal static unsafe void due()
    {
        boost.fb a;
        als = lookup(a);
    }
    
    /// <summary>
    /// Copies through tuple_base at offset 0 and returns a for chaining.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost.python.tuple* assign(boost.python.tuple* a, boost.python.tuple* source)
    {
        assign((boost.python.detail.tuple_base*)a, (boost.python.detail.tuple_base*)source);
        return a;
    }
    
    /// <summary>
    /// Frees the handle, then frees the 4-byte slot itself only when bit 0 of flags is set. Four
    /// bytes is the size of the handle slot read by the accessors above.
    /// </summary>
    internal static unsafe void* deleting_destructor(gcroot_Type* a, uint flags)
    {
        destructor(a);
        if (((flags & 1u) 
                    != 0u))
        {
            delete(a, 4u);
        }
        return a;
    }
    
    /// <summary>
    /// Stores what lookup returns into the static field aka.
    /// </summary>
    internal static unsafe void duh()
    {
        boost.fc a;
        aka = lookup(a);
    }
    
    /// <summary>
    /// Same shape as the vbase_destructor for mc above, but here the clone_base lies at offset 48.
    /// </summary>
    internal static unsafe void vbase_destructor(boost.exception_detail.wf* a)
    {
        destructor(a);
        destructor((boost.exception_detail.clone_base*)((nint)a + 48));
    }
    
    /// <summary>
    /// Destroys the hh member at offset 4.
    /// </summary>
    internal static unsafe void destructor(InteropPython.gn* a)
    {
        destructor((std.hh*)((nint)a + 4));
    }
    
    /// <summary>
    /// Builds a namespace by copy-assigning name into the string at offset 0. The destructor for
    /// DynamicNamespace above releases that same string.
    /// </summary>
    internal static unsafe InteropPython.DynamicNamespace* constructor(InteropPython.DynamicNamespace* a, std.basic_string* name)
    {
        assign((std.basic_string*)a, name);
        return a;
    }
    
    /// <summary>
    /// Casts the handle's target to string.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe string target(gcroot_String* a)
    {
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return ((string)(r.Target));
    }
    
    internal static unsafe void destructor(boost.python.converter.lp* a)
    {
        destructor((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    /// <summary>
    /// Frees the Type handle inside the go member at offset 4.
    /// </summary>
    internal static unsafe void destructor(boost.python.detail.lq* a)
    {
        boost._bi.go* b = ((boost._bi.go*)((nint)a + 4));
        destructor((gcroot_Type*)b);
    }
    
    /// <summary>
    /// Destroys through the ik part at offset 0.
    /// </summary>
    internal static unsafe void destructor(boost.python.objects.py_function* a)
    {
        destructor((std.ik*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.lr* a)
    {
        destructor((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.wl* a)
    {
        destructor((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.detail.mh* a)
    {
        destructor((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.detail.ml* a)
    {
        destructor((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.detail.wm* a)
    {
        destructor((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    /// <summary>
    /// Destroys through the il part at offset 0.
    /// </summary>
    internal static unsafe void destructor(boost.python.converter.wj* a)
    {
        destructor((boost.python.il*)a);
    }
    
    /// <summary>
    /// Destroys the wp member at offset 4.
    /// </summary>
    internal static unsafe void destructor(InteropPython.wo* a)
    {
        destructor((std.wp*)((nint)a + 4));
    }
    
    internal static unsafe void destructor(boost.python.converter.wq* a)
    {
        destructor((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    internal static unsafe void destructor(boost.python.converter.detail.wr* a)
    {
        destructor((boost.python.converter.detail.arg_to_python_base*)a);
    }
    
    /// <summary>
    /// Frees 20 bytes when bit 0 of flags is set. The MethodInfo handle at offset 12 lies inside
    /// that block and is released by the destructor first.
    /// </summary>
    internal static unsafe void* deleting_destructor(InteropPython.DynamicMethodInvoker* a, uint flags)
    {
        destructor(a);
        if (((flags & 1u) 
                    != 0u))
        {
            delete(a, 20u);
        }
        return a;
    }
    
    /// <summary>
    /// Stores what lookup returns into the static field aym.
    /// </summary>
    internal static unsafe void dxq()
    {
        boost.wn a;
        aym = lookup(a);
    }
    
    /// <summary>
    /// True only for methods and nested types. Properties, fields, events and constructors all give
    /// false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool is_method_or_nested_type(System.Reflection.MemberInfo mi)
    {
        return ((mi.MemberType == System.Reflection.MemberTypes.Method) 
                    || (mi.MemberType == System.Reflection.MemberTypes.NestedType));
    }
    
    /// <summary>
    /// Gives the declared type of a property or field, and null for any other member kind, methods
    /// included. For example, a FieldInfo for an int field gives typeof(int).
    /// </summary>
    internal static System.Type member_type(System.Reflection.MemberInfo mi)
    {
        if ((mi.MemberType == System.Reflection.MemberTypes.Property))
        {
            return ((System.Reflection.PropertyInfo)(mi)).PropertyType;
        }
        if ((mi.MemberType == System.Reflection.MemberTypes.Field))
        {
            return ((System.Reflection.FieldInfo)(mi)).FieldType;
        }
        return null;
    }
    
    /// <summary>
    /// With an instance at offset 4, fills the Type slot at offset 8 from GetType only if that slot
    /// is still null, and writes BindingFlags.Instance (4) as an int at offset 12. Without an
    /// instance it writes BindingFlags.Static (8) and leaves the Type slot alone. A Type set
    /// earlier is kept even when it differs from the instance's runtime type.
    /// </summary>
    internal static unsafe void resolve(InteropPython.DynamicObjectHandle* a)
    {
        gcroot_Object* r = ((gcroot_Object*)((nint)a + 4));
        if ((target(r) != null))
        {
            gcroot_Type* b = ((gcroot_Type*)((nint)a + 8));
            if ((target(b) == null))
            {
                assign(b, target(r).GetType());
            }
            *((int*)((nint)a + 12)) = (int)System.Reflection.BindingFlags.Instance;
        }
        else
        {
            *((int*)((nint)a + 12)) = (int)System.Reflection.BindingFlags.Static;
        }
    }
}
