// The functions and the one flag that the decompiled module uses and does not hold. The native ones (the program's
// C++ code, MFC, ATL, the C runtime) are declared as native functions of the module, as its siblings in the other
// module pieces are; their code is in the missing native program, so they run only there. Windows functions are
// imported from their system libraries.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Set by ResetAndMarkHya once its reset has run.
	/// </summary>
	internal static bool hya;

	/// <summary>
	/// Placement delete: the storage belongs to the caller, so nothing is freed.
	/// </summary>
	internal static unsafe void delete(void* pointer, void* place)
	{
	}

	/// <summary>
	/// Sized form of delete: the ulong is the byte size of the block, which is pointer-sized on a
	/// 64-bit build.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0, ulong p1);

	/// <summary>
	/// memmove from the C runtime copies p2 bytes from p1 to p0 and handles overlapping ranges. It
	/// returns p0.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

	/// <summary>
	/// Both pointers are untyped, so the caller must pass storage of the C++ exception-pointer
	/// layout. The matching destroy below releases what a copy holds.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrDestroy(void* p0);

	/// <summary>
	/// The argument is an unmanaged function pointer to a method with no parameters and no result.
	/// The function is registered to run at exit, so it must stay valid until then.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _atexit_m(delegate*<void> p0);

	/// <summary>
	/// The MFC AfxThrow functions throw a C++ exception and do not return, so no code after a call
	/// runs. The long carries a pointer-sized value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowArchiveException(int p0, long p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowInvalidArgException();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowMemoryException();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowOleException(int p0);

	/// <summary>
	/// The bool is marshalled as one byte, matching a C++ bool, and the two ulongs are size-sized
	/// counts.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* AllocateElements(ulong p0, ulong p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyPersistor(LSIBase_Persistor* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyLaneLoadDetails(LaneLoadDetails* p0, LaneLoadDetails* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyNativeBlock17(NativeBlock17* p0, NativeBlock17* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyVehicleLaneDetails(VehicleLaneDetails* p0, VehicleLaneDetails* p1);

	/// <summary>
	/// The last two arguments are standard-library tag structs passed by value. They exist only to
	/// pick an overload and carry no data.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PatchUDLprop* CopyPatchUdlRangeUnchecked(PatchUDLprop* p0, PatchUDLprop* p1, PatchUDLprop* p2, PatchUdlAllocatorWrapper* p3, _General_ptr_iterator_tag p4, _Any_tag p5);

	/// <summary>
	/// The two iterators mark a range by value. The third and fourth arguments are the destination
	/// and an allocator wrapper, and the result is a pointer of the destination's type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe AxleDetail* CopyAxleRangeFromIterators(AxleIterator p0, AxleIterator p1, AxleDetail* p2, AxleAllocatorWrapper* p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyAxleDetail(AxleDetail* p0, AxleDetail* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyCourbonBeamResult(CourbonBeamResult* p0, CourbonBeamResult* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Wheel* CopyWheelRangeFromIterators(WheelIterator p0, WheelIterator p1, Wheel* p2, WheelAllocatorWrapper* p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe au* CopyAuRangeFromIterators(ip p0, ip p1, au* p2, ca* p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Wheel* CopyWheelRangeUnchecked(Wheel* p0, Wheel* p1, Wheel* p2, WheelAllocatorWrapper* p3, _General_ptr_iterator_tag p4, _Any_tag p5);

	/// <summary>
	/// The read takes an int pointer and the write takes an int by value, so a read result comes
	/// back through p1.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CArchive* ReadArchiveLong(CArchive* p0, int* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CArchive* WriteArchiveLong(CArchive* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CopyMemoryWithLimit(void* p0, ulong p1, void* p2, ulong p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyDal(LSI_DAL* p0);

	/// <summary>
	/// The result comes back as a single byte, as a C++ bool does. The second argument is a managed
	/// interface, not a native pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool MatchRebar(CRebar* p0, JalnoVio.DAL.IReinforcement p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyLandXmlDal(LSI_LandXML_DAL* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyXmlDal(LSI_XML_DAL* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void ExitCleanup();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void mnu();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void AdoptErrorInfoContainer(ErrorInfoRefCountPtr* p0, long p1);

	/// <summary>
	/// These four accessors read through the same CWebRebarGroup pointer, which must stay valid for
	/// each call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetRebarType(CWebRebarGroup* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe double GetSpacing(CWebRebarGroup* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe double GetTopCover(CWebRebarGroup* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe double GetEndCover(CWebRebarGroup* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint ReadArchive(CArchive* p0, void* p1, uint p2);

	/// <summary>
	/// Both sizes are long, pointer-sized like the MFC array sizes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetObArraySize(CObArray* p0, long p1, long p2);

	/// <summary>
	/// A critical section set up through this call is released through DeleteCriticalSection below.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int InitializeCriticalSectionNative(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

	/// <summary>
	/// Reads the calling thread's last Win32 error code. Any native call in between may overwrite
	/// it, so it must come right after the call that failed.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "GetLastError"), SuppressUnmanagedCodeSecurity]
	internal static extern uint GetLastError();

	/// <summary>
	/// The section must not be owned or in use when deleted, and must be set up again before any
	/// further use.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DeleteCriticalSection"), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);

	/// <summary>
	/// The long is the address of an array of nNumberOfArguments pointer-sized values. Zero
	/// arguments need no array.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "RaiseException"), SuppressUnmanagedCodeSecurity]
	internal static extern void RaiseException(uint dwExceptionCode, uint dwExceptionFlags, uint nNumberOfArguments, long lpArguments);

	/// <summary>
	/// Allocates a BSTR holding len bytes copied from psz. The result must be freed with
	/// SysFreeString.
	/// </summary>
	[DllImport("OLEAUT32.dll", EntryPoint = "SysAllocStringByteLen"), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* SysAllocStringByteLen(sbyte* psz, uint len);

	/// <summary>
	/// Returns the byte length without the terminator, and 0 for a null BSTR.
	/// </summary>
	[DllImport("OLEAUT32.dll", EntryPoint = "SysStringByteLen"), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint SysStringByteLen(char* bstr);

	/// <summary>
	/// VariantCopy clears the destination first, so pvargDest must already hold a valid or
	/// initialized VARIANT. The int is an HRESULT, where a negative value means failure.
	/// </summary>
	[DllImport("OLEAUT32.dll", EntryPoint = "VariantCopy"), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VariantCopy(tagVARIANT* pvargDest, tagVARIANT* pvargSrc);
}
