// The functions that the decompiled module pieces call and do not hold. They are declared as the module's other
// natives are (the program's C++ code, MFC, the C runtime, and the few managed helpers that the pieces lack); their
// code is in the missing native program, so they run only there. Windows functions are imported from their system
// libraries.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// MethodImplOptions.Unmanaged means each of these methods has a native body and no managed
	/// one. PreserveSig keeps the declared return type as the real result instead of treating it as
	/// an HRESULT to turn into an exception. On the .NET Framework, SuppressUnmanagedCodeSecurity
	/// drops the per-call stack walk for unmanaged-code permission and checks only the immediate
	/// caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __std_type_info_compare(__std_type_info_data* p0, __std_type_info_data* p1);

	/// <summary>
	/// delegate*&lt;void&gt; is a managed function pointer, so the argument must be the address of
	/// a static method that takes nothing and returns void, written &amp;MethodName in unsafe code.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _atexit_m(delegate*<void> p0);

	/// <summary>
	/// It takes no arguments and returns nothing, so a call passes no details of the failing check
	/// and gives the caller nothing to test.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void _invalid_parameter_noinfo_noreturn();

	/// <summary>
	/// _time64 returns the current time as 64-bit seconds and also stores it through p0 when p0 is
	/// not null, so null may be passed when only the result is wanted. The 64-bit width avoids the
	/// overflow a signed 32-bit count reaches after 2147483647 seconds.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long _time64(long* p0);

	/// <summary>
	/// The @ prefix lets the C# keyword new serve as the method name. Its size is a uint, so one
	/// request cannot exceed 4294967295 bytes, and an unchecked cast of a larger long count wraps:
	/// (uint)4294967296 is 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* @new(uint p0);

	/// <summary>
	/// Two overloads share the name delete, and C# picks between them by argument count, so adding
	/// or dropping the uint argument in a call changes which native entry runs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* malloc(uint p0);

	/// <summary>
	/// U1 marshals the result as a single byte, the width of a C++ bool; without it a C# bool
	/// result would be read as a four-byte Win32 BOOL.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool BeamSectionXml2BeamSection(System.Xml.XmlElement p0, int p1);

	/// <summary>
	/// Three doubles go in by value in the order the native side expects, so swapping two of them
	/// in a call compiles without warning; the result uses the same one-byte marshaling as above.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool SameAs(double p0, double p1, double p2);

	/// <summary>
	/// IsSolved returns a plain four-byte int, not a marshaled bool, so C# code cannot use it
	/// directly as a condition and must compare it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern int IsSolved();

	/// <summary>
	/// The result is a raw CBridgeCompList*, the same type lfn takes as its first argument, and
	/// nothing in this declaration releases it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CBridgeCompList* ZENMETIXCompMgrRCP();

	/// <summary>
	/// icz takes an untyped pointer, so any native object's address converts to it implicitly and
	/// the compiler cannot check what kind of object is passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void icz(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void idc();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void ife();

	/// <summary>
	/// idn's argument is unsigned 32-bit, so a negative int needs an explicit cast and then arrives
	/// as a large number: (uint)-1 is 4294967295.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void idn(uint p0);

	/// <summary>
	/// GetCtrlSysData returns void*, while SetProjectData to SetFootingData take ICtrlSysData* and
	/// DeleteCtrlSysData takes CtrlSysData*. Moving the pointer between them needs explicit casts
	/// that the compiler does not check.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetCtrlSysData();

	/// <summary>
	/// SetProjectData, SetGeometryData, the four Prepare functions and SetFootingData share one
	/// signature, an ICtrlSysData* in and an int out, so a call to the wrong one still compiles.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int SetProjectData(ICtrlSysData* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int SetGeometryData(ICtrlSysData* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int PrepareLoadsData(ICtrlSysData* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int PrepareAnalysisData(ICtrlSysData* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int PrepareCapDesignData(ICtrlSysData* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int PrepareColumnDesignData(ICtrlSysData* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int SetFootingData(ICtrlSysData* p0);

	/// <summary>
	/// PushBack takes the float by pointer, so a caller passes the address of a float variable
	/// inside an unsafe block rather than a literal.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void PushBack(std.FloatVector* p0, float* p1);

	/// <summary>
	/// Reserve has four overloads, for CStringVector, DesignBarVector, FootingVector and
	/// CoordVector. C# chooses by the pointer's static type, so a pointer cast to the wrong vector
	/// type calls the wrong native function.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Reserve(std.CStringVector* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DeleteCtrlSysData(CtrlSysData* p0, uint p1);

	/// <summary>
	/// ipw through isu all take an RCPLib.CPierData* first. ipw's last argument is a 16-bit short,
	/// so an int needs an explicit narrowing cast, and 40000 would wrap to -25536.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ipw(RCPLib.CPierData* p0, CMaterial* p1, short p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void iqr(RCPLib.CPierData* p0, tag_ST_FOOTING_ITEM* p1, CPileItem* p2, CXSectionList* p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void irc(RCPLib.CPierData* p0, CRebarList* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ire(RCPLib.CPierData* p0, CRebarRow* p1, int p2, int p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void irk(RCPLib.CPierData* p0, CRebarStirrup* p1, int p2, int p3);

	/// <summary>
	/// Both bool parameters carry U1 marshaling, so each is passed as one byte, like a C++ bool,
	/// rather than as a four-byte Win32 BOOL.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void irx(RCPLib.CPierData* p0, CRebarList* p1, int p2, [MarshalAs(UnmanagedType.U1)] bool p3, [MarshalAs(UnmanagedType.U1)] bool p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void isn(RCPLib.CPierData* p0, CRebarList* p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void isq(RCPLib.CPierData* p0, CRebarList* p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void isu(RCPLib.CPierData* p0, CRebarList* p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void ivc(std.ie* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Reserve(std.DesignBarVector* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Reserve(std.FootingVector* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void TidyVector(std.CoordVector* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyFooting(FOOTING* p0, FOOTING* p1);

	/// <summary>
	/// jdv and jeb take only an RCPierDAL* and return nothing, so no outcome of a call comes back
	/// through a return value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void jdv(RCPierDAL* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void jeb(RCPierDAL* p0);

	/// <summary>
	/// CreateHeadNode returns void*, so the caller must cast the result to the node type it works
	/// with.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* CreateHeadNode(std.ma* p0, int p1, int p2);

	/// <summary>
	/// CStringToString is the only CString helper here that returns a managed string; the others
	/// return nothing or a raw char*.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe string CStringToString(ATL.CStringT* p0);

	/// <summary>
	/// SerializePoints takes an untyped pointer where SerializeInts takes an int*. The trailing
	/// ints of both are passed by value, so neither can report a count back through them.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SerializePoints(void* p0, int p1, int p2, int p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SerializeInts(void* p0, int* p1, int p2, int p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Reserve(std.CoordVector* p0, uint p1);

	/// <summary>
	/// jmk and jml each return a pointer of the same type as their first three arguments, with the
	/// tag-typed arguments passed by value after the pointers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sCivilProfNode* jmk(sCivilProfNode* p0, sCivilProfNode* p1, sCivilProfNode* p2, std.nh* p3, std._General_ptr_iterator_tag p4, std._Any_tag p5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe tagFace* jml(tagFace* p0, tagFace* p1, tagFace* p2, std.ni* p3, std._General_ptr_iterator_tag p4, std._Any_tag p5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetPatternsLib(PredefinedPatternsLibHandle* p0, JalnoVio.LibSections.PredefinedPatternsLib p1);

	/// <summary>
	/// SetInnerDALOwner and the other InnerDAL functions below all take a uint first argument;
	/// SetInnerDALOwner pairs it with a raw HWND__*.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetInnerDALOwner(uint p0, HWND__* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern int GetInnerDALState(uint p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void CloseInnerDAL(uint p0);

	/// <summary>
	/// OpenInnerDAL has overloads with two and with four strings after the uint, and C# picks
	/// between them by how many strings a call passes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void OpenInnerDAL(uint p0, string p1, string p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void OpenInnerDAL(uint p0, string p1, string p2, string p3, string p4);

	/// <summary>
	/// The Begin, Commit and Rollback transaction functions return nothing; among the InnerDAL
	/// declarations, only GetInnerDALState returns a value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void BeginInnerDALTransaction(uint p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void CommitInnerDALTransaction(uint p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void RollbackInnerDALTransaction(uint p0);

	/// <summary>
	/// AssignCString and CopyCString both take two ATL.CStringT*, so swapping the pointers, or
	/// calling one in place of the other, compiles unnoticed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void AssignCString(ATL.CStringT* p0, ATL.CStringT* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyCString(ATL.CStringT* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyCString(ATL.CStringT* p0, ATL.CStringT* p1);

	/// <summary>
	/// GetCStringChars takes ATL.CSimpleStringT*, not ATL.CStringT*, so a CStringT* must be cast.
	/// Its char* result has 16-bit elements, the width of a Windows wchar_t.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* GetCStringChars(ATL.CSimpleStringT* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void InsertBearingItem(CBearingData* p0, ST_BEARING_ITEM* p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern void ThrowBadAlloc();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern int knd(int p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyPierData(RCPLib.CPierData* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyCoord(CCoord* p0, CCoord* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyCoord(CCoord* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetStreamFlags(std.ios_base* p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void kod(std.cw* p0);

	/// <summary>
	/// These wstreambuf accessors use char*, whose elements are 2 bytes in C#. Adding 1 to a
	/// returned pointer therefore moves 2 bytes, matching one Windows wchar_t.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetWriteArea(std.wstreambuf* p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* GetWriteEnd(std.wstreambuf* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetReadArea(std.wstreambuf* p0, char* p1, char* p2, int p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void MoveReadPosition(std.wstreambuf* p0, int p1);

	/// <summary>
	/// Subtracting one char* result from another in C# gives a long count of elements, not bytes:
	/// two pointers 20 bytes apart differ by 10.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* GetReadEnd(std.wstreambuf* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* GetWritePosition(std.wstreambuf* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* GetReadPosition(std.wstreambuf* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* GetReadStart(std.wstreambuf* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void kqg(CColumnItem* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ST_BEARING_ITEM* GetBearingItem(CBearingData* p0, int p1);

	/// <summary>
	/// ConstructRebarList takes and returns a CRebarList*, so its result can go straight to
	/// AssignRebarList, GetRebarCount or RemoveRebar without a cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CRebarList* ConstructRebarList(CRebarList* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void AssignRebarList(CRebarList* p0, CRebarList* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetRebarCount(CRebarList* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void RemoveRebar(CRebarList* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void AssignLSIBase(CLSIBase* p0, CLSIBase* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CPile* GetPile(CPileItem* p0);

	/// <summary>
	/// GetColumnItem returns the CColumnItem* type that kqg takes, selected from a CColumnList by
	/// an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CColumnItem* GetColumnItem(CColumnList* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void AssignProfile(CProfile* p0, CProfile* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CopyDesignBar(tag_ST_DESIGN_BAR* p0, tag_ST_DESIGN_BAR* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyDesignBar(tag_ST_DESIGN_BAR* p0);

	/// <summary>
	/// SetXSectionMaterial and GetXSectionMaterial both work on a CXSection* and a CMaterial*;
	/// CMaterial* is also what ipw takes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SetXSectionMaterial(CXSection* p0, CMaterial* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CMaterial* GetXSectionMaterial(CXSection* p0);

	/// <summary>
	/// GetXSecVar and RemoveXSection address a CXSectionList by an int; iqr takes the same list
	/// type as its last argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CXSecVar* GetXSecVar(CXSectionList* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void RemoveXSection(CXSectionList* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyXString(CXString* p0);

	/// <summary>
	/// lcf returns an int and lcg a 32-bit float from the same RCPLib.CAbutmentData*. Widening the
	/// float to double is exact but keeps only about 7 significant digits, so 0.1f becomes
	/// 0.100000001490116.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int lcf(RCPLib.CAbutmentData* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe float lcg(RCPLib.CAbutmentData* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe float lcy(RCPLib.CCapData* p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void lfn(CBridgeCompList* p0, CComponent* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyPileAbut(tag_PILE_ABUT* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void AssignBearingItem(ST_BEARING_ITEM* p0, ST_BEARING_ITEM* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DestroyLBIntegration(CLBIntegration* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GetStrandCount(CPrestressingLib* p0);

	/// <summary>
	/// llm and ReadBeamSectionLib both take a CBeamSectionLib*; only ReadBeamSectionLib also takes
	/// an untyped pointer and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void llm(CBeamSectionLib* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int ReadBeamSectionLib(CBeamSectionLib* p0, void* p1);

	/// <summary>
	/// CreateFileW signals failure with INVALID_HANDLE_VALUE, all bits set, rather than null, so
	/// compare a result with (void*)-1 before use. lpFileName must point to a null-terminated
	/// UTF-16 string, for instance one pinned with fixed.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "CreateFileW", CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* CreateFileW(char* lpFileName, uint dwDesiredAccess, uint dwShareMode, void* lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, void* hTemplateFile);

	/// <summary>
	/// CloseHandle returns nonzero on success and zero on failure. Each handle from CreateFileW
	/// must be closed exactly once, because a closed handle value may be reused.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "CloseHandle"), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CloseHandle(void* hObject);

	/// <summary>
	/// When lpDistanceToMoveHigh is not null, SetFilePointer joins lDistanceToMove as the low 32
	/// bits with *lpDistanceToMoveHigh as the high 32 bits, and writes the new high part back
	/// there. With null, the move is a signed 32-bit distance of at most 2147483647 bytes.
	/// dwMoveMethod 0, 1 and 2 count from the start, the current position and the end. The result
	/// is the new low 32 bits, or 0xFFFFFFFF on failure.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "SetFilePointer"), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint SetFilePointer(void* hFile, int lDistanceToMove, int* lpDistanceToMoveHigh, uint dwMoveMethod);

	/// <summary>
	/// lstrcpyW copies lpString2, up to and including its null terminator, into lpString1 and
	/// returns lpString1. It takes no length, so the destination must already hold the source
	/// length plus one characters: 6 for a 5-character name.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "lstrcpyW", CharSet = CharSet.Unicode), SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* lstrcpyW(char* lpString1, char* lpString2);
}
