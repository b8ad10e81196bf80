// The native types (the C++ standard library's, ATL's and MFC's, and the program's own) that this module uses through
// pointers. Their layout is the native program's, so they are declared empty, as plain structs; a size or fields are
// given only where the module's code steps through them or builds them.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass] internal struct AFX_MSGMAP { }
[NativeCppClass] internal struct CBitmap { }
[NativeCppClass] internal struct CCompLoadList { }
[NativeCppClass] internal struct CCoord { }
[NativeCppClass] internal struct CFETrapLoad { }
[NativeCppClass] internal struct CFElemPtLoad { }
[NativeCppClass] internal struct CFElementLoad { }
[NativeCppClass] internal struct CGdiObject { }
[NativeCppClass] internal struct CLBIntegration { }
[NativeCppClass] internal struct CLLDistItem { }
[NativeCppClass] internal struct CLSIBase { }
[NativeCppClass] internal struct CMatConc_td { }
[NativeCppClass] internal struct CMatConcrete { }
[NativeCppClass] internal struct CMatSteel { }
[NativeCppClass] internal struct CMaterial { }
[NativeCppClass] internal struct CObArray { }
[NativeCppClass] internal struct CObject { }
[NativeCppClass] internal struct CPermLoad { }
[NativeCppClass] internal struct CPredefinedPatterns { }
[NativeCppClass] internal struct CPrestressingLib { }
[NativeCppClass] internal struct CRebar { }
[NativeCppClass] internal struct CSpecLoadComb { }
[NativeCppClass] internal struct CSuperstructure { }
[NativeCppClass] internal struct CompIntegration { }
/// <summary>
/// A point of the section outlines: two floats, eight bytes.
/// </summary>
[NativeCppClass]
internal struct FPOINT
{
    internal float x;
    internal float y;
}
[NativeCppClass] internal struct ILSIBase_Persistor { }
[NativeCppClass] internal struct LSIBase_Persistor { }
[NativeCppClass] internal struct SPriceUnit { }
[NativeCppClass] internal struct ST_BEAM_SECTION { }
[NativeCppClass] internal struct ek { }
[NativeCppClass] internal struct PatternsLibHandle { }
[NativeCppClass] internal struct StrandsPatternItemHandle { }
[NativeCppClass] internal struct iw { }
[NativeCppClass] internal struct DALHandle { }
[NativeCppClass] internal struct tagPARAB { }
[NativeCppClass] internal struct tagProfNode { }
[NativeCppClass] internal struct tagST_F_POLYGON { }
[NativeCppClass] internal struct tagST_PRESTRESSING_ITEM { }

namespace ATL
{
    /// <summary>
    /// A string of the 32-bit module: one pointer. The sorting code steps through arrays of them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    internal struct CStringT
    {
    }
    [NativeCppClass] internal struct CSimpleStringT { }
}

namespace UtilLib
{
    [NativeCppClass] internal struct CBeamSectionDlg { }
}

namespace std
{
    [NativeCppClass] internal struct az { }
    [NativeCppClass] internal struct bf { }
    [NativeCppClass] internal struct fq { }
    [NativeCppClass] internal struct StringLess { }
    [NativeCppClass] internal struct CompIntegrationPtr { }
    [NativeCppClass] internal struct LBIntegrationPtr { }
    [NativeCppClass] internal struct StringRange { }
    [NativeCppClass] internal struct ji { }
    [NativeCppClass] internal struct jj { }
    [NativeCppClass] internal struct jk { }
    [NativeCppClass] internal struct jl { }
    [NativeCppClass] internal struct jm { }
    [NativeCppClass] internal struct jn { }
    [NativeCppClass] internal struct jo { }
    [NativeCppClass] internal struct jp { }
}
