// Stand-in for the C/C++ runtime's start-up of a mixed (C++/CLI) module: the runtime's fields,
// exit work and default-AppDomain calls that Module1's start and unload use, and its own
// namespace of load errors and the unload handler list.
// The module runs in one AppDomain here, so the process's and the AppDomain's exit work are one
// list, and it links no native initializers.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using d = System.Runtime.ExceptionHandling.Simple.Synthesized;

internal enum __scrt_native_startup_state { __scrt_native_startup_not_started }

internal unsafe partial class Module1
{
    // The reason of the DllMain call under way: none (not in DllMain).
    internal static uint __scrt_native_dllmain_reason = uint.MaxValue;
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    // Per-process done, native done, native done by this module's start; and the others the runtime keeps.
    internal static bool per_process_initialized, native_initialized, native_initialized_by_start, djm, djt;

    // Per-AppDomain done, unloaded, load count.
    internal static int app_domain_initialized, app_domain_uninitialized, load_count;
    internal static d.Progress dji, djl, djr, dju;

    // The native initializers, as the linker lays them out.
    static readonly Action[] __xc_a = { };

    // Whether the module has per-process, native initialization to do.
    internal static bool has_per_process() => __xc_mp.Length > 0;
    internal static bool has_native() => __xc_a.Length > 0;

    // Initializes the default AppDomain: runs do_nothing there; this one is the default AppDomain.
    internal static void initialize_default_domain() => do_nothing(null);

    // Sets the load error message.
    internal static void assign(gcroot_String* a, string message) => assign((gcroot_Object*)a, message);

    // Uninitializes the default AppDomain when it was initialized.
    internal static void uninitialize_default_domain()
    {
        if (per_process_initialized || native_initialized)
            _uninitialize_default_domain(null);
    }

    // The exit work, run last registered first.
    static readonly Stack<Action> onexit = new Stack<Action>();

    internal static void _atexit_m_appdomain(Action f) => onexit.Push(f);

    internal static void _app_exit_callback()
    {
        while (onexit.Count > 0)
            onexit.Pop()();
    }

    internal static void _exit_callback() => _app_exit_callback();
    internal static void _cexit() => _app_exit_callback();

    // operator delete: frees what the module's objects were allocated in (Marshal.AllocHGlobal).
    internal static void delete(void* a, uint size) => Marshal.FreeHGlobal((IntPtr)a);
}

namespace System.Runtime.ExceptionHandling.Simple.Synthesized
{
    internal class ModuleLoadException : Exception
    {
        internal ModuleLoadException(string message) : base(message) { }
        internal ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException) => NestedException = nestedException;

        internal Exception NestedException { get; }
    }

    internal enum Progress { NotInitialized }

    // The first 4 bytes are the gcroot_String slot of the load error message.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct LanguageSupport { }

    // Runs the added handlers, last added first, once, when the AppDomain unloads or the process exits.
    internal sealed class ModuleUninitializer
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();
        internal readonly Stack<EventHandler> handlers = new Stack<EventHandler>();

        ModuleUninitializer()
        {
            AppDomain.CurrentDomain.DomainUnload += Unload;
            AppDomain.CurrentDomain.ProcessExit += Unload;
        }

        internal void AddHandler(EventHandler handler)
        {
            lock (handlers)
                handlers.Push(handler);
        }

        void Unload(object sender, EventArgs e)
        {
            lock (handlers)
                while (handlers.Count > 0)
                    handlers.Pop()(sender, e);
        }
    }
}
