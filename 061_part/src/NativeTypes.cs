// The native types (the C++ standard library's, ATL's and MFC's, and the program's own) that this module uses through
// pointers. Their layout is the native program's, so they are declared empty, as plain structs; a size or fields are
// given only where the module's code steps through them or builds them.
using System.Runtime.CompilerServices;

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
[NativeCppClass] internal struct NativeBlock07 { }
[NativeCppClass] internal struct NativeBlock17 { }
[NativeCppClass] internal struct NativeBlock22 { }
[NativeCppClass] internal struct NativeBlock24 { }
[NativeCppClass] internal struct PatchUDLprop { }
[NativeCppClass] internal struct ValueBlock020 { }
[NativeCppClass] internal struct ValueBlock021 { }
[NativeCppClass] internal struct VehicleLaneDetails { }
[NativeCppClass] internal struct Wheel { }
[NativeCppClass] internal struct _Any_tag { }
[NativeCppClass] internal struct _Container_base0 { }
[NativeCppClass] internal struct _Container_base12 { }
[NativeCppClass] internal struct _General_ptr_iterator_tag { }
[NativeCppClass] internal struct _Iterator_base0 { }
[NativeCppClass] internal struct _Iterator_base12 { }
[NativeCppClass] internal struct _Nil { }
[NativeCppClass] internal struct _RTL_CRITICAL_SECTION { }
[NativeCppClass] internal struct _Really_trivial_ptr_iterator_tag { }
[NativeCppClass] internal struct _Trivially_copyable_ptr_iterator_tag { }
[NativeCppClass] internal struct aal { }
[NativeCppClass] internal struct aan { }
[NativeCppClass] internal struct acy { }
[NativeCppClass] internal struct adb { }
[NativeCppClass] internal struct adf { }
[NativeCppClass] internal struct adi { }
[NativeCppClass] internal struct adl { }
[NativeCppClass] internal struct adp { }
[NativeCppClass] internal struct adq { }
[NativeCppClass] internal struct afy { }
[NativeCppClass] internal struct ago { }
[NativeCppClass] internal struct aha { }
[NativeCppClass] internal struct ahi { }
[NativeCppClass] internal struct ahm { }
[NativeCppClass] internal struct ahs { }
[NativeCppClass] internal struct amg { }
[NativeCppClass] internal struct ams { }
[NativeCppClass] internal struct apl { }
[NativeCppClass]
internal struct apu
{
    [NativeCppClass] internal struct _Bxty { }
}
[NativeCppClass] internal struct apy { }
[NativeCppClass] internal struct au { }
[NativeCppClass] internal struct ca { }
[NativeCppClass] internal struct dh { }
[NativeCppClass] internal struct error_info_container { }
[NativeCppClass] internal struct exception_ptr { }
[NativeCppClass] internal struct ip { }
[NativeCppClass] internal struct ot { }
[NativeCppClass] internal struct ou { }
[NativeCppClass] internal struct ov { }
[NativeCppClass] internal struct ow { }
[NativeCppClass] internal struct ox { }
[NativeCppClass] internal struct oy { }
[NativeCppClass] internal struct pe { }
[NativeCppClass] internal struct tagVARIANT { }
[NativeCppClass] internal struct yo { }
[NativeCppClass] internal struct yr { }
[NativeCppClass] internal struct yt { }
[NativeCppClass] internal struct yv { }
[NativeCppClass] internal struct yx { }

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
