// The native types (the C++ standard library's, ATL's and MFC's, and the program's own) that this module uses through
// pointers. Their layout is the native program's, so they are declared empty, as plain structs; a size or fields are
// given only where the module's code steps through them or builds them.
using System.Runtime.CompilerServices;

/// <summary>
/// Every struct here has no fields, so C# gives each a size of one byte. Code may hold and pass
/// pointers to them, but must never allocate one, copy one by value or step a pointer by its
/// sizeof. The real object is larger and is laid out by the native code.
/// </summary>
[NativeCppClass] internal struct AxleDetail { }
[NativeCppClass] internal struct CArchive { }
[NativeCppClass] internal struct CAtlReleaseManagedClassFactories { }
[NativeCppClass] internal struct CAtlStringMgr { }
[NativeCppClass] internal struct CComBSTR { }
[NativeCppClass] internal struct CComCriticalSection { }
[NativeCppClass] internal struct CComVariant { }
[NativeCppClass] internal struct CDumpContext { }
[NativeCppClass] internal struct CFileTimeSpan { }
[NativeCppClass] internal struct CHandle { }
[NativeCppClass] internal struct CNilStringData { }
[NativeCppClass] internal struct CObArray { }
[NativeCppClass] internal struct CObject { }
[NativeCppClass] internal struct CRebar { }
[NativeCppClass] internal struct CWebRebarGroup { }
[NativeCppClass] internal struct CourbonBeamResult { }
[NativeCppClass] internal struct CourbonTrucksMoment { }
/// <summary>
/// HWND__ is the Windows structure behind a window handle; only its address means anything here.
/// </summary>
[NativeCppClass] internal struct HWND__ { }
[NativeCppClass] internal struct IAtlStringMgr { }
[NativeCppClass] internal struct ILSIBase_Persistor { }
[NativeCppClass] internal struct ILSI_DAL { }
[NativeCppClass] internal struct LSIBase_Persistor { }
[NativeCppClass] internal struct LSI_DAL { }
[NativeCppClass] internal struct LSI_LandXML_DAL { }
[NativeCppClass] internal struct LSI_XML_DAL { }
[NativeCppClass] internal struct LaneLoadDetails { }
[NativeCppClass] internal struct NativeBlock06 { }
[NativeCppClass] internal struct AxleVector { }
[NativeCppClass] internal struct NativeBlock17 { }
[NativeCppClass] internal struct WheelVector { }
[NativeCppClass] internal struct FloatVector { }
[NativeCppClass] internal struct PatchUDLprop { }
[NativeCppClass] internal struct ValueBlock020 { }
[NativeCppClass] internal struct FloatVectorPair { }
[NativeCppClass] internal struct VehicleLaneDetails { }
[NativeCppClass] internal struct Wheel { }
/// <summary>
/// The tag and base types from here through the iterator-base and pointer-iterator tags carry no
/// data in this declaration; they exist so that native signatures naming them can be written.
/// </summary>
[NativeCppClass] internal struct _Any_tag { }
[NativeCppClass] internal struct _Container_base0 { }
[NativeCppClass] internal struct _Container_base12 { }
[NativeCppClass] internal struct _General_ptr_iterator_tag { }
[NativeCppClass] internal struct _Iterator_base0 { }
[NativeCppClass] internal struct _Iterator_base12 { }
[NativeCppClass] internal struct _Nil { }
/// <summary>
/// _RTL_CRITICAL_SECTION is the Windows critical section record. Being declared empty, it can only
/// be created and used by native code and reached through a pointer.
/// </summary>
[NativeCppClass] internal struct _RTL_CRITICAL_SECTION { }
[NativeCppClass] internal struct _Really_trivial_ptr_iterator_tag { }
[NativeCppClass] internal struct _Trivially_copyable_ptr_iterator_tag { }
[NativeCppClass] internal struct FloatAllocatorWrapper { }
[NativeCppClass] internal struct FloatVectorBase { }
[NativeCppClass] internal struct LaneLoadAllocator { }
[NativeCppClass] internal struct adb { }
[NativeCppClass] internal struct VehicleLaneAllocator { }
[NativeCppClass] internal struct AxleAllocator { }
[NativeCppClass] internal struct WheelAllocator { }
[NativeCppClass] internal struct FloatVectorValues { }
[NativeCppClass] internal struct FloatAllocator { }
[NativeCppClass] internal struct NativeBlock17AllocatorWrapper { }
[NativeCppClass] internal struct NativeBlock17Allocator { }
[NativeCppClass] internal struct aha { }
[NativeCppClass] internal struct ahi { }
[NativeCppClass] internal struct BeamResultAllocatorWrapper { }
[NativeCppClass] internal struct BeamResultAllocator { }
[NativeCppClass] internal struct amg { }
[NativeCppClass] internal struct ErrorInfoRefCountPtr { }
[NativeCppClass] internal struct StringStorage { }
/// <summary>
/// StringValue declares _Bxty inside itself, so the nested name is written StringValue._Bxty
/// wherever it is used; like its outer type it has no fields.
/// </summary>
[NativeCppClass]
internal struct StringValue
{
    [NativeCppClass] internal struct _Bxty { }
}
[NativeCppClass] internal struct StringAllocatorWrapper { }
[NativeCppClass] internal struct au { }
[NativeCppClass] internal struct ca { }
[NativeCppClass] internal struct dh { }
[NativeCppClass] internal struct error_info_container { }
[NativeCppClass] internal struct exception_ptr { }
[NativeCppClass] internal struct ip { }
/// <summary>
/// The iterator types are empty as well, so an iterator can only be handled by address; moving or
/// reading through one is left to native code.
/// </summary>
[NativeCppClass] internal struct PatchUdlIterator { }
[NativeCppClass] internal struct VehicleLaneIterator { }
[NativeCppClass] internal struct TrucksMomentIterator { }
[NativeCppClass] internal struct AxleIterator { }
[NativeCppClass] internal struct WheelIterator { }
[NativeCppClass] internal struct FloatIterator { }
[NativeCppClass] internal struct DalObject { }
/// <summary>
/// tagVARIANT is the COM VARIANT structure; as with the others, managed code sees only pointers to
/// it.
/// </summary>
[NativeCppClass] internal struct tagVARIANT { }
[NativeCppClass] internal struct LaneLoadAllocatorWrapper { }
[NativeCppClass] internal struct PatchUdlAllocatorWrapper { }
[NativeCppClass] internal struct VehicleLaneAllocatorWrapper { }
[NativeCppClass] internal struct AxleAllocatorWrapper { }
[NativeCppClass] internal struct WheelAllocatorWrapper { }

namespace ATL
{
}

namespace NativeStandard
{
}

namespace boost
{
}

namespace boost.exception_detail
{
}
