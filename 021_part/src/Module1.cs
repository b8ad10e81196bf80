/*
 * Connects native code in a C++ module to managed objects and runs that module's load and unload
 * steps. Native callers hold each managed object as an 8-byte slot containing a GCHandle value: an
 * Allocate…Handle method creates the handle with a null target, a Set… method points it at an
 * object, a Get… method reads it back with a cast, and a Free…Handle method releases it and zeroes
 * the slot, in that order. A few wrappers copy native CString arguments into managed strings and
 * forward them to ShowReader, TranslateUtility.CurrentLanguage and CheckWebUpdates.
 * LoadNativeModule counts the domain in DomainCount and keeps a stage message in the same kind of
 * slot, so a failure is reported with the last stage reached; OnProcessExit and
 * FinalizeAfterFailure undo the count and run exit callbacks. A lock object counted by AttachCount
 * must exist before the exit lists are allocated, and the static state fields are pinned with
 * FixedAddressValueType.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;
using System.Diagnostics;
using System.Security;
using System.Threading;
using System.Runtime.ConstrainedExecution;
using ModuleLoadErrors;

internal partial class Module1
{
    /// <summary>
    /// Becomes 1 when the first OnProcessExit call that sees ManagedStartupFlag set wins the
    /// Interlocked.Exchange, so the exit work runs at most once until ClearShutdownGuard resets it
    /// to 0. FixedAddressValueType gives this static, like the other pinned fields here, one
    /// address that does not move.
    /// </summary>
    [FixedAddressValueType]
    internal static int ShutdownGuard;

    /// <summary>
    /// End of the per-domain exit list. _initatexit_app_domain sets it to the same encoded value as
    /// __onexitbegin_app_domain, so begin equal to end means the list holds no callbacks yet.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw GCHandle value for the module object. GetModuleValue turns it back into a GCHandle only
    /// while it is non-null, and SetModuleValue nulls it before storing a new value.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* AppDomainHandleToken;

    /// <summary>
    /// Count of live attaches kept by IncrementAttachCount and DecrementAttachCount. It restarts at
    /// 0 each time a new lock object is created, and dropping back to 0 clears the module value, so
    /// attach and release calls must pair up.
    /// </summary>
    [FixedAddressValueType]
    internal static int AttachCount;

    /// <summary>
    /// Capacity of the per-domain exit list in entries, not bytes: the 256-byte block from
    /// _initatexit_app_domain holds 32 function pointers of 8 bytes each.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Windows call that undoes EncodePointer. The exit list pointers are stored encoded, so they
    /// must pass through here before any entry is read or written. The reliability contract lets it
    /// run inside constrained regions.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Windows call that mixes a pointer with a per-process secret; the result is not a valid
    /// address until DecodePointer reverses it. _initatexit_m and _initatexit_app_domain store only
    /// encoded list pointers.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Declarations marked MethodImplOptions.Unmanaged have native bodies rather than IL;
    /// PreserveSig keeps each signature exactly as declared, with no HRESULT translation into
    /// exceptions, and SuppressUnmanagedCodeSecurity skips the per-call security stack walk.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern int __CxxQueryExceptionSize();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* AllocateMemory(ulong p0);

    /// <summary>
    /// Returns the character buffer of a native string. Each wrapper below casts its CStringT* to
    /// CSimpleStringT* to call this, then new string(char*) copies characters up to the first null
    /// into a managed string, so later changes to the native string do not reach the copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* ToCharPointer(ATL.CSimpleStringT* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void FreeBlock(void* p0, ulong p1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void delete(void* p0, ulong p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeString(ATL.CStringT* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CSimpleStringT* InitStringFromManager(ATL.CSimpleStringT* p0, ATL.IAtlStringMgr* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.IAtlStringMgr* AfxGetStringManager();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeStringBuffer(ATL.CSimpleStringT* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe ATL.CStringT* AppendChars(ATL.CStringT* p0, char* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CStringT* AssignChars(ATL.CStringT* p0, char* p1);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void ResetErrorState();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ReportInvalidParameter(sbyte* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void delete(void* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetCriticalSectionSpinCount(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CAtlComModule* InitComModule(ATL.CAtlComModule* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TermComModule(ATL.CAtlComModule* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LockComModule(ATL.CAtlComModule* p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe void FreeMemory(void* p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int AfxIsModuleDll();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InternalDllMain(HINSTANCE__* p0, uint p1, void* p2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern unsafe HINSTANCE__* AfxGetInstanceHandleHelper();

    /// <summary>
    /// CallRawDllMainAttach and CallRawDllMainDetach call this with a null instance, a null
    /// reserved pointer and only the reason code, 1 for attach and 0 for detach as in the Windows
    /// DllMain convention.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int RawDllMain(HINSTANCE__* p0, uint p1, void* p2);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void Sleep(uint p0);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    internal static extern void terminate();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    internal static unsafe void ReleaseCellInterface(ReportModuleWrapper.ICell* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.ICell* AssignCellInterface(ReportModuleWrapper.ICell* target, ReportModuleWrapper.ICell* source)
    {
        return target;
    }

    /// <summary>
    /// Reads the 8-byte slot at handle as a GCHandle and returns its target cast to Cell. The slot
    /// must come from AllocateCellHandle and not be freed yet: a zeroed slot makes the conversion
    /// throw InvalidOperationException, a target of another type makes the cast throw
    /// InvalidCastException, and a target never set by SetCell comes back as null.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.Cell GetCell(CellHandle* handle)
    {
        // The slot is read as a long because the handle type only wraps the 64-bit IntPtr form of
        // the GCHandle written by AllocateCellHandle; the explicit conversion rebuilds the
        // GCHandle struct without allocating a new handle.
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.Cell)gCHandle.Target;
    }

    /// <summary>
    /// Retargets the handle already in the slot; the slot's value does not change, so every native
    /// holder of this slot sees the new Cell. Returns handle so the call can be chained like a
    /// native assignment.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe CellHandle* SetCell(CellHandle* handle, ReportModule.Cell value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        // The handle keeps value reachable until it is retargeted or freed; the previous target is
        // no longer held through this slot.
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Last step of a Cell slot's life: releases the handle so the Cell can be collected, then
    /// writes 0 into the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeCellHandle(CellHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        // Freeing comes before zeroing because the handle value must still be read to free it;
        // once the slot is 0, a repeated free or a GetCell on it throws at the conversion rather
        // than reaching a released handle.
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// First step for a Cell slot: GCHandle.Alloc(null) makes a normal handle with no target, and
    /// its IntPtr value is written into the 8 bytes at handle. Each allocation must be matched by
    /// exactly one FreeCellHandle on the same slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe CellHandle* AllocateCellHandle(CellHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void delete(void* pointer, void* place)
    {
        return;
    }

    /// <summary>
    /// Returns null for any counter and type information passed in.
    /// </summary>
    internal static unsafe void* GetNullTypeInfo(NativeInterop._Ref_count_base* counter, type_info* typeInfo)
    {
        return null;
    }

    internal static unsafe void ReleaseCellFiveInterface(ReportModuleWrapper.ICellFive* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.ICellFive* AssignCellFiveInterface(ReportModuleWrapper.ICellFive* target, ReportModuleWrapper.ICellFive* source)
    {
        return target;
    }

    /// <summary>
    /// Same slot read as GetCell with the target cast to CellFive; after FreeCellFiveHandle the
    /// slot is 0 and the read throws.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.CellFive GetCellFive(CellFiveHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.CellFive)gCHandle.Target;
    }

    /// <summary>
    /// Stores value as the target of the slot's existing handle; AllocateCellFiveHandle has to run
    /// first, because a zeroed slot is rejected by the conversion.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe CellFiveHandle* SetCellFive(CellFiveHandle* handle, ReportModule.CellFive value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Releases the CellFive handle and zeroes the slot, so a second free of the same slot throws
    /// instead of releasing twice.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeCellFiveHandle(CellFiveHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Writes a new null-target handle into the slot; until SetCellFive runs, GetCellFive returns
    /// null.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe CellFiveHandle* AllocateCellFiveHandle(CellFiveHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseCellFourInterface(ReportModuleWrapper.ICellFour* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.ICellFour* AssignCellFourInterface(ReportModuleWrapper.ICellFour* target, ReportModuleWrapper.ICellFour* source)
    {
        return target;
    }

    /// <summary>
    /// Casts the slot's target to CellFour; a null target from a fresh AllocateCellFourHandle is
    /// returned as null rather than throwing.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.CellFour GetCellFour(CellFourHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.CellFour)gCHandle.Target;
    }

    /// <summary>
    /// Points the slot's handle at value and returns the slot pointer; the handle value stored in
    /// the slot stays the same.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe CellFourHandle* SetCellFour(CellFourHandle* handle, ReportModule.CellFour value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the handle behind a CellFour slot and clears the slot to 0, so the slot must not be
    /// used again until AllocateCellFourHandle refills it.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeCellFourHandle(CellFourHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Begins a CellFour slot with a handle whose target is null; pair each call with one
    /// FreeCellFourHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe CellFourHandle* AllocateCellFourHandle(CellFourHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseCellThreeInterface(ReportModuleWrapper.ICellThree* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.ICellThree* AssignCellThreeInterface(ReportModuleWrapper.ICellThree* target, ReportModuleWrapper.ICellThree* source)
    {
        return target;
    }

    /// <summary>
    /// Reads a CellThree back from its slot; the cast throws InvalidCastException if the slot was
    /// set to an object of another type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.CellThree GetCellThree(CellThreeHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.CellThree)gCHandle.Target;
    }

    /// <summary>
    /// Replaces the CellThree the slot refers to; holders of the slot see the change because only
    /// the handle's target moves.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe CellThreeHandle* SetCellThree(CellThreeHandle* handle, ReportModule.CellThree value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Releases a CellThree slot; the zero written afterwards is what later conversions on the slot
    /// reject.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeCellThreeHandle(CellThreeHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the CellThree handle with a null target and stores its 64-bit value in the slot
    /// before returning the same pointer.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe CellThreeHandle* AllocateCellThreeHandle(CellThreeHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseCellTwoInterface(ReportModuleWrapper.ICellTwo* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.ICellTwo* AssignCellTwoInterface(ReportModuleWrapper.ICellTwo* target, ReportModuleWrapper.ICellTwo* source)
    {
        return target;
    }

    /// <summary>
    /// Returns the CellTwo held by the slot, or null if SetCellTwo has not run since allocation.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.CellTwo GetCellTwo(CellTwoHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.CellTwo)gCHandle.Target;
    }

    /// <summary>
    /// Sets the CellTwo target of the slot's handle; the reference lasts until the next set or
    /// until FreeCellTwoHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe CellTwoHandle* SetCellTwo(CellTwoHandle* handle, ReportModule.CellTwo value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the CellTwo handle, letting the object be collected if nothing else holds it, and
    /// zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeCellTwoHandle(CellTwoHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Creates the handle for a CellTwo slot; the slot pointer comes back unchanged so a native
    /// constructor can return it.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe CellTwoHandle* AllocateCellTwoHandle(CellTwoHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseCtrlSysToRcpDataInterface(ControlSystemDataWrapper.ICtrlSysToRcpData* pointer)
    {
        return;
    }

    internal static unsafe ControlSystemDataWrapper.ICtrlSysToRcpData* AssignCtrlSysToRcpDataInterface(ControlSystemDataWrapper.ICtrlSysToRcpData* target, ControlSystemDataWrapper.ICtrlSysToRcpData* source)
    {
        return target;
    }

    /// <summary>
    /// Stores value as the target of the handle in a slot made by AllocateCtrlSysToRcpDataHandle
    /// and returns the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe CtrlSysToRcpHandle* SetCtrlSysToRcpData(CtrlSysToRcpHandle* handle, JalnoVio.CtrlSysToRcp.CtrlSysToRcpData value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the handle for this data slot and clears the slot, ending the hold this slot kept on
    /// the data object.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeCtrlSysToRcpDataHandle(CtrlSysToRcpHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Opens the data slot with a null-target handle; SetCtrlSysToRcpData supplies the object
    /// afterwards.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe CtrlSysToRcpHandle* AllocateCtrlSysToRcpDataHandle(CtrlSysToRcpHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseDetailedReportsInterface(RCPierDevExpressReportsWrapper.IDetailedXtraReports* pointer)
    {
        return;
    }

    internal static unsafe RCPierDevExpressReportsWrapper.IDetailedXtraReports* AssignDetailedReportsInterface(RCPierDevExpressReportsWrapper.IDetailedXtraReports* target, RCPierDevExpressReportsWrapper.IDetailedXtraReports* source)
    {
        return target;
    }

    /// <summary>
    /// Reads the report object from its slot, with the same cast and zero-slot rules as the other
    /// Get methods.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe RCPierDevExpressReports.DetailedXtraReports GetDetailedXtraReports(DetailedXtraReportsHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (RCPierDevExpressReports.DetailedXtraReports)gCHandle.Target;
    }

    /// <summary>
    /// Retargets the report slot's handle to value and returns the slot pointer.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe DetailedXtraReportsHandle* SetDetailedXtraReports(DetailedXtraReportsHandle* handle, RCPierDevExpressReports.DetailedXtraReports value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Releases the report handle and zeroes its slot; any later read of the slot throws at the
    /// conversion.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeDetailedXtraReportsHandle(DetailedXtraReportsHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the report slot's handle with a null target; SetDetailedXtraReports must follow
    /// before a read returns an object.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe DetailedXtraReportsHandle* AllocateDetailedXtraReportsHandle(DetailedXtraReportsHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseDetailedReportsIRCInterface(RCPierDevExpressReportsIRCWrapper.IDetailedXtraReportsIRC* pointer)
    {
        return;
    }

    internal static unsafe RCPierDevExpressReportsIRCWrapper.IDetailedXtraReportsIRC* AssignDetailedReportsIRCInterface(RCPierDevExpressReportsIRCWrapper.IDetailedXtraReportsIRC* target, RCPierDevExpressReportsIRCWrapper.IDetailedXtraReportsIRC* source)
    {
        return target;
    }

    /// <summary>
    /// Same read as GetDetailedXtraReports but the target is cast to the IRC report type, so a slot
    /// filled with the other report type throws here.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe RCPierDevExpressReportsIRC.DetailedXtraReportsIRC GetDetailedXtraReportsIRC(DetailedXtraReportsIRCHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (RCPierDevExpressReportsIRC.DetailedXtraReportsIRC)gCHandle.Target;
    }

    /// <summary>
    /// Sets the IRC report object as the target of its slot's handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe DetailedXtraReportsIRCHandle* SetDetailedXtraReportsIRC(DetailedXtraReportsIRCHandle* handle, RCPierDevExpressReportsIRC.DetailedXtraReportsIRC value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the IRC report handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeDetailedXtraReportsIRCHandle(DetailedXtraReportsIRCHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Starts an IRC report slot with a null-target handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe DetailedXtraReportsIRCHandle* AllocateDetailedXtraReportsIRCHandle(DetailedXtraReportsIRCHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseForceInterface(EngrUnitsWrapper.IForce* pointer)
    {
        return;
    }

    internal static unsafe EngrUnitsWrapper.IForce* AssignForceInterface(EngrUnitsWrapper.IForce* target, EngrUnitsWrapper.IForce* source)
    {
        return target;
    }

    /// <summary>
    /// Points a Force slot's handle at value and returns the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ForceHandle* SetForce(ForceHandle* handle, JalnoVio.EngrUnits.Force value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the Force handle, then zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeForceHandle(ForceHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Fills a Force slot with a new handle whose target is null.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe ForceHandle* AllocateForceHandle(ForceHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseLengthInterface(EngrUnitsWrapper.ILength* pointer)
    {
        return;
    }

    internal static unsafe EngrUnitsWrapper.ILength* AssignLengthInterface(EngrUnitsWrapper.ILength* target, EngrUnitsWrapper.ILength* source)
    {
        return target;
    }

    /// <summary>
    /// Sets the Length held by the slot; the slot keeps the same handle value.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe LengthHandle* SetLength(LengthHandle* handle, JalnoVio.EngrUnits.Length value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Releases the Length handle and writes 0 into the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeLengthHandle(LengthHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the Length slot's handle; it must precede SetLength on the same slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe LengthHandle* AllocateLengthHandle(LengthHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleasePredefinedPatternsLibInterface(ConspanFormsWrapper.IPredefinedPatternsLib* pointer)
    {
        return;
    }

    internal static unsafe ConspanFormsWrapper.IPredefinedPatternsLib* AssignPredefinedPatternsLibInterface(ConspanFormsWrapper.IPredefinedPatternsLib* target, ConspanFormsWrapper.IPredefinedPatternsLib* source)
    {
        return target;
    }

    /// <summary>
    /// Returns the patterns library object held in the slot, cast to its exact type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ConspanForms.LibSections.PredefinedPatternsLib GetPredefinedPatternsLib(PredefinedPatternsLibHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ConspanForms.LibSections.PredefinedPatternsLib)gCHandle.Target;
    }

    /// <summary>
    /// Reads the slot exactly as GetPredefinedPatternsLib does; both return the handle's target
    /// cast to the same type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ConspanForms.LibSections.PredefinedPatternsLib GetPredefinedPatternsLibByValue(PredefinedPatternsLibHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ConspanForms.LibSections.PredefinedPatternsLib)gCHandle.Target;
    }

    /// <summary>
    /// Sets the library object as the slot's target and returns the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe PredefinedPatternsLibHandle* SetPredefinedPatternsLib(PredefinedPatternsLibHandle* handle, ConspanForms.LibSections.PredefinedPatternsLib value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the library handle and clears its slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreePredefinedPatternsLibHandle(PredefinedPatternsLibHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Creates the library slot's handle with no target.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe PredefinedPatternsLibHandle* AllocatePredefinedPatternsLibHandle(PredefinedPatternsLibHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    /// <summary>
    /// Passes block unchanged to DestroyStdBlock.
    /// </summary>
    internal static unsafe void DisposeStdBlock(NativeInterop.NativeRecord24Part87* block)
    {
        DestroyStdBlock(block);
    }

    /// <summary>
    /// Copies one 8-byte value from the start of source to the start of target and returns target
    /// for chaining.
    /// </summary>
    internal static unsafe NativeInterop.NativeRecord8Part17* CopyStdBlock(NativeInterop.NativeRecord24Part87* source, NativeInterop.NativeRecord8Part17* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    internal static unsafe void ReleaseProgramDetailsInterface(ReportModuleWrapper.IProgramDetails* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.IProgramDetails* AssignProgramDetailsInterface(ReportModuleWrapper.IProgramDetails* target, ReportModuleWrapper.IProgramDetails* source)
    {
        return target;
    }

    /// <summary>
    /// Stores the ProgramDetails object in the slot's handle; GetProgramDetails reads it back.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ProgramDetailsHandle* SetProgramDetails(ProgramDetailsHandle* handle, ReportModule.ProgramDetails value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the ProgramDetails handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeProgramDetailsHandle(ProgramDetailsHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the ProgramDetails slot with a null target.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ProgramDetailsHandle* AllocateProgramDetailsHandle(ProgramDetailsHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseProjectFooterInfoInterface(ReportModuleWrapper.IProjectFooterInfo* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.IProjectFooterInfo* AssignProjectFooterInfoInterface(ReportModuleWrapper.IProjectFooterInfo* target, ReportModuleWrapper.IProjectFooterInfo* source)
    {
        return target;
    }

    /// <summary>
    /// Stores the footer object in the slot's handle; GetProjectFooterInfo reads it back.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ProjectFooterInfoHandle* SetProjectFooterInfo(ProjectFooterInfoHandle* handle, ReportModule.ProjectFooterInfo value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the footer handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeProjectFooterInfoHandle(ProjectFooterInfoHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the footer slot with a null target.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ProjectFooterInfoHandle* AllocateProjectFooterInfoHandle(ProjectFooterInfoHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseProjectInfoInterface(ReportModuleWrapper.IProjectInfo* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.IProjectInfo* AssignProjectInfoInterface(ReportModuleWrapper.IProjectInfo* target, ReportModuleWrapper.IProjectInfo* source)
    {
        return target;
    }

    internal static unsafe void ReleaseReportImageInterface(ReportModuleWrapper.IReportImage* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.IReportImage* AssignReportImageInterface(ReportModuleWrapper.IReportImage* target, ReportModuleWrapper.IReportImage* source)
    {
        return target;
    }

    internal static unsafe void ReleaseReportFontInterface(ReportModuleWrapper.IReportFont* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.IReportFont* AssignReportFontInterface(ReportModuleWrapper.IReportFont* target, ReportModuleWrapper.IReportFont* source)
    {
        return target;
    }

    /// <summary>
    /// Returns the ReportFont in the slot; GetReportFontHandle performs the same read.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.ReportFont GetReportFont(ReportFontHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.ReportFont)gCHandle.Target;
    }

    /// <summary>
    /// Returns the ReportImage in the slot, or null before SetReportImage has run.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.ReportImage GetReportImage(ReportImageHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.ReportImage)gCHandle.Target;
    }

    /// <summary>
    /// Reads the ProjectInfo slot; GetProjectInfoHandle performs the same read.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.ProjectInfo GetProjectInfo(ProjectInfoHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.ProjectInfo)gCHandle.Target;
    }

    /// <summary>
    /// Points the ProjectInfo slot's handle at value and returns the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ProjectInfoHandle* SetProjectInfo(ProjectInfoHandle* handle, ReportModule.ProjectInfo value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the ProjectInfo handle and clears the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeProjectInfoHandle(ProjectInfoHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the ProjectInfo slot's handle with a null target.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe ProjectInfoHandle* AllocateProjectInfoHandle(ProjectInfoHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseRcpExportInterface(ControlSystemDataWrapper.IRcpExportToCtrlSysData* pointer)
    {
        return;
    }

    internal static unsafe ControlSystemDataWrapper.IRcpExportToCtrlSysData* AssignRcpExportInterface(ControlSystemDataWrapper.IRcpExportToCtrlSysData* target, ControlSystemDataWrapper.IRcpExportToCtrlSysData* source)
    {
        return target;
    }

    /// <summary>
    /// Stores the export data object in its slot's handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe RcpExportHandle* SetRcpExportToCtrlSysData(RcpExportHandle* handle, JalnoVio.RcpExportToCtrlSys.RcpExportToCtrlSysData value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the export data handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeRcpExportHandle(RcpExportHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the export data slot with a null-target handle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe RcpExportHandle* AllocateRcpExportHandle(RcpExportHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseRcpToCtrlSysInterface(ControlSystemDataWrapper.IRcpToCtrlSysData* pointer)
    {
        return;
    }

    internal static unsafe ControlSystemDataWrapper.IRcpToCtrlSysData* AssignRcpToCtrlSysInterface(ControlSystemDataWrapper.IRcpToCtrlSysData* target, ControlSystemDataWrapper.IRcpToCtrlSysData* source)
    {
        return target;
    }

    /// <summary>
    /// Returns the data object held in the slot, cast to RcpToCtrlSysData.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe JalnoVio.RcpToCtrlSys.RcpToCtrlSysData GetRcpToCtrlSysData(RcpToCtrlSysHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (JalnoVio.RcpToCtrlSys.RcpToCtrlSysData)gCHandle.Target;
    }

    /// <summary>
    /// Retargets the slot's handle to value; the slot value itself is unchanged.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe RcpToCtrlSysHandle* SetRcpToCtrlSysData(RcpToCtrlSysHandle* handle, JalnoVio.RcpToCtrlSys.RcpToCtrlSysData value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the handle and clears the slot so a repeated free throws instead of releasing twice.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeRcpToCtrlSysHandle(RcpToCtrlSysHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the slot's handle with a null target.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe RcpToCtrlSysHandle* AllocateRcpToCtrlSysHandle(RcpToCtrlSysHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseReportInterface(ReportModuleWrapper.IReport* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.IReport* AssignReportInterface(ReportModuleWrapper.IReport* target, ReportModuleWrapper.IReport* source)
    {
        return target;
    }

    internal static unsafe void ReleaseReportBodyInterface(ReportModuleWrapper.IReportBody* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.IReportBody* AssignReportBodyInterface(ReportModuleWrapper.IReportBody* target, ReportModuleWrapper.IReportBody* source)
    {
        return target;
    }

    /// <summary>
    /// Returns the ProgramDetails target of the slot; null until SetProgramDetails has run.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.ProgramDetails GetProgramDetails(ProgramDetailsHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.ProgramDetails)gCHandle.Target;
    }

    /// <summary>
    /// Returns the footer object in the slot, cast to ProjectFooterInfo.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.ProjectFooterInfo GetProjectFooterInfo(ProjectFooterInfoHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.ProjectFooterInfo)gCHandle.Target;
    }

    /// <summary>
    /// Same read as GetProjectInfo; either works on a ProjectInfo slot.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.ProjectInfo GetProjectInfoHandle(ProjectInfoHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.ProjectInfo)gCHandle.Target;
    }

    /// <summary>
    /// Returns the ReportBody in the slot; GetReportBodyHandle performs the same read.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.ReportBody GetReportBody(ReportBodyHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.ReportBody)gCHandle.Target;
    }

    /// <summary>
    /// Returns the Report in the slot, cast to Report.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.Report GetReport(ReportHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.Report)gCHandle.Target;
    }

    /// <summary>
    /// Points the Report slot's handle at value and returns the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ReportHandle* SetReport(ReportHandle* handle, ReportModule.Report value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the Report handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeReportHandle(ReportHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the Report slot with a null-target handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe ReportHandle* AllocateReportHandle(ReportHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseSectionInterface(ReportModuleWrapper.ISection* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.ISection* AssignSectionInterface(ReportModuleWrapper.ISection* target, ReportModuleWrapper.ISection* source)
    {
        return target;
    }

    /// <summary>
    /// Returns the Section in the slot; GetSectionHandle performs the same read.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.Section GetSection(SectionHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.Section)gCHandle.Target;
    }

    /// <summary>
    /// Same read as GetReportBody.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.ReportBody GetReportBodyHandle(ReportBodyHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.ReportBody)gCHandle.Target;
    }

    /// <summary>
    /// Sets the ReportBody as the slot's target.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ReportBodyHandle* SetReportBody(ReportBodyHandle* handle, ReportModule.ReportBody value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the ReportBody handle and clears the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeReportBodyHandle(ReportBodyHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the ReportBody slot's handle with no target.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ReportBodyHandle* AllocateReportBodyHandle(ReportBodyHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseReportEmptyLinesInterface(ReportModuleWrapper.IReportEmptyLines* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.IReportEmptyLines* AssignReportEmptyLinesInterface(ReportModuleWrapper.IReportEmptyLines* target, ReportModuleWrapper.IReportEmptyLines* source)
    {
        return target;
    }

    /// <summary>
    /// Returns the ReportEmptyLines in the slot; GetReportEmptyLinesHandle performs the same read.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.ReportEmptyLines GetReportEmptyLines(ReportEmptyLinesHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.ReportEmptyLines)gCHandle.Target;
    }

    /// <summary>
    /// Sets the ReportEmptyLines as the slot's target.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ReportEmptyLinesHandle* SetReportEmptyLines(ReportEmptyLinesHandle* handle, ReportModule.ReportEmptyLines value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the ReportEmptyLines handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeReportEmptyLinesHandle(ReportEmptyLinesHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the ReportEmptyLines slot with a null-target handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe ReportEmptyLinesHandle* AllocateReportEmptyLinesHandle(ReportEmptyLinesHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    /// <summary>
    /// Same read as GetReportFont.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.ReportFont GetReportFontHandle(ReportFontHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.ReportFont)gCHandle.Target;
    }

    /// <summary>
    /// Sets the ReportFont as the slot's target.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ReportFontHandle* SetReportFont(ReportFontHandle* handle, ReportModule.ReportFont value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the ReportFont handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeReportFontHandle(ReportFontHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the ReportFont slot with a null-target handle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ReportFontHandle* AllocateReportFontHandle(ReportFontHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    /// <summary>
    /// Sets the ReportImage as the target of the slot's handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ReportImageHandle* SetReportImage(ReportImageHandle* handle, ReportModule.ReportImage value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the ReportImage handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeReportImageHandle(ReportImageHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the ReportImage slot with a null-target handle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ReportImageHandle* AllocateReportImageHandle(ReportImageHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseReportLinesInterface(ReportModuleWrapper.IReportLines* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.IReportLines* AssignReportLinesInterface(ReportModuleWrapper.IReportLines* target, ReportModuleWrapper.IReportLines* source)
    {
        return target;
    }

    /// <summary>
    /// Returns the ReportLines in the slot; GetReportLinesHandle performs the same read.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.ReportLines GetReportLines(ReportLinesHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.ReportLines)gCHandle.Target;
    }

    /// <summary>
    /// Sets the ReportLines as the slot's target.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ReportLinesHandle* SetReportLines(ReportLinesHandle* handle, ReportModule.ReportLines value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the ReportLines handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeReportLinesHandle(ReportLinesHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the ReportLines slot with a null-target handle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ReportLinesHandle* AllocateReportLinesHandle(ReportLinesHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseRMViewerFormInterface(ReportViewerWrapper.IRMViewerForm* pointer)
    {
        return;
    }

    internal static unsafe ReportViewerWrapper.IRMViewerForm* AssignRMViewerFormInterface(ReportViewerWrapper.IRMViewerForm* target, ReportViewerWrapper.IRMViewerForm* source)
    {
        return target;
    }

    /// <summary>
    /// Returns the viewer form held in the slot.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportViewer.RMViewerForm GetRMViewerForm(RMViewerFormHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportViewer.RMViewerForm)gCHandle.Target;
    }

    /// <summary>
    /// Points the slot's handle at the viewer form; the form stays reachable through the slot until
    /// it is freed or retargeted.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe RMViewerFormHandle* SetRMViewerForm(RMViewerFormHandle* handle, ReportViewer.RMViewerForm value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot; this only drops the slot's reference and does not
    /// close or dispose the form.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeRMViewerFormHandle(RMViewerFormHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the viewer form slot with a null-target handle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe RMViewerFormHandle* AllocateRMViewerFormHandle(RMViewerFormHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseRowInterface(ReportModuleWrapper.IRow* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.IRow* AssignRowInterface(ReportModuleWrapper.IRow* target, ReportModuleWrapper.IRow* source)
    {
        return target;
    }

    /// <summary>
    /// Same read as GetCell.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.Cell GetCellByHandle(CellHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.Cell)gCHandle.Target;
    }

    /// <summary>
    /// Returns the Row in the slot; GetRowHandle performs the same read.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.Row GetRow(RowHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.Row)gCHandle.Target;
    }

    /// <summary>
    /// Sets the Row as the slot's target.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe RowHandle* SetRow(RowHandle* handle, ReportModule.Row value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the Row handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeRowHandle(RowHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the Row slot with a null-target handle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe RowHandle* AllocateRowHandle(RowHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseRssReaderStartInterface(RSSFeedReaderWrapper.IRSSReaderStart* pointer)
    {
        return;
    }

    internal static unsafe RSSFeedReaderWrapper.IRSSReaderStart* AssignRssReaderStartInterface(RSSFeedReaderWrapper.IRSSReaderStart* target, RSSFeedReaderWrapper.IRSSReaderStart* source)
    {
        return target;
    }

    /// <summary>
    /// Copies programName into a managed string and calls ShowReader with it, passing startup,
    /// date, version and silent through unchanged, and returns ShowReader's double result as is.
    /// The two flags cross as one-byte bools, as MarshalAs(UnmanagedType.U1) states.
    /// </summary>
    internal static unsafe double ShowRssReader(ATL.CStringT* programName, [MarshalAs(UnmanagedType.U1)] bool startup, long date, long version, [MarshalAs(UnmanagedType.U1)] bool silent)
    {
        // The managed string is a copy, so the native CString may change or be freed after this
        // call returns without affecting the reader call.
        return RSSFeedReader.RSSReaderStart.ShowReader(new string(ToCharPointer((ATL.CSimpleStringT*)programName)), startup, date, version, silent);
    }

    /// <summary>
    /// Sets the reader object as the target of the slot's handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe RSSReaderStartHandle* SetRssReaderStart(RSSReaderStartHandle* handle, RSSFeedReader.RSSReaderStart value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the reader handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeRssReaderStartHandle(RSSReaderStartHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the reader slot with a null-target handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe RSSReaderStartHandle* AllocateRssReaderStartHandle(RSSReaderStartHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseSectionDescriptionInterface(ReportModuleWrapper.ISectionDescription* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.ISectionDescription* AssignSectionDescriptionInterface(ReportModuleWrapper.ISectionDescription* target, ReportModuleWrapper.ISectionDescription* source)
    {
        return target;
    }

    internal static unsafe void ReleaseSectionBodyInterface(ReportModuleWrapper.ISectionBody* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.ISectionBody* AssignSectionBodyInterface(ReportModuleWrapper.ISectionBody* target, ReportModuleWrapper.ISectionBody* source)
    {
        return target;
    }

    /// <summary>
    /// Returns the SectionBody in the slot; GetSectionBodyHandle performs the same read.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.SectionBody GetSectionBody(SectionBodyHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.SectionBody)gCHandle.Target;
    }

    /// <summary>
    /// Returns the SectionDescription in the slot, or null before SetSectionDescription has run.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.SectionDescription GetSectionDescription(SectionDescriptionHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.SectionDescription)gCHandle.Target;
    }

    /// <summary>
    /// Same read as GetSection.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.Section GetSectionHandle(SectionHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.Section)gCHandle.Target;
    }

    /// <summary>
    /// Frees the Section handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeSectionHandle(SectionHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    internal static unsafe void ReleaseTableInterface(ReportModuleWrapper.ITable* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.ITable* AssignTableInterface(ReportModuleWrapper.ITable* target, ReportModuleWrapper.ITable* source)
    {
        return target;
    }

    /// <summary>
    /// Same read as GetReportLines.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.ReportLines GetReportLinesHandle(ReportLinesHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.ReportLines)gCHandle.Target;
    }

    /// <summary>
    /// Same read as GetReportEmptyLines.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.ReportEmptyLines GetReportEmptyLinesHandle(ReportEmptyLinesHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.ReportEmptyLines)gCHandle.Target;
    }

    /// <summary>
    /// Returns the Table in the slot; GetTableHandle performs the same read.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.Table GetTable(TableHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.Table)gCHandle.Target;
    }

    /// <summary>
    /// Same read as GetSectionBody.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.SectionBody GetSectionBodyHandle(SectionBodyHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.SectionBody)gCHandle.Target;
    }

    /// <summary>
    /// Sets the SectionBody as the slot's target.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe SectionBodyHandle* SetSectionBody(SectionBodyHandle* handle, ReportModule.SectionBody value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the SectionBody handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeSectionBodyHandle(SectionBodyHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the SectionBody slot with a null-target handle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe SectionBodyHandle* AllocateSectionBodyHandle(SectionBodyHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    /// <summary>
    /// Sets the SectionDescription as the slot's target.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe SectionDescriptionHandle* SetSectionDescription(SectionDescriptionHandle* handle, ReportModule.SectionDescription value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the SectionDescription handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeSectionDescriptionHandle(SectionDescriptionHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the SectionDescription slot with a null-target handle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe SectionDescriptionHandle* AllocateSectionDescriptionHandle(SectionDescriptionHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    /// <summary>
    /// Returns 0 without doing any initialization work.
    /// </summary>
    internal static int _AfxInitManaged()
    {
        return 0;
    }

    /// <summary>
    /// Registers AtExitHandler through _atexit_m by taking its address as a parameterless void
    /// function pointer, the only method shape this cast accepts.
    /// </summary>
    internal static unsafe void RegisterAtExit()
    {
        _atexit_m((delegate*<void>)(&AtExitHandler));
    }

    internal static unsafe void ReleaseTableHeaderInterface(ReportModuleWrapper.ITableHeader* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.ITableHeader* AssignTableHeaderInterface(ReportModuleWrapper.ITableHeader* target, ReportModuleWrapper.ITableHeader* source)
    {
        return target;
    }

    internal static unsafe void ReleaseTableBodyInterface(ReportModuleWrapper.ITableBody* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.ITableBody* AssignTableBodyInterface(ReportModuleWrapper.ITableBody* target, ReportModuleWrapper.ITableBody* source)
    {
        return target;
    }

    /// <summary>
    /// Returns the TableBody in the slot; GetTableBodyHandle performs the same read.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.TableBody GetTableBody(TableBodyHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.TableBody)gCHandle.Target;
    }

    /// <summary>
    /// Returns the TableHeader in the slot; GetTableHeaderHandle performs the same read.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.TableHeader GetTableHeader(TableHeaderHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.TableHeader)gCHandle.Target;
    }

    /// <summary>
    /// Same read as GetTable.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.Table GetTableHandle(TableHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.Table)gCHandle.Target;
    }

    /// <summary>
    /// Sets the Table as the slot's target.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe TableHandle* SetTable(TableHandle* handle, ReportModule.Table value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the Table handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeTableHandle(TableHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the Table slot with a null-target handle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe TableHandle* AllocateTableHandle(TableHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    /// <summary>
    /// Same read as GetRow.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.Row GetRowHandle(RowHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.Row)gCHandle.Target;
    }

    /// <summary>
    /// Same read as GetTableBody.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.TableBody GetTableBodyHandle(TableBodyHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.TableBody)gCHandle.Target;
    }

    /// <summary>
    /// Sets the TableBody as the slot's target.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe TableBodyHandle* SetTableBody(TableBodyHandle* handle, ReportModule.TableBody value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the TableBody handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeTableBodyHandle(TableBodyHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the TableBody slot with a null-target handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe TableBodyHandle* AllocateTableBodyHandle(TableBodyHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseTableHeaderColumnInterface(ReportModuleWrapper.ITableHeaderColumn* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.ITableHeaderColumn* AssignTableHeaderColumnInterface(ReportModuleWrapper.ITableHeaderColumn* target, ReportModuleWrapper.ITableHeaderColumn* source)
    {
        return target;
    }

    /// <summary>
    /// Returns the TableHeaderColumn in the slot, cast to its exact type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.TableHeaderColumn GetTableHeaderColumn(TableHeaderColumnHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.TableHeaderColumn)gCHandle.Target;
    }

    /// <summary>
    /// Same read as GetTableHeader.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ReportModule.TableHeader GetTableHeaderHandle(TableHeaderHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        return (ReportModule.TableHeader)gCHandle.Target;
    }

    /// <summary>
    /// Sets the TableHeader as the slot's target.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe TableHeaderHandle* SetTableHeader(TableHeaderHandle* handle, ReportModule.TableHeader value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the TableHeader handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeTableHeaderHandle(TableHeaderHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the TableHeader slot with a null-target handle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe TableHeaderHandle* AllocateTableHeaderHandle(TableHeaderHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    /// <summary>
    /// Sets the TableHeaderColumn as the slot's target.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe TableHeaderColumnHandle* SetTableHeaderColumn(TableHeaderColumnHandle* handle, ReportModule.TableHeaderColumn value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the TableHeaderColumn handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeTableHeaderColumnHandle(TableHeaderColumnHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the TableHeaderColumn slot with a null-target handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe TableHeaderColumnHandle* AllocateTableHeaderColumnHandle(TableHeaderColumnHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseTranslateUtilityInterface(ReportModuleWrapper.ITranslateUtility* pointer)
    {
        return;
    }

    internal static unsafe ReportModuleWrapper.ITranslateUtility* AssignTranslateUtilityInterface(ReportModuleWrapper.ITranslateUtility* target, ReportModuleWrapper.ITranslateUtility* source)
    {
        return target;
    }

    /// <summary>
    /// Copies lang into a managed string and stores it in the static
    /// TranslateUtility.CurrentLanguage, so the value is shared by all code reading that property
    /// rather than kept per handle.
    /// </summary>
    internal static unsafe void SetCurrentLanguage(ATL.CStringT* lang)
    {
        ReportModule.TranslateUtility.CurrentLanguage = new string(ToCharPointer((ATL.CSimpleStringT*)lang));
    }

    /// <summary>
    /// Sets the TranslateUtility as the target of the slot's handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe TranslateUtilityHandle* SetTranslateUtility(TranslateUtilityHandle* handle, ReportModule.TranslateUtility value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the TranslateUtility handle and zeroes the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeTranslateUtilityHandle(TranslateUtilityHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the TranslateUtility slot with a null-target handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe TranslateUtilityHandle* AllocateTranslateUtilityHandle(TranslateUtilityHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    internal static unsafe void ReleaseWebUpdateControlInterface(UpdateWebCheckWrapper.IWebUpdateControl* pointer)
    {
        return;
    }

    internal static unsafe UpdateWebCheckWrapper.IWebUpdateControl* AssignWebUpdateControlInterface(UpdateWebCheckWrapper.IWebUpdateControl* target, UpdateWebCheckWrapper.IWebUpdateControl* source)
    {
        return target;
    }

    /// <summary>
    /// Copies each native string argument into a managed string in parameter order and forwards all
    /// of them, with ForceChecking and the icon, to CheckWebUpdates in that same order; the managed
    /// copies do not follow later changes to the native strings.
    /// </summary>
    internal static unsafe void CheckForWebUpdates([MarshalAs(UnmanagedType.U1)] bool ForceChecking, ATL.CStringT* ApplicationName, ATL.CStringT* ApplicationVersion, ATL.CStringT* AppDisplayTitle, ATL.CStringT* Url_XML, ATL.CStringT* RegKeyName, HICON__* AppIcon, ATL.CStringT* CustomerName, ATL.CStringT* CustomerAddress, ATL.CStringT* CustomerCity, ATL.CStringT* CustomerState, ATL.CStringT* CustomerZip, ATL.CStringT* CustomerCountry, ATL.CStringT* CustomerPhone, ATL.CStringT* CustomerFax, ATL.CStringT* CustomerEmail, ATL.CStringT* CpuVendor, ATL.CStringT* CpuIndentifier, ATL.CStringT* CpuSpeed, ATL.CStringT* TMem, ATL.CStringT* AMem, ATL.CStringT* Drive, ATL.CStringT* FreeDisk, ATL.CStringT* OS, ATL.CStringT* SP)
    {
        // ToCharPointer exposes the native buffer and new string(char*) copies up to the first
        // null, so a string with an embedded null is cut at that point.
        string applicationName = new string(ToCharPointer((ATL.CSimpleStringT*)ApplicationName));
        string applicationVersion = new string(ToCharPointer((ATL.CSimpleStringT*)ApplicationVersion));
        string appDisplayTitle = new string(ToCharPointer((ATL.CSimpleStringT*)AppDisplayTitle));
        string urlXml = new string(ToCharPointer((ATL.CSimpleStringT*)Url_XML));
        string regKeyName = new string(ToCharPointer((ATL.CSimpleStringT*)RegKeyName));
        // The icon handle is only wrapped in an IntPtr; the native icon is neither copied nor
        // destroyed here.
        IntPtr appIcon = new IntPtr(AppIcon);
        string customerName = new string(ToCharPointer((ATL.CSimpleStringT*)CustomerName));
        string customerAddress = new string(ToCharPointer((ATL.CSimpleStringT*)CustomerAddress));
        string customerCity = new string(ToCharPointer((ATL.CSimpleStringT*)CustomerCity));
        string customerState = new string(ToCharPointer((ATL.CSimpleStringT*)CustomerState));
        string customerZip = new string(ToCharPointer((ATL.CSimpleStringT*)CustomerZip));
        string customerCountry = new string(ToCharPointer((ATL.CSimpleStringT*)CustomerCountry));
        string customerPhone = new string(ToCharPointer((ATL.CSimpleStringT*)CustomerPhone));
        string customerFax = new string(ToCharPointer((ATL.CSimpleStringT*)CustomerFax));
        string customerEmail = new string(ToCharPointer((ATL.CSimpleStringT*)CustomerEmail));
        string cpuVendor = new string(ToCharPointer((ATL.CSimpleStringT*)CpuVendor));
        string cpuIndentifier = new string(ToCharPointer((ATL.CSimpleStringT*)CpuIndentifier));
        string cpuSpeed = new string(ToCharPointer((ATL.CSimpleStringT*)CpuSpeed));
        string tMem = new string(ToCharPointer((ATL.CSimpleStringT*)TMem));
        string aMem = new string(ToCharPointer((ATL.CSimpleStringT*)AMem));
        string drive = new string(ToCharPointer((ATL.CSimpleStringT*)Drive));
        string freeDisk = new string(ToCharPointer((ATL.CSimpleStringT*)FreeDisk));
        string oS = new string(ToCharPointer((ATL.CSimpleStringT*)OS));
        string sP = new string(ToCharPointer((ATL.CSimpleStringT*)SP));
        // ForceChecking arrives as a one-byte bool because of MarshalAs(UnmanagedType.U1) and is
        // passed on unchanged.
        UpdateWebCheckNamespace.WebUpdateControl.CheckWebUpdates(ForceChecking, applicationName, applicationVersion, appDisplayTitle, urlXml, regKeyName, appIcon, customerName, customerAddress, customerCity, customerState, customerZip, customerCountry, customerPhone, customerFax, customerEmail, cpuVendor, cpuIndentifier, cpuSpeed, tMem, aMem, drive, freeDisk, oS, sP);
    }

    /// <summary>
    /// Sets the update control object as the target of the slot's handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe WebUpdateControlHandle* SetWebUpdateControl(WebUpdateControlHandle* handle, UpdateWebCheckNamespace.WebUpdateControl value)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Target = value;
        return handle;
    }

    /// <summary>
    /// Frees the update control handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeWebUpdateControlHandle(WebUpdateControlHandle* handle)
    {
        System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(long*)handle);
        gCHandle.Free();
        *(long*)handle = 0L;
        return;
    }

    /// <summary>
    /// Allocates the update control slot with a null-target handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe WebUpdateControlHandle* AllocateWebUpdateControlHandle(WebUpdateControlHandle* handle)
    {
        *(long*)handle = ((System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    /// <summary>
    /// Runs RawDllMain with reason 1 and returns target unchanged, so it fits where a native
    /// constructor is expected to return its object; no instance handle or reserved pointer is
    /// passed.
    /// </summary>
    internal static unsafe PostRawDllMain* CallRawDllMainAttach(PostRawDllMain* target)
    {
        RawDllMain(null, 1u, null);
        return target;
    }

    /// <summary>
    /// Runs RawDllMain with reason 0, the detach counterpart of CallRawDllMainAttach; its return
    /// value is not read.
    /// </summary>
    internal static unsafe void CallRawDllMainDetach()
    {
        RawDllMain(null, 0u, null);
    }

    /// <summary>
    /// Throws a ModuleLoadExceptionHandlerException carrying both the failure that stopped the load
    /// and the one raised while cleaning up after it; either may be null when the thrown object was
    /// not an Exception.
    /// </summary>
    internal static void ThrowNestedModuleLoadFailure(Exception innerException, Exception nestedException)
    {
        throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Always throws a ModuleLoadException with errorMessage; it never returns.
    /// </summary>
    internal static void ThrowModuleLoadFailure(string errorMessage)
    {
        throw new ModuleLoadException(errorMessage);
    }

    /// <summary>
    /// Like ThrowModuleLoadFailure but keeps innerException, which LoadNativeModule passes as the
    /// original failure or null.
    /// </summary>
    internal static void ThrowModuleLoadFailureWithInner(string errorMessage, Exception innerException)
    {
        throw new ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds handler to the module uninitializer's handlers; OnUnloadRegistrationFailed uses it to
    /// register OnProcessExit.
    /// </summary>
    internal static void RegisterUninitializer(EventHandler handler)
    {
        ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// OnProcessExit does no exit work while this is 0; ClearManagedStartupFlag sets it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int ManagedStartupFlag;

    /// <summary>
    /// Reset to Progress.NotStarted by ResetStartupProgress; the other Progress fields below have
    /// matching reset methods.
    /// </summary>
    [FixedAddressValueType]
    internal static Progress StartupProgress;

    [FixedAddressValueType]
    internal static Progress UnloadProgress;

    [FixedAddressValueType]
    internal static bool InitializedFlag;

    [FixedAddressValueType]
    internal static Progress InitProgress;

    [FixedAddressValueType]
    internal static Progress RegistrationProgress;

    /// <summary>
    /// Encoded start of the per-domain exit list: the 256-byte AllocHGlobal block after
    /// EncodePointer, so it must go through DecodePointer before use.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Returns false while __scrt_native_dllmain_reason is 0 or 1, the reason codes passed by
    /// CallRawDllMainDetach and CallRawDllMainAttach, and true for any larger value; for example 2
    /// gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        int result;
        // The comparison is unsigned, so only 0 and 1 reach this branch.
        if (__scrt_native_dllmain_reason <= 1u)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (uint)result != 0;
    }

    /// <summary>
    /// Returns 0 for any cookie; GC.KeepAlive only marks its argument as reachable up to this call.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe int KeepAliveCookie(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Calls the application exit callback; OnProcessExit and FinalizeAfterFailure run it after
    /// decrementing DomainCount and before any UninitializeDefaultDomain.
    /// </summary>
    [SecurityCritical]
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Tears down per-process and native state in a fixed order and returns 0: the exit callback
    /// runs first, then InitializedPerProcess is cleared, native cleanup runs only if
    /// NativeInitializedFromConstructor is set, and InitializedNative is cleared last.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int RunExitCallback(void* cookie)
    {
        _exit_callback();
        InitializedPerProcess = false;
        // _cexit runs the C runtime's exit processing without ending the process; the startup
        // state is then marked uninitialized and the flag cleared, so a later load can start
        // native code again.
        if (NativeInitializedFromConstructor)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            NativeInitializedFromConstructor = false;
        }
        InitializedNative = false;
        return 0;
    }

    /// <summary>
    /// Returns true while some initialization is still outstanding and false otherwise: true when
    /// per-process data exists but InitializedPerProcess is false, or when native code exists,
    /// InitializedNative is false and the native startup state is still uninitialized.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [SecuritySafeCritical]
    internal static bool IsNativeStartupComplete()
    {
        int result;
        // Example: HasPerProcess true with InitializedPerProcess false gives true whatever the
        // native state; when each part is either done or absent the result is false.
        if ((HasPerProcess() && !InitializedPerProcess) || (HasNative() && !InitializedNative && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetStartupPending()
    {
        return StartupPending;
    }

    /// <summary>
    /// Setting 0 makes later OnProcessExit calls skip all exit work.
    /// </summary>
    internal static void ClearManagedStartupFlag()
    {
        ManagedStartupFlag = 0;
    }

    /// <summary>
    /// Reopens ShutdownGuard so the next OnProcessExit that passes the startup check can run the
    /// exit work again.
    /// </summary>
    internal static void ClearShutdownGuard()
    {
        ShutdownGuard = 0;
    }

    internal static void ClearInitializedFlag()
    {
        InitializedFlag = false;
    }

    internal static void ResetInitProgress()
    {
        InitProgress = Progress.NotStarted;
    }

    internal static void ResetStartupProgress()
    {
        StartupProgress = Progress.NotStarted;
    }

    internal static void ResetRegistrationProgress()
    {
        RegistrationProgress = Progress.NotStarted;
    }

    internal static void ResetUnloadProgress()
    {
        UnloadProgress = Progress.NotStarted;
    }

    /// <summary>
    /// Records the default-domain message in the load error slot before InitializeDefaultDomain
    /// runs, so if that step throws, LoadNativeModule reports this message; if it succeeds the
    /// message stays until a later stage overwrites it.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe void OnDefaultAppDomainInitFailed(LanguageSupport* languageSupport)
    {
        SetLoadErrorMessage((LoadErrorHandle*)languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultDomain();
    }

    /// <summary>
    /// Same pattern as OnDefaultAppDomainInitFailed: sets the unload-registration message first,
    /// then registers OnProcessExit through RegisterUninitializer, so a throw during registration
    /// is reported with this text.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void OnUnloadRegistrationFailed(LanguageSupport* languageSupport)
    {
        SetLoadErrorMessage((LoadErrorHandle*)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUninitializer(OnProcessExit);
    }

    /// <summary>
    /// Exit handler with the EventHandler shape. It acts only when ManagedStartupFlag is nonzero
    /// and this call is the first to change ShutdownGuard from 0 to 1; it then decrements
    /// DomainCount, runs the app exit callback, and uninitializes the default domain only if the
    /// decrement reached 0. PrePrepareMethod and the reliability contract let it be prepared ahead
    /// for constrained regions.
    /// </summary>
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    internal static void OnProcessExit(object sender, EventArgs e)
    {
        // Interlocked.Exchange returns the old value, so exactly one caller sees 0 even if several
        // handlers fire at once; the startup check comes first, so a module that never started
        // leaves the guard untouched.
        if (ManagedStartupFlag != 0 && Interlocked.Exchange(ref ShutdownGuard, 1) == 0)
        {
            // The result is captured before the callback runs: with DomainCount at 2 the decrement
            // gives 1 and the default domain stays; at 1 it gives 0 and this is the last domain.
            bool lastDomain = Interlocked.Decrement(ref DomainCount) == 0;
            RunAppExitCallback();
            if (lastDomain)
            {
                UninitializeDefaultDomain();
            }
        }
    }

    /// <summary>
    /// Undoes LoadNativeModule's DomainCount increment after a failed load, with the same callback
    /// and last-domain rule as OnProcessExit but without its startup and guard checks. Any
    /// exception during this cleanup is rethrown as a nested load failure that carries
    /// innerException as the primary cause.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FinalizeAfterFailure(LanguageSupport* languageSupport, Exception innerException)
    {
        try
        {
            bool lastDomain = Interlocked.Decrement(ref DomainCount) == 0;
            RunAppExitCallback();
            if (lastDomain)
            {
                UninitializeDefaultDomain();
            }
        }
        catch (Exception nestedException)
        {
            // The nested failure is thrown from here, so LoadNativeModule's own
            // ModuleLoadException after this call is not reached in that case.
            ThrowNestedModuleLoadFailure(innerException, nestedException);
        }
        catch
        {
            // Catches thrown objects that are not Exception instances; there is no exception
            // object to keep, so null is passed as the nested cause.
            ThrowNestedModuleLoadFailure(innerException, null);
        }
    }

    /// <summary>
    /// Allocates the load error slot, which the cast places in the first 8 bytes of the
    /// LanguageSupport structure, and returns the same pointer; DetachLanguageSupport frees it.
    /// </summary>
    [SecurityCritical]
    internal static unsafe LanguageSupport* AttachLanguageSupport(LanguageSupport* languageSupport)
    {
        AllocateLoadErrorHandle((LoadErrorHandle*)languageSupport);
        return languageSupport;
    }

    /// <summary>
    /// Frees the load error slot made by AttachLanguageSupport; the slot is zero afterwards, so
    /// messages can no longer be set or read through it.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void DetachLanguageSupport(LanguageSupport* languageSupport)
    {
        FreeLoadErrorHandle((LoadErrorHandle*)languageSupport);
    }

    /// <summary>
    /// Loads the module for this domain. The error slot first gets a generic message and the stage
    /// methods overwrite it, so a failure is reported with the text of the last stage entered. On
    /// failure the domain count is undone only if it was actually raised, then a
    /// ModuleLoadException wraps the original failure.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void LoadNativeModule(LanguageSupport* languageSupport)
    {
        // Tracks whether DomainCount was incremented, so cleanup never decrements a count this
        // call did not raise.
        bool flag = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetLoadErrorMessage((LoadErrorHandle*)languageSupport, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The increment and the flag assignment sit in the finally of an empty try inside a
            // constrained region, so a thread abort cannot land between them and leave the count
            // raised with the flag still false.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref DomainCount);
                flag = true;
            }
            // Any exception from here on finds the flag set and goes through FinalizeAfterFailure.
            InitializeLanguageSupport(languageSupport);
        }
        catch (Exception ex)
        {
            // If FinalizeAfterFailure itself fails it throws a nested load failure, and the throw
            // below is skipped.
            if (flag)
            {
                FinalizeAfterFailure(languageSupport, ex);
            }
            // The message is read at catch time, so it reflects whichever stage last called
            // SetLoadErrorMessage; the caught exception becomes the inner exception.
            ThrowModuleLoadFailureWithInner(GetLoadErrorMessage((LoadErrorHandle*)languageSupport), ex);
        }
        catch
        {
            if (flag)
            {
                FinalizeAfterFailure(languageSupport, null);
            }
            // Same path for thrown objects that are not Exceptions, with null as the inner
            // exception.
            ThrowModuleLoadFailureWithInner(GetLoadErrorMessage((LoadErrorHandle*)languageSupport), null);
        }
    }

    /// <summary>
    /// Reads the current stage message from the error slot; it is null between
    /// AllocateLoadErrorHandle and the first SetLoadErrorMessage. GCHandle.FromIntPtr throws
    /// InvalidOperationException once the slot has been zeroed.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe string GetLoadErrorMessage(LoadErrorHandle* handle)
    {
        IntPtr value = new IntPtr(*(long*)handle);
        GCHandle gCHandle = GCHandle.FromIntPtr(value);
        return (string)gCHandle.Target;
    }

    /// <summary>
    /// Replaces the slot's message without changing the handle, so later reads see only the latest
    /// stage text.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe LoadErrorHandle* SetLoadErrorMessage(LoadErrorHandle* handle, string message)
    {
        IntPtr value = new IntPtr(*(long*)handle);
        GCHandle gCHandle = GCHandle.FromIntPtr(value);
        gCHandle.Target = message;
        return handle;
    }

    /// <summary>
    /// Frees the message handle and zeroes the slot, so GetLoadErrorMessage on it afterwards
    /// throws.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeLoadErrorHandle(LoadErrorHandle* handle)
    {
        IntPtr value = new IntPtr(*(long*)handle);
        GCHandle gCHandle = GCHandle.FromIntPtr(value);
        gCHandle.Free();
        *(long*)handle = 0L;
    }

    /// <summary>
    /// Writes a null-target handle into the error slot; it must run before LoadNativeModule sets
    /// its first message.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe LoadErrorHandle* AllocateLoadErrorHandle(LoadErrorHandle* handle)
    {
        *(long*)handle = ((IntPtr)GCHandle.Alloc(null)).ToInt64();
        return handle;
    }

    /// <summary>
    /// Returns the module value as a boxed GCHandle when AppDomainHandleToken is set and null
    /// otherwise; callers must unbox it to reach the handle's target.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ValueType GetModuleValue()
    {
        if (AppDomainHandleToken != null)
        {
            IntPtr intPtr = new IntPtr(AppDomainHandleToken);
            // GCHandle is a struct, so returning it as ValueType boxes a copy of the handle, not
            // of the object it refers to.
            return GCHandle.FromIntPtr(intPtr);
        }
        return null;
    }

    /// <summary>
    /// Clears AppDomainHandleToken before StoreModuleValue runs, so GetModuleValue cannot return
    /// the old handle once this has run.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void SetModuleValue(object value)
    {
        AppDomainHandleToken = null;
        StoreModuleValue(value);
    }

    /// <summary>
    /// Reports whether a lock object exists by checking GetLockObject for null; EnterModuleLock and
    /// ExitModuleLock need one.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasModuleValue()
    {
        int result;
        if (GetLockObject() == null)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Counts one attach. On the first attach, or after the count fell to 0 and the value was
    /// cleared, a new object is stored as the module value and the count restarts from 0, so the
    /// result is 1; later calls just add 1, for example 1 to 2.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void IncrementAttachCount()
    {
        if (!HasModuleValue())
        {
            SetModuleValue(new object());
            AttachCount = 0;
        }
        AttachCount++;
    }

    /// <summary>
    /// Drops one attach; reaching exactly 0 clears the module value, so the next
    /// IncrementAttachCount creates a fresh object. Each decrement must follow an increment, since
    /// the clear happens only at exactly 0.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void DecrementAttachCount()
    {
        AttachCount--;
        if (AttachCount == 0)
        {
            ClearModuleValue();
        }
    }

    /// <summary>
    /// Takes the monitor on the lock object; it blocks while another thread holds it and is
    /// re-entrant for the owning thread. Every call must be balanced by ExitModuleLock.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnterModuleLock()
    {
        Monitor.Enter(GetLockObject());
    }

    /// <summary>
    /// Releases the monitor; Monitor.Exit throws SynchronizationLockException if the calling thread
    /// does not hold it.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ExitModuleLock()
    {
        Monitor.Exit(GetLockObject());
    }

    /// <summary>
    /// Takes the lock only when a lock object exists and returns whether it did; with no lock
    /// object it returns false without blocking.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterModuleLock()
    {
        bool result = false;
        if (HasModuleValue())
        {
            EnterModuleLock();
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Releases only when a lock object exists and returns false otherwise; the calling thread must
    /// still hold the lock, since Monitor.Exit throws if it does not.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitModuleLock()
    {
        bool result = false;
        if (HasModuleValue())
        {
            ExitModuleLock();
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Adds one attach, creating the lock object if needed, and reports whether it now exists; each
    /// call leaves an attach that ReleaseAttachCount must remove.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static bool EnsureModuleValue()
    {
        IncrementAttachCount();
        return HasModuleValue();
    }

    /// <summary>
    /// Drops one attach through DecrementAttachCount, clearing the module value when the count
    /// reaches 0.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ReleaseAttachCount()
    {
        DecrementAttachCount();
    }

    /// <summary>
    /// Sets up the module's exit list: 256 bytes of unmanaged memory, 32 entries of 8 bytes, with
    /// begin and end both set to the encoded base so the list starts empty. Returns 1 when the
    /// module value exists after attaching and 0 otherwise, leaving the list pointers untouched in
    /// that case.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe int _initatexit_m()
    {
        int result = 0;
        if (EnsureModuleValue())
        {
            // Marshal.AllocHGlobal throws OutOfMemoryException instead of returning zero when the
            // allocation fails.
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            // Only the encoded pointer is kept; the raw address from AllocHGlobal is not stored,
            // so the block must be decoded before it is written or freed.
            OnExitBegin = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            // End equal to begin means no callbacks are stored yet.
            OnExitEnd = OnExitBegin;
            // 256 bytes divided by 8 bytes per function pointer gives this capacity of 32.
            ExitListSize = 32uL;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Per-domain twin of _initatexit_m, filling the __onexit…_app_domain fields; unlike it, this
    /// returns 1 even when EnsureModuleValue fails and the list is not set up.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe int _initatexit_app_domain()
    {
        if (EnsureModuleValue())
        {
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }
        return 1;
    }

    /// <summary>
    /// Returns the handle of the module that contains ThisModule, which ResolveFunctionPointer uses
    /// to resolve method tokens.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetModuleHandle()
    {
        return typeof(ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the bits of methodToken as a metadata token, resolves it in this module to a method
    /// handle and returns that method's native entry point as a function pointer.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        // The value is narrowed to int, so only the low 32 bits serve as the token;
        // ResolveMethodHandle throws for a token that does not name a method in this module.
        return (delegate*<void*>)GetModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer().ToPointer();
    }
}
