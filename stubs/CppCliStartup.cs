// Stand-in for the start-up code of the Microsoft C++/CLI runtime (msclr and the CRT's managed
// start-up), which the C++ compiler links into a mixed-mode plug-in and which can't be had here.
// Only the members that Module1.cs names are here. The lock (atj, azq, azr, azs), the vector
// destructor and the unload registration do the plain thing their callers expect; the rest of
// the native start-up is reached by no job and stays as plain as compiling needs.

namespace b
{
    internal enum Progress
    {
        NotStarted = 0
    }

    internal class ModuleLoadException : System.Exception
    {
        public ModuleLoadException(string message) : base(message)
        {
        }

        public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException)
        {
        }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public System.Exception m_nestedException;

        public ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException) : base(message, innerException)
        {
            m_nestedException = nestedException;
        }
    }

    internal class ModuleUninitializer
    {
        internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        /// <summary>
        /// The handler runs when the current application domain unloads.
        /// </summary>
        internal void AddHandler(System.EventHandler handler)
        {
            System.AppDomain.CurrentDomain.DomainUnload += handler;
        }
    }

    /// <summary>
    /// Starts with the gcroot that holds the stage's failure message.
    /// </summary>
    internal struct LanguageSupport
    {
        internal lj m_message;
    }

    internal class ThisModule
    {
    }
}

internal enum __scrt_native_startup_state
{
    uninitialized = 0
}

internal static partial class Module1
{
    internal static bool ajz;
    internal static bool akf;
    internal static bool akc;
    internal static bool ajx;
    internal static int aka;
    internal static unsafe delegate*<void>* alz;
    internal static unsafe delegate*<void>* amd;
    internal static ulong ama;
    internal static uint __scrt_native_dllmain_reason;
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    internal static bool ayj()
    {
        return false;
    }

    internal static bool ayk()
    {
        return false;
    }

    internal static void ayn()
    {
    }

    internal static void aze()
    {
    }

    internal static unsafe void azb(b.LanguageSupport* self)
    {
    }

    internal static void _app_exit_callback()
    {
    }

    internal static void _exit_callback()
    {
    }

    /// <summary>
    /// Stores the lock object behind a new handle in lockHandle.
    /// </summary>
    internal static unsafe void azq(object value)
    {
        lockHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
    }

    internal static object azr()
    {
        System.ValueType handle = GetLockHandle();
        return handle == null ? null : ((System.Runtime.InteropServices.GCHandle)handle).Target;
    }

    internal static unsafe void azs()
    {
        System.ValueType handle = GetLockHandle();
        if (handle != null)
        {
            ((System.Runtime.InteropServices.GCHandle)handle).Free();
            lockHandle = null;
        }
    }

    /// <summary>
    /// Runs the destructor on each element, the last one first, as C++ destroys an array.
    /// </summary>
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, ulong count, delegate*<void*, void> destructor)
    {
        for (ulong index = count; index > 0; index--)
        {
            destructor((byte*)ptr + (index - 1) * size);
        }
    }

    internal static unsafe void* atj(ulong size)
    {
        return System.Runtime.InteropServices.Marshal.AllocHGlobal(new System.IntPtr((long)size)).ToPointer();
    }
}
