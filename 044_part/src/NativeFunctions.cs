// The functions that the decompiled module calls and does not hold. The native ones (the program's C++ code, MFC,
// the C runtime) are declared as the module's other natives are; their code is in the missing native program, so
// they run only there. Windows functions are imported from their system libraries.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Each extern marked MethodImplOptions.Unmanaged has no managed body and no DllImport, so it
	/// binds to a native implementation. PreserveSig keeps the signature exactly as written, with
	/// no HRESULT-to-exception translation. This first one takes a delegate*&lt;void*, void&gt;
	/// function pointer and the pointer argument to go with it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, void* p1);

	/// <summary>
	/// _time64 returns the current time as a 64-bit count of seconds, and also stores it through p0
	/// when p0 is not null.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long _time64(long* p0);

	/// <summary>
	/// The @ prefix lets the C# keyword new serve as the method name. Sizes are uint, so one
	/// request can be at most 4,294,967,295 bytes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* @new(uint p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0, uint p1);

	/// <summary>
	/// malloc returns null when it cannot allocate, so check each result before writing through it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* malloc(uint p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* AfxFindResourceHandle(ushort p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void DeallocateArray(int p0, uint p1, uint p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void FreeMemory(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SwapStrings(ATL.CStringT* p0, ATL.CStringT* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SerializePoints(void* p0, int p1, int p2, int p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SerializeInts(void* p0, int* p1, int p2, int p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CPredefinedPatterns* ConstructPredefinedPatterns(CPredefinedPatterns* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void csk(std.bf* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AFX_MSGMAP* GetThisMessageMap();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void AssignString(ATL.CStringT* p0, ATL.CStringT* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* GetString(ATL.CSimpleStringT* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CompareString(ATL.CStringT* p0, char* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyCoord(CCoord* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyLBIntegration(CLBIntegration* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetPrestressingItemCount(CPrestressingLib* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void AssignLSIBase(CLSIBase* p0, CLSIBase* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyObArray(CObArray* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CMatSteel* ConstructMatSteel(CMatSteel* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int AttachGdiObject(CGdiObject* p0, void* p1);

	/// <summary>
	/// The native result is a one-byte bool. MarshalAs U1 reads zero as false and any other byte as
	/// true, where the default four-byte bool would read three more bytes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool SameAs(double p0, double p1, double p2);

	/// <summary>
	/// CharSet.Unicode matches the W entry point, so lpFileName must point to a null-terminated
	/// UTF-16 path. Security attributes and template file are plain ints, passed as 0 for none.
	/// Failure returns INVALID_HANDLE_VALUE, with all bits set, not null.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "CreateFileW", CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* CreateFileW(char* lpFileName, uint dwDesiredAccess, uint dwShareMode, int lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, int hTemplateFile);

	/// <summary>
	/// Returns nonzero on success and zero on failure.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "CloseHandle"), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CloseHandle(void* hObject);

	/// <summary>
	/// The high-order distance is an int rather than a pointer, so it is passed as 0 and a move is
	/// limited to the signed 32-bit lDistanceToMove. dwMoveMethod 0, 1 and 2 count from the start,
	/// the current position and the end. Failure returns 0xFFFFFFFF.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "SetFilePointer"), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint SetFilePointer(void* hFile, int lDistanceToMove, int lpDistanceToMoveHigh, uint dwMoveMethod);

	/// <summary>
	/// A ushort name selects the bitmap by integer resource ID in place of a string. The result is
	/// null when hInstance has no such bitmap.
	/// </summary>
	[DllImport("USER32.dll", EntryPoint = "LoadBitmapW"), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* LoadBitmapW(void* hInstance, ushort lpBitmapName);

	/// <summary>
	/// Frees the GCHandle held in the slot and zeroes it, as FreeStrandsPatternItemHandle does for its handle type.
	/// </summary>
	[SecurityCritical]
	internal static unsafe void FreePatternsLibHandle(PatternsLibHandle* i)
	{
		// The slot stores the handle as a 32-bit int, and widening it to IntPtr rebuilds the
		// GCHandle. A slot that is already zero makes this conversion throw
		// InvalidOperationException, so call this once per allocated handle.
		GCHandle handle = (GCHandle)(IntPtr)(*(int*)i);
		// Free releases the object to the garbage collector. The slot is zeroed afterwards so it
		// no longer holds the number of a freed handle.
		handle.Free();
		*(int*)i = 0;
	}
}
