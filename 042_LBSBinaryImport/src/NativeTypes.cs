// The native types (the C++ standard library's, ATL's and MFC's, and the program's own) that this module uses through
// pointers. Their layout is the native program's, so they are declared empty, as plain structs; a size or fields are
// given only where the module's code steps through them or builds them.
using System.Runtime.CompilerServices;

/// <summary>
/// Gives managed code names for native types so it can declare and pass pointers to them. Each is
/// marked with NativeCppClassAttribute. Most have no fields, so a pointer to one can be stored,
/// compared and passed on, but nothing meaningful can be read through it. An empty C# struct still
/// has a size of one byte, so indexing or incrementing such a pointer moves by one byte, not by the
/// native object's size. FPOINT alone has real fields, because its eight-byte layout is what lets
/// stepping through an array of points line up with native memory.
/// </summary>
[NativeCppClass] internal struct CAbutment { }
[NativeCppClass] internal struct CBeamSectionLib { }
[NativeCppClass] internal struct CBearingData { }
[NativeCppClass] internal struct CBent { }
[NativeCppClass] internal struct CBridge { }
[NativeCppClass] internal struct CBridgeCompList { }
[NativeCppClass] internal struct CColumnItem { }
[NativeCppClass] internal struct CColumnList { }
[NativeCppClass] internal struct CComponent { }
[NativeCppClass] internal struct CCoord { }
[NativeCppClass] internal struct CDrawingSection { }
[NativeCppClass] internal struct CLBIntegration { }
[NativeCppClass] internal struct CLSIBase { }
[NativeCppClass] internal struct CMaterial { }
[NativeCppClass] internal struct COLUMN { }
[NativeCppClass] internal struct CONNITEM { }
[NativeCppClass] internal struct CONN_TYPES { }
[NativeCppClass] internal struct CObject { }
[NativeCppClass] internal struct CPile { }
[NativeCppClass] internal struct CPileItem { }
[NativeCppClass] internal struct CPredefinedPatterns { }
[NativeCppClass] internal struct CPrestressingLib { }
[NativeCppClass] internal struct CProfile { }
[NativeCppClass] internal struct CRCPierConnData { }
[NativeCppClass] internal struct CRebar { }
[NativeCppClass] internal struct CRebarList { }
[NativeCppClass] internal struct CRebarRow { }
[NativeCppClass] internal struct CRebarStirrup { }
[NativeCppClass] internal struct CRoadway { }
[NativeCppClass] internal struct CSSConnItem { }
[NativeCppClass] internal struct CSSConnectionList { }
[NativeCppClass] internal struct CSectionTemplate { }
[NativeCppClass] internal struct CStation { }
[NativeCppClass] internal struct CSuperstructure { }
[NativeCppClass] internal struct CUnits { }
[NativeCppClass] internal struct CXSecVar { }
[NativeCppClass] internal struct CXSection { }
[NativeCppClass] internal struct CXSectionList { }
[NativeCppClass] internal struct CXString { }
[NativeCppClass] internal struct CompIntegration { }
[NativeCppClass] internal struct CtrlSysData { }
[NativeCppClass] internal struct ELEM { }
[NativeCppClass] internal struct FOOTING { }
/// <summary>
/// A point of the section outlines: two floats, eight bytes.
/// </summary>
[NativeCppClass]
internal struct FPOINT
{
    /// <summary>
    /// Field order fixes the offsets. Under the default sequential layout, x is at byte 0 and y at
    /// byte 4, so swapping these two lines would swap the coordinates read from native memory.
    /// </summary>
    internal float x;
    /// <summary>
    /// Two four-byte floats make the struct eight bytes, so for an FPOINT* p, p + 3 points at byte
    /// 24, which is the fourth point.
    /// </summary>
    internal float y;
}
/// <summary>
/// HWND__ is the struct that the Windows headers put behind the window-handle type. Being empty
/// here, an HWND__* is only a value to pass on.
/// </summary>
[NativeCppClass] internal struct HWND__ { }
[NativeCppClass] internal struct ICtrlSysData { }
[NativeCppClass] internal struct LSI_DAL { }
[NativeCppClass] internal struct LSI_XML_DAL { }
[NativeCppClass] internal struct PILE { }
[NativeCppClass] internal struct RCPierDAL { }
[NativeCppClass] internal struct ST_AXLE_POSITION { }
[NativeCppClass] internal struct ST_BEARING_ITEM { }
[NativeCppClass] internal struct ST_CAP_INTEGRAL { }
[NativeCppClass] internal struct ST_CAP_ITEM { }
[NativeCppClass] internal struct ST_COL_ITEM { }
[NativeCppClass] internal struct ST_SECTION_PROP { }
[NativeCppClass] internal struct ST_SECTION_TEMPLATE { }
[NativeCppClass] internal struct ST_TRUCKLIB_ITEM_TO_MANAGED { }
/// <summary>
/// These mirror the C++ runtime's type-identity types. Like the rest they are empty, so run-time
/// type data cannot be inspected from managed code through them.
/// </summary>
[NativeCppClass] internal struct __std_type_info_data { }
/// <summary>
/// The handle-named structs are empty as well, so a pointer to one is an opaque value that managed
/// code can only keep and pass along, with nothing to dereference.
/// </summary>
[NativeCppClass] internal struct CtrlSysToRcpDataHandle { }
[NativeCppClass] internal struct RcpToCtrlSysDataHandle { }
[NativeCppClass] internal struct RcpExportToCtrlSysDataHandle { }
[NativeCppClass] internal struct CapMultiLayerReinfSteelItemHandle { }
[NativeCppClass] internal struct GeometryDataHandle { }
[NativeCppClass] internal struct DALHandle { }
[NativeCppClass] internal struct PredefinedPatternsLibHandle { }
[NativeCppClass] internal struct StringHandle { }
[NativeCppClass] internal struct StrandsPatternItemHandle { }
[NativeCppClass] internal struct sCivilAlignSeg { }
[NativeCppClass] internal struct sCivilProfNode { }
[NativeCppClass] internal struct sCivilRegion { }
/// <summary>
/// std holds no data and serves as a container, so the nested types are written as std.Name in
/// signatures, matching the C++ namespace qualification. Nested type declarations add nothing to
/// std's own layout.
/// </summary>
[NativeCppClass]
internal struct std
{
    [NativeCppClass] internal struct _Any_tag { }
    [NativeCppClass] internal struct _General_ptr_iterator_tag { }
    [NativeCppClass] internal struct ax { }
    [NativeCppClass] internal struct bb { }
    [NativeCppClass] internal struct bi { }
    [NativeCppClass] internal struct bk { }
    [NativeCppClass] internal struct ca { }
    /// <summary>
    /// These container-named types are empty like their neighbours, so the elements of a native
    /// container cannot be reached through them from managed code.
    /// </summary>
    [NativeCppClass] internal struct CStringVector { }
    [NativeCppClass] internal struct CtrlSysDataPtr { }
    [NativeCppClass] internal struct CompIntegrationPtr { }
    [NativeCppClass] internal struct LBIntegrationPtr { }
    [NativeCppClass] internal struct co { }
    [NativeCppClass] internal struct FloatVector { }
    [NativeCppClass] internal struct cq { }
    [NativeCppClass] internal struct wstreambuf { }
    [NativeCppClass] internal struct cw { }
    [NativeCppClass] internal struct cy { }
    [NativeCppClass] internal struct PierDataPtr { }
    [NativeCppClass] internal struct db { }
    [NativeCppClass] internal struct hg { }
    [NativeCppClass] internal struct hh { }
    [NativeCppClass] internal struct hj { }
    [NativeCppClass] internal struct hu { }
    [NativeCppClass] internal struct hv { }
    [NativeCppClass] internal struct hx { }
    [NativeCppClass] internal struct ia { }
    [NativeCppClass] internal struct ib { }
    [NativeCppClass] internal struct ic { }
    [NativeCppClass] internal struct ie { }
    [NativeCppClass] internal struct ig { }
    [NativeCppClass] internal struct ih { }
    [NativeCppClass] internal struct ConnItemVector { }
    [NativeCppClass] internal struct ij { }
    [NativeCppClass] internal struct ik { }
    [NativeCppClass] internal struct DesignBarVector { }
    [NativeCppClass] internal struct im { }
    [NativeCppClass] internal struct io { }
    [NativeCppClass] internal struct ios_base { }
    [NativeCppClass] internal struct ip { }
    [NativeCppClass] internal struct FootingVector { }
    [NativeCppClass] internal struct CoordVector { }
    [NativeCppClass] internal struct wstringbuf { }
    [NativeCppClass] internal struct jd { }
    [NativeCppClass] internal struct je { }
    [NativeCppClass] internal struct jf { }
    [NativeCppClass] internal struct jg { }
    [NativeCppClass] internal struct jh { }
    [NativeCppClass] internal struct ji { }
    [NativeCppClass] internal struct jj { }
    [NativeCppClass] internal struct jy { }
    [NativeCppClass] internal struct lj { }
    [NativeCppClass] internal struct lm { }
    [NativeCppClass] internal struct ln { }
    [NativeCppClass] internal struct lt { }
    [NativeCppClass] internal struct lv { }
    [NativeCppClass] internal struct PileAbutVector { }
    [NativeCppClass] internal struct ly { }
    [NativeCppClass] internal struct ma { }
    [NativeCppClass] internal struct nc { }
    [NativeCppClass] internal struct nd { }
    [NativeCppClass] internal struct ne { }
    [NativeCppClass] internal struct nf { }
    [NativeCppClass] internal struct nh { }
    [NativeCppClass] internal struct ni { }
}
[NativeCppClass] internal struct tagFace { }
[NativeCppClass] internal struct tagPARAB { }
[NativeCppClass] internal struct tagProfNode { }
[NativeCppClass] internal struct tagST_F_POLYGON { }
[NativeCppClass] internal struct tagXPlane { }
[NativeCppClass] internal struct tag_PILE_ABUT { }
[NativeCppClass] internal struct tag_ST_COLUMN_BAR { }
[NativeCppClass] internal struct tag_ST_COLUMN_TIE { }
[NativeCppClass] internal struct tag_ST_DESIGN_BAR { }
[NativeCppClass] internal struct tag_ST_FOOTING_ITEM { }
[NativeCppClass] internal struct tag_ST_STR_CONFIG { }
[NativeCppClass] internal struct type_info { }

namespace ATL
{
    /// <summary>
    /// Both are declared without type parameters, so one C# type stands for every instantiation of
    /// the native template, and the compiler does not tell pointers to different instantiations
    /// apart.
    /// </summary>
    [NativeCppClass] internal struct CStringT { }
    [NativeCppClass] internal struct CSimpleStringT { }
}

namespace Leica.Ground
{
    /// <summary>
    /// Declared inside its namespace so the type's full name carries that qualification.
    /// </summary>
    [NativeCppClass] internal struct CGround { }
}

namespace RCPLib
{
    /// <summary>
    /// These four are likewise empty and namespace-qualified, so they are distinct types from any
    /// global struct with the same short name.
    /// </summary>
    [NativeCppClass] internal struct CAbutmentData { }
    [NativeCppClass] internal struct CCapData { }
    [NativeCppClass] internal struct CColumnData { }
    [NativeCppClass] internal struct CPierData { }
}
