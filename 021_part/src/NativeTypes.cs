// The native types (the C++ standard library's, ATL's and MFC's, and the program's own) that this module uses through
// pointers. Their layout is the native program's, so they are declared empty, as plain structs; a size or fields are
// given only where the module's code steps through them or builds them.
using System.Runtime.CompilerServices;

/// <summary>
/// NativeCppClassAttribute marks each struct as an unmanaged C++ type; with no fields a C# struct
/// has size 1, so code here uses them only through pointers, and a value copy would hold one
/// meaningless byte.
/// </summary>
[NativeCppClass] internal struct CellFiveHandle { }
[NativeCppClass] internal struct CellFourHandle { }
[NativeCppClass] internal struct CellHandle { }
[NativeCppClass] internal struct CellThreeHandle { }
[NativeCppClass] internal struct CellTwoHandle { }
[NativeCppClass] internal struct CtrlSysToRcpHandle { }
[NativeCppClass] internal struct DetailedXtraReportsHandle { }
[NativeCppClass] internal struct DetailedXtraReportsIRCHandle { }
[NativeCppClass] internal struct ForceHandle { }
/// <summary>
/// HICON__ and HINSTANCE__ are the structs that the Win32 HICON and HINSTANCE handle types point
/// to.
/// </summary>
[NativeCppClass] internal struct HICON__ { }
[NativeCppClass] internal struct HINSTANCE__ { }
/// <summary>
/// InitializeLanguageSupport in Module1 takes a pointer to this type.
/// </summary>
[NativeCppClass] internal struct LanguageSupport { }
[NativeCppClass] internal struct LengthHandle { }
[NativeCppClass] internal struct LoadErrorHandle { }
[NativeCppClass] internal struct WebUpdateControlHandle { }
[NativeCppClass] internal struct PostRawDllMain { }
[NativeCppClass] internal struct PredefinedPatternsLibHandle { }
[NativeCppClass] internal struct ProgramDetailsHandle { }
[NativeCppClass] internal struct ProjectFooterInfoHandle { }
[NativeCppClass] internal struct ProjectInfoHandle { }
[NativeCppClass] internal struct RMViewerFormHandle { }
[NativeCppClass] internal struct RSSReaderStartHandle { }
[NativeCppClass] internal struct RcpExportHandle { }
[NativeCppClass] internal struct RcpToCtrlSysHandle { }
[NativeCppClass] internal struct ReportBodyHandle { }
[NativeCppClass] internal struct ReportEmptyLinesHandle { }
[NativeCppClass] internal struct ReportFontHandle { }
[NativeCppClass] internal struct ReportHandle { }
[NativeCppClass] internal struct ReportImageHandle { }
[NativeCppClass] internal struct ReportLinesHandle { }
[NativeCppClass] internal struct RowHandle { }
[NativeCppClass] internal struct SectionBodyHandle { }
[NativeCppClass] internal struct SectionDescriptionHandle { }
[NativeCppClass] internal struct SectionHandle { }
[NativeCppClass] internal struct TableBodyHandle { }
[NativeCppClass] internal struct TableHandle { }
[NativeCppClass] internal struct TableHeaderColumnHandle { }
[NativeCppClass] internal struct TableHeaderHandle { }
[NativeCppClass] internal struct TranslateUtilityHandle { }
/// <summary>
/// _EXCEPTION_POINTERS and _RTL_CRITICAL_SECTION are Win32 structures; __std_exception_data,
/// _s__ThrowInfo and type_info come from the MSVC C++ runtime's exception and run-time type
/// information support.
/// </summary>
[NativeCppClass] internal struct _EXCEPTION_POINTERS { }
[NativeCppClass] internal struct _RTL_CRITICAL_SECTION { }
[NativeCppClass] internal struct __std_exception_data { }
[NativeCppClass] internal struct _s__ThrowInfo { }
[NativeCppClass] internal struct type_info { }

namespace ATL
{
    /// <summary>
    /// Each ATL template appears once, without template arguments, so every specialization the
    /// native code uses maps to the same empty type.
    /// </summary>
    [NativeCppClass] internal struct CStringT { }
    [NativeCppClass] internal struct CSimpleStringT { }
    [NativeCppClass] internal struct CAtlComModule { }
    [NativeCppClass] internal struct IAtlStringMgr { }
}

namespace ConspanFormsWrapper
{
    /// <summary>
    /// Interface types from the native wrapper namespaces get the same empty form as the handle
    /// types above; only their addresses are passed around.
    /// </summary>
    [NativeCppClass] internal struct IPredefinedPatternsLib { }
}

namespace ControlSystemDataWrapper
{
    [NativeCppClass] internal struct ICtrlSysToRcpData { }
    [NativeCppClass] internal struct IRcpExportToCtrlSysData { }
    [NativeCppClass] internal struct IRcpToCtrlSysData { }
}

namespace EngrUnitsWrapper
{
    [NativeCppClass] internal struct IForce { }
    [NativeCppClass] internal struct ILength { }
}

namespace NativeInterop
{
    /// <summary>
    /// Module1.DestroyStdBlock takes a NativeRecord24Part87 pointer; NativeRecord8Part17 follows
    /// the same empty-struct pattern.
    /// </summary>
    [NativeCppClass] internal struct NativeRecord24Part87 { }
    [NativeCppClass] internal struct NativeRecord8Part17 { }
    /// <summary>
    /// _Ref_count_base is the MSVC standard library's base for the shared_ptr and weak_ptr
    /// reference-count control block.
    /// </summary>
    [NativeCppClass] internal struct _Ref_count_base { }
}

namespace RCPierDevExpressReportsIRCWrapper
{
    [NativeCppClass] internal struct IDetailedXtraReportsIRC { }
}

namespace RCPierDevExpressReportsWrapper
{
    [NativeCppClass] internal struct IDetailedXtraReports { }
}

namespace RSSFeedReaderWrapper
{
    [NativeCppClass] internal struct IRSSReaderStart { }
}

namespace ReportModuleWrapper
{
    [NativeCppClass] internal struct ICell { }
    [NativeCppClass] internal struct ICellFive { }
    [NativeCppClass] internal struct ICellFour { }
    [NativeCppClass] internal struct ICellThree { }
    [NativeCppClass] internal struct ICellTwo { }
    [NativeCppClass] internal struct IProgramDetails { }
    [NativeCppClass] internal struct IProjectFooterInfo { }
    [NativeCppClass] internal struct IProjectInfo { }
    [NativeCppClass] internal struct IReport { }
    [NativeCppClass] internal struct IReportBody { }
    [NativeCppClass] internal struct IReportEmptyLines { }
    [NativeCppClass] internal struct IReportFont { }
    [NativeCppClass] internal struct IReportImage { }
    [NativeCppClass] internal struct IReportLines { }
    [NativeCppClass] internal struct IRow { }
    [NativeCppClass] internal struct ISection { }
    [NativeCppClass] internal struct ISectionBody { }
    [NativeCppClass] internal struct ISectionDescription { }
    [NativeCppClass] internal struct ITable { }
    [NativeCppClass] internal struct ITableBody { }
    [NativeCppClass] internal struct ITableHeader { }
    [NativeCppClass] internal struct ITableHeaderColumn { }
    [NativeCppClass] internal struct ITranslateUtility { }
}

namespace ReportViewerWrapper
{
    [NativeCppClass] internal struct IRMViewerForm { }
}

namespace UpdateWebCheckWrapper
{
    [NativeCppClass] internal struct IWebUpdateControl { }
}
