// The start-up state and functions that the decompiled module piece uses and does not hold: the flags and counters
// are declared as the piece declares its own, and the functions as its natives are; their code is in the missing
// mixed-mode runtime of the native program, so they run only there.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ModuleLoadErrors;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueTypeAttribute keeps a static value-type field at one address for its whole
    /// lifetime, so native code can hold a pointer to it; every state field here carries it.
    /// </summary>
    [FixedAddressValueType]
    internal static int DomainCount;

    [FixedAddressValueType]
    internal static uint __scrt_native_dllmain_reason;

    [FixedAddressValueType]
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    [FixedAddressValueType]
    internal static bool InitializedPerProcess;

    [FixedAddressValueType]
    internal static bool NativeInitializedFromConstructor;

    [FixedAddressValueType]
    internal static bool InitializedNative;

    [FixedAddressValueType]
    internal static bool StartupPending;

    /// <summary>
    /// A pointer to delegate*&lt;void&gt; slots, that is, to function pointers taking and returning
    /// nothing; _atexit_m takes one such function pointer by value.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* OnExitBegin;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* OnExitEnd;

    [FixedAddressValueType]
    internal static ulong ExitListSize;

    /// <summary>
    /// MethodImplOptions.Unmanaged with extern and no DllImport means the body is native code
    /// inside this same module image; PreserveSig keeps the signature exactly as declared, and
    /// SuppressUnmanagedCodeSecurity skips the runtime's security stack walk on the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _app_exit_callback();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _exit_callback();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _atexit_m(delegate*<void> p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AtExitHandler();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyStdBlock(NativeInterop.NativeRecord24Part87* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern object GetLockObject();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void StoreModuleValue(object p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ClearModuleValue();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool HasNative();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool HasPerProcess();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void InitializeDefaultDomain();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void UninitializeDefaultDomain();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitializeLanguageSupport(LanguageSupport* p0);
}
