/*
 * Connects managed wrapper classes to a native model-file library and holds the module's unmanaged
 * bookkeeping. Managed objects such as notify handlers, streams and messages are kept inside
 * native structures as integer GCHandle values, which paired construct, get, assign and free
 * methods allocate, read and release. Point, triangle and block arrays are growable buffers in
 * Win32 global memory that share one field layout: a locked data pointer at byte 0, the last index
 * at 4 (-1 when empty), the capacity at 8, a growth step at 12, and a memory handle further on (16
 * in block arrays and allocation lists, 36 in point and triangle arrays). Native change events for
 * strings and models are looked up as managed wrappers and forwarded to those wrappers and then to
 * the static File class. The rest converts four-character base-36 labels and drives module
 * start-up, exit lists and unload through a shared user count and once-only flags.
 */
using Bentley.Civil.DTM;
namespace Bentley.Civil.MX.ModelFile {
internal unsafe partial class Module1 {
    /// <summary>
    /// Once-only guard for unload work: DomainUnload swaps in 1 with Interlocked.Exchange and goes
    /// on only when the previous value was 0, so a second unload notification does nothing.
    /// ResetDomainUnloading puts it back to 0. FixedAddressValueType keeps this and the other
    /// static fields here at a fixed address, so native code can hold pointers to them.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static int domainUnloading;
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static CrtImplementationDetails.Progress.State firstProgress;
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static bool initializationFlag;
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static CrtImplementationDetails.Progress.State secondProgress;
    /// <summary>
    /// DomainUnload does its exit work only while this is nonzero; while it is 0, DomainUnload
    /// returns without touching userCount. ResetModuleInitialized clears it.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static int moduleInitialized;
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static CrtImplementationDetails.Progress.State thirdProgress;
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static CrtImplementationDetails.Progress.State fourthProgress;
    /// <summary>
    /// Capacity, in entries, of the per-app-domain exit list; _initatexit_app_domain sets it to 32
    /// alongside a 128-byte block.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static uint __exit_list_size_app_domain;
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static CrtImplementationDetails.ModuleHandleData moduleHandleData;
    /// <summary>
    /// Start and end of the per-app-domain exit list, both stored in the form returned by
    /// _encode_pointer; equal values mean the list holds no entries. _initatexit_app_domain sets
    /// both to the same new block.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static delegate*<void>* __onexitbegin_app_domain;
    [System.Runtime.CompilerServices.FixedAddressValueType] internal static delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Native entry points follow. MethodImplOptions.Unmanaged marks each as implemented in native
    /// code with no managed body, SuppressUnmanagedCodeSecurity skips the security stack walk on
    /// each call, and PreserveSig keeps the native return value as it is. Pointer arguments pass
    /// through raw, so callers own the lifetime of whatever they point at.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ObjectNotify* GetObjectNotify( Bentley.Civil.MX.ModelFile.ModelObject* modelObject) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXModelFile* GetObjectModelFile( Bentley.Civil.MX.ModelFile.ModelObject* modelObject) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int GetObjectValueA( Bentley.Civil.MX.ModelFile.ModelObject* modelObject) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int GetObjectValueB( Bentley.Civil.MX.ModelFile.ModelObject* modelObject) ;
    /// <summary>
    /// A return value tagged UnmanagedType.U1 crosses as a single byte, zero read as false and any
    /// other value as true; every bool parameter or result tagged U1 below is marshaled the same
    /// way.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern bool ModelFileCheck( Bentley.Civil.MX.ModelFile.MXModelFile* modelFile) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelFileGetValuesA( Bentley.Civil.MX.ModelFile.MXModelFile* modelFile,  double* first,  double* second) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelFileGetValuesB( Bentley.Civil.MX.ModelFile.MXModelFile* modelFile,  double* first,  double* second) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern bool ModelFileGetFlag( Bentley.Civil.MX.ModelFile.MXModelFile* modelFile) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelFileSetFlag( Bentley.Civil.MX.ModelFile.MXModelFile* modelFile,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MX3dString* MX3dStringConstruct( Bentley.Civil.MX.ModelFile.MX3dString* target) ;
    /// <summary>
    /// FreePointArray and FreeTriangleArray pass the pointer held at byte 8 of each allocation
    /// entry to this delete.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void* @new( uint size) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void delete( void* pointer) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus CloseModelObject( Bentley.Civil.MX.ModelFile.ModelObject* modelObject) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ModelTableRecord* ModelTableRecordConstruct( Bentley.Civil.MX.ModelFile.ModelTableRecord* target) ;
    /// <summary>
    /// Win32 global-memory calls that back the growable arrays: GlobalAlloc and GlobalReAlloc
    /// return a handle, GlobalLock turns a handle into an address, and GlobalUnlock and GlobalFree
    /// release it. The arrays keep both the handle and the locked address, and unlock before
    /// freeing or reallocating.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void* GlobalReAlloc( void* buff,  uint size,  uint flags) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void* GlobalFree( void* buff) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int GlobalUnlock( void* buff) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void* GlobalAlloc( uint flags,  uint size) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void* GlobalLock( void* buff) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXStream* MXStreamConstruct( Bentley.Civil.MX.ModelFile.MXStream* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void MXStreamDestruct( Bentley.Civil.MX.ModelFile.MXStream* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ArchiveAttachStream( Bentley.Civil.MX.ModelFile.MXArchive* archive,  Bentley.Civil.MX.ModelFile.MXStream* stream) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern bool ArchiveDifference( Bentley.Civil.MX.ModelFile.MXArchive* archiveOut,  Bentley.Civil.MX.ModelFile.MXStream* stream,  Bentley.Civil.MX.ModelFile.MXArchive* archiveIn) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern bool ArchiveMerge( Bentley.Civil.MX.ModelFile.MXArchive* zaArchiveOut,  Bentley.Civil.MX.ModelFile.MXArchive* zaArchiveIn1,  Bentley.Civil.MX.ModelFile.MXArchive* zaArchiveIn2,  Bentley.Civil.MX.ModelFile.MXStream* zsIdentical) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXModelFileArchive* ModelFileArchiveConstruct( Bentley.Civil.MX.ModelFile.MXModelFileArchive* target,  Bentley.Civil.MX.ModelFile.ModelTableRecord* record,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool option) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelFileArchiveDestruct( Bentley.Civil.MX.ModelFile.MXModelFileArchive* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern MXStreamArchive* StreamArchiveConstruct( MXStreamArchive* target,  StreamHandle* stream,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool option) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void StreamArchiveDestruct( MXStreamArchive* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void DeleteStreamArchive( void* pMXStreamArchive) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ContourSetStation( Bentley.Civil.MX.ModelFile.MXContourString* csObj,  double stn) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern double ContourGetStation( Bentley.Civil.MX.ModelFile.MXContourString* csObj) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXContourString* CastToContourString( Bentley.Civil.MX.ModelFile.MXRunTimeObject* runtimeObject) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXContourString* ContourStringConstruct( Bentley.Civil.MX.ModelFile.MXContourString* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern bool ParseCoordinateElement( sbyte* bufferPtr,  sbyte* elementName,  sbyte* startTag,  double* northing_,  double* easting_,  Bentley.Civil.MX.ModelFile.eCoordSystems* coordSys,  bool* usePrevious) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern bool ParseCoordinates( sbyte* bufferPtr,  double* northing_,  double* easting_,  Bentley.Civil.MX.ModelFile.eCoordSystems* coordSys,  bool* usePrevious) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern sbyte* strstr( sbyte* string1,  sbyte* string2) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int strnicmp(sbyte* s1, sbyte* s2, uint count) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern uint GetPrivateProfileStringA(sbyte* section, sbyte* entry, sbyte* def_prop_value, sbyte* value_string, uint char_count, sbyte* file_path) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void _splitpath(sbyte* path, sbyte* drive, sbyte* dir, sbyte* fname, sbyte* ext) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int DynCommsReadSettings( CDynMOSSComms* this_,  sbyte* dmIniFile,  sbyte* buffer0,  sbyte* buffer1,  sbyte* buffer2,  int bufferSize) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int DynCommsConnect( CDynMOSSComms* this_,  sbyte* serverName) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int ReleaseMutex( void* hMutex) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int SetEvent( void* hEvent) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int CloseHandle( void* hObject) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern uint WaitForSingleObject( void* hObject,  uint dwMilliseconds) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void* CreateEventA( _SECURITY_ATTRIBUTES* lpEventAttributes,  int bManualReset,  int bInitialState,  sbyte* lpName) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void* OpenEventA( uint dwDesiredAccess,  int bInheritHandle,  sbyte* lpName) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int SetThreadPriority( void* hThread,  int nPriority) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void* GetCurrentThread() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int GetThreadPriority( void* hThread) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int DynCommsServe( CDynMOSSComms* serv) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void DynCommsDestruct( CDynMOSSComms* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern CDynMOSSComms* DynCommsConstruct( CDynMOSSComms* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ModelFileEvents* ModelFileEventsConstruct( Bentley.Civil.MX.ModelFile.ModelFileEvents* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void RegisterModelFileEvents( Bentley.Civil.MX.ModelFile.ModelFileEvents* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void UnregisterModelFileEvents( Bentley.Civil.MX.ModelFile.ModelFileEvents* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern sbyte* GetModelRecordName( Bentley.Civil.MX.ModelFile.ModelTableRecord* this_) ;
    /// <summary>
    /// Two ModelTableGetAt overloads exist: this one returns a table record through a double
    /// pointer and takes an open status, while the next returns into a ModelObjectId; C# picks
    /// between them by the type of the third argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus ModelTableGetAt( Bentley.Civil.MX.ModelFile.ModelTable* this_,  sbyte* name,  Bentley.Civil.MX.ModelFile.ModelTableRecord** pTableRecord,  Bentley.Civil.MX.ModelFile.ModelObject.OpenStatus openStatus,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool instantiate) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus ModelTableAdd( Bentley.Civil.MX.ModelFile.ModelTable* this_,  sbyte* name,  Bentley.Civil.MX.ModelFile.ModelTableRecord** pTableRecord,  sbyte* pSurveyFile) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern sbyte* strupr( sbyte* String) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus ModelTableGetAt( Bentley.Civil.MX.ModelFile.ModelTable* this_,  sbyte* zPartitionName,  Bentley.Civil.MX.ModelFile.ModelObjectId* objectId,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool instantiate) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ModelObjectId* ModelObjectIdConstruct( Bentley.Civil.MX.ModelFile.ModelObjectId* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ModelTableIterator* ModelTableNewIterator( Bentley.Civil.MX.ModelFile.ModelTable* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus ModelFileGetModelTable( Bentley.Civil.MX.ModelFile.MXModelFile* this_,  Bentley.Civil.MX.ModelFile.ModelTable** pTable,  Bentley.Civil.MX.ModelFile.ModelObject.OpenStatus openStatus) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelFileSetValue( Bentley.Civil.MX.ModelFile.MXModelFile* this_,  double dValue) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus ModelFileConvertCoordinates( Bentley.Civil.MX.ModelFile.MXModelFile* this_,  Bentley.Civil.MX.ModelFile.eCoordSystems fromSystem,  Bentley.Civil.MX.ModelFile.eCoordSystems toSystem,  double epsg) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus ModelFileOpen( Bentley.Civil.MX.ModelFile.MXModelFile* this_,  sbyte* zFilename,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool readOnly,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool dynorex) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int ModelFileGetState( Bentley.Civil.MX.ModelFile.MXModelFile* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus ModelFileSave( Bentley.Civil.MX.ModelFile.MXModelFile* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelFileSetOption( Bentley.Civil.MX.ModelFile.MXModelFile* this_,  int value) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXModelFile* ModelFileConstruct( Bentley.Civil.MX.ModelFile.MXModelFile* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int ModelIteratorDone( Bentley.Civil.MX.ModelFile.ModelTableIterator* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelIteratorStart( Bentley.Civil.MX.ModelFile.ModelTableIterator* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelIteratorStep( Bentley.Civil.MX.ModelFile.ModelTableIterator* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus ModelIteratorGetRecord( Bentley.Civil.MX.ModelFile.ModelTableIterator* this_,  Bentley.Civil.MX.ModelFile.ModelTableRecord** pTableRecord,  Bentley.Civil.MX.ModelFile.ModelObject.OpenStatus openStatus) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern sbyte* strncpy(sbyte* str1, sbyte* str2, uint count) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXGeometryString* GeometryStringConstruct( Bentley.Civil.MX.ModelFile.MXGeometryString* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus OpenModelObject( Bentley.Civil.MX.ModelFile.ModelObjectId* objectId,  Bentley.Civil.MX.ModelFile.ModelObject** pObject,  Bentley.Civil.MX.ModelFile.ModelObject.OpenStatus openStatus) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.StringTableRecord* CastToStringRecord( Bentley.Civil.MX.ModelFile.MXRunTimeObject* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXRunTimeClass* StringRecordClass() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXRunTimeClass* ObservationStringClass() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXSurveyObservationString* CastToObservationString( Bentley.Civil.MX.ModelFile.MXRunTimeObject* runtimeObject) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXRunTimeClass* StationStringClass() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXSurveyStationString* CastToStationString( Bentley.Civil.MX.ModelFile.MXRunTimeObject* runtimeObject) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXRunTimeClass* InterfaceStringClass() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXInterfaceString* CastToInterfaceString( Bentley.Civil.MX.ModelFile.MXRunTimeObject* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXRunTimeClass* MasterStringClass() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXMasterString* CastToMasterString( Bentley.Civil.MX.ModelFile.MXRunTimeObject* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXRunTimeClass* GeometryStringClass() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXGeometryString* CastToGeometryString( Bentley.Civil.MX.ModelFile.MXRunTimeObject* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXRunTimeClass* SectionStringClass() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXSectionString* CastToSectionString( Bentley.Civil.MX.ModelFile.MXRunTimeObject* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXRunTimeClass* ModelRecordClass() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern sbyte* GetModelRecordText( Bentley.Civil.MX.ModelFile.ModelTableRecord* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ModelTableRecord* CastToModelRecord( Bentley.Civil.MX.ModelFile.MXRunTimeObject* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXTriangleString* CastToTriangleString( Bentley.Civil.MX.ModelFile.MXRunTimeObject* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelFileDestruct( Bentley.Civil.MX.ModelFile.MXModelFile* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXSurveyObservationString* ObservationStringConstruct( Bentley.Civil.MX.ModelFile.MXSurveyObservationString* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXSurveyStationString* StationStringConstruct( Bentley.Civil.MX.ModelFile.MXSurveyStationString* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXSectionString* SectionStringConstruct( Bentley.Civil.MX.ModelFile.MXSectionString* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXInterfaceString* InterfaceStringConstruct( Bentley.Civil.MX.ModelFile.MXInterfaceString* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXMasterString* MasterStringConstruct( Bentley.Civil.MX.ModelFile.MXMasterString* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern ArrayBuffer* BufferConstruct( ArrayBuffer* _this_,  int arraySize) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void BufferDestruct( ArrayBuffer* _this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ModelFileMapper* ModelFileMapperConstruct( Bentley.Civil.MX.ModelFile.ModelFileMapper* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelFileMapperDestruct( Bentley.Civil.MX.ModelFile.ModelFileMapper* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXMaskTable* MaskTableConstruct( Bentley.Civil.MX.ModelFile.MXMaskTable* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void MaskTableInitialize( Bentley.Civil.MX.ModelFile.MXMaskTable* this_,  sbyte* text) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXMaskTable.eStringMask MaskTableGetMask( Bentley.Civil.MX.ModelFile.MXMaskTable* this_,  sbyte* defaultString,  sbyte* newString) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXMaskTable.eStringMask MaskTableGetMask( Bentley.Civil.MX.ModelFile.MXMaskTable* this_,  Bentley.Civil.MX.ModelFile.StringTableRecord* record) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void __CxxUnregisterExceptionObject( void* perActList,  int catchInProgress) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int __CxxQueryExceptionSize() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int __CxxDetectRethrow( void* exPtr) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int __CxxRegisterExceptionObject( void* ptr,  void* cxxregist) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int __CxxExceptionFilter( void* ppExcept,  void* retThrow,  int enterType,  void* prevUW) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus StringTableAdd( Bentley.Civil.MX.ModelFile.StringTable* table,  sbyte* name,  Bentley.Civil.MX.ModelFile.StringTableRecord* tableRecord) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus StringTableGetAt( Bentley.Civil.MX.ModelFile.StringTable* this_,  sbyte* name,  Bentley.Civil.MX.ModelFile.StringTableRecord** pTableRecord,  Bentley.Civil.MX.ModelFile.ModelObject.OpenStatus openStatus,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool instantiate) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelRecordSetFlag( Bentley.Civil.MX.ModelFile.ModelTableRecord* this_,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool value) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static extern bool ModelRecordGetFlag( Bentley.Civil.MX.ModelFile.ModelTableRecord* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus ModelRecordSetName( Bentley.Civil.MX.ModelFile.ModelTableRecord* this_,  sbyte* text) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus ModelRecordSetText( Bentley.Civil.MX.ModelFile.ModelTableRecord* this_,  sbyte* text) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int ModelRecordGetCount( Bentley.Civil.MX.ModelFile.ModelTableRecord* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus StringTableGetAt( Bentley.Civil.MX.ModelFile.StringTable* this_,  sbyte* zPartitionName,  Bentley.Civil.MX.ModelFile.ModelObjectId* objectId,  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool instantiate) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern sbyte* StringRecordGetName( Bentley.Civil.MX.ModelFile.StringTableRecord* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.StringTableIterator* StringTableNewIterator( Bentley.Civil.MX.ModelFile.StringTable* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus ModelRecordGetStringTable( Bentley.Civil.MX.ModelFile.ModelTableRecord* this_,  Bentley.Civil.MX.ModelFile.StringTable** pTable,  Bentley.Civil.MX.ModelFile.ModelObject.OpenStatus openStatus) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int StringIteratorDone( Bentley.Civil.MX.ModelFile.StringTableIterator* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void StringIteratorStart( Bentley.Civil.MX.ModelFile.StringTableIterator* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void StringIteratorStep( Bentley.Civil.MX.ModelFile.StringTableIterator* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus StringIteratorGetRecord( Bentley.Civil.MX.ModelFile.StringTableIterator* this_,  Bentley.Civil.MX.ModelFile.StringTableRecord** pTableRecord,  Bentley.Civil.MX.ModelFile.ModelObject.OpenStatus openStatus) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXRunTimeObject* RuntimeClassCreateObject( Bentley.Civil.MX.ModelFile.MXRunTimeClass* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ClassList* GetClassList() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXRunTimeClass* ClassListFind( Bentley.Civil.MX.ModelFile.ClassList* this_,  Bentley.Civil.MX.ModelFile.StringTableFileRecord* sftr,  int index) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern long GetStringChecksum( Bentley.Civil.MX.ModelFile.StringTableRecord* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelObjectRefresh( Bentley.Civil.MX.ModelFile.ModelObject* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus StringRecordGetObjectId( Bentley.Civil.MX.ModelFile.StringTableRecord* this_,  Bentley.Civil.MX.ModelFile.ModelObjectId* objectId) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelFileGetParameter1( Bentley.Civil.MX.ModelFile.MXModelFile* this_,  double* element) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelFileGetParameter2( Bentley.Civil.MX.ModelFile.MXModelFile* this_,  double* element) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelFileGetParameter3( Bentley.Civil.MX.ModelFile.MXModelFile* this_,  double* element) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelFileGetParameter4( Bentley.Civil.MX.ModelFile.MXModelFile* this_,  double* element) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelFileGetParameter5( Bentley.Civil.MX.ModelFile.MXModelFile* this_,  double* element) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelFileGetParameter6( Bentley.Civil.MX.ModelFile.MXModelFile* this_,  double* element) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.eDiscontinuity ModelFileCheckDiscontinuity( Bentley.Civil.MX.ModelFile.MXModelFile* this_,  double* north,  double* easting) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.eDiscontinuity ModelFileFindDiscontinuity( Bentley.Civil.MX.ModelFile.MXModelFile* this_,  double* south,  double* partition,  double* alignment) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelFileApplyDiscontinuity( Bentley.Civil.MX.ModelFile.MXModelFile* this_,  double* partition,  double* alignment,  double* xy,  Bentley.Civil.MX.ModelFile.eDiscontinuity discont) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ModelObjectReset( Bentley.Civil.MX.ModelFile.ModelObject* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int StringRecordGetValue1( Bentley.Civil.MX.ModelFile.StringTableRecord* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int StringRecordGetValue2( Bentley.Civil.MX.ModelFile.StringTableRecord* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int StringRecordGetValue3( Bentley.Civil.MX.ModelFile.StringTableRecord* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int StringRecordGetValue4( Bentley.Civil.MX.ModelFile.StringTableRecord* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void StringRecordSetValue5( Bentley.Civil.MX.ModelFile.StringTableRecord* this_,  int value) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int StringRecordGetValue6( Bentley.Civil.MX.ModelFile.StringTableRecord* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int StringRecordGetValue7( Bentley.Civil.MX.ModelFile.StringTableRecord* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void StringRecordSetValue8( Bentley.Civil.MX.ModelFile.StringTableRecord* this_,  int value) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int StringRecordGetValue9( Bentley.Civil.MX.ModelFile.StringTableRecord* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int ModelObjectGetValue( Bentley.Civil.MX.ModelFile.ModelObject* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void StringRecordRename( Bentley.Civil.MX.ModelFile.StringTableRecord* this_,  sbyte* newName) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern sbyte* StringRecordGetDescription( Bentley.Civil.MX.ModelFile.StringTableRecord* this_) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus StringRecordSetDescription( Bentley.Civil.MX.ModelFile.StringTableRecord* this_,  sbyte* text) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int bcdtmExport_MXTriangulationFromDtmObject( BC_DTM_OBJ* dtmP,  void* triPtrP,  void* pointsPtrP) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int bcdtmImport_MXTriangulationToDtmObject( BC_DTM_OBJ* dtmP,  void* triPtrP,  void* pointsPtrP) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.ErrorStatus TriangleStringGetTriangles( Bentley.Civil.MX.ModelFile.MXTriangleString* triangleString,  MXTriangle* triangle) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern Bentley.Civil.MX.ModelFile.MXTriangleString* TriangleStringConstruct( Bentley.Civil.MX.ModelFile.MXTriangleString* target) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void* _getFiberPtrId() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void _amsg_exit(int value) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void __security_init_cookie() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void Sleep( uint millisecondsTimeout) ;
    /// <summary>
    /// Module-load failure helpers: InitializeModule passes the text stored by SetMessage together
    /// with the caught exception to ThrowModuleLoadException, and CleanupModule reports a failure
    /// during cleanup through ThrowNestedModuleLoadException carrying both exceptions.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ThrowModuleLoadException( System.String value,  System.Exception innerException) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ThrowModuleLoadException(System.String value) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void RaiseModuleLoadFailure() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void ThrowNestedModuleLoadException( System.Exception firstException,  System.Exception secondException) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void RegisterModuleUnloadHandler(System.EventHandler handler) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void _cexit() ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* pExPtrs) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void terminate() ;
    /// <summary>
    /// _encode_pointer and _decode_pointer work as a pair: _initatexit_m and _initatexit_app_domain
    /// store list pointers only in encoded form, so a reader has to decode before dereferencing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void* _encode_pointer(void* ptr) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void* _decode_pointer(void* ptr) ;
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity] 
    public static extern void* _encoded_null() ;
    /// <summary>
    /// Reads the handler GCHandle stored as an int at byte 4 of the native ObjectNotify and returns
    /// its target. A zero slot or a handle that is no longer allocated yields null, so callers
    /// cannot tell an unset handler from a handler set to null.
    /// </summary>
    internal static Bentley.Civil.MX.ModelFile.IModelObjectNotifyHandler GetNotifyHandler(Bentley.Civil.MX.ModelFile.ObjectNotify* notify) {
 int handleValue;
 System.Runtime.InteropServices.GCHandle handle;
 handleValue = *(int*)((nint)notify+4);
// Zero is the no-handler marker that FreeNotifyHandler writes.
if (handleValue == 0) return null;
 // The int is widened back to an IntPtr and converted to a GCHandle, reversing the (int) cast in
 // SetNotifyHandler.
 handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(handleValue);
if (handle.IsAllocated) return (Bentley.Civil.MX.ModelFile.IModelObjectNotifyHandler)handle.Target;
return null;
}
    /// <summary>
    /// Replaces the managed handler tied to a native ObjectNotify. Passing the object already
    /// attached does nothing, so its handle is kept and its Detach is not called. Otherwise the old
    /// handler is detached and its handle freed first, then a new Normal handle is allocated, which
    /// keeps obj reachable until FreeNotifyHandler runs.
    /// </summary>
    internal static void SetNotifyHandler(Bentley.Civil.MX.ModelFile.ObjectNotify* notify, Bentley.Civil.MX.ModelFile.IModelObjectNotifyHandler obj) {
if (!System.Object.ReferenceEquals(obj, GetNotifyHandler(notify))) {
// Freeing before overwriting keeps one live handle per ObjectNotify; dropping this step would
// leave the old handle allocated and the old handler reachable with nothing left to free it.
if (*(int*)((nint)notify+4) != 0) FreeNotifyHandler(notify);
 System.IntPtr handlePointer;
 // GCHandle.Alloc with a null obj still yields an allocated handle, so the slot becomes nonzero
 // while GetNotifyHandler keeps returning null.
 handlePointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(obj, System.Runtime.InteropServices.GCHandleType.Normal);
*(int*)((nint)notify+4) = (int)handlePointer;
}
}
    /// <summary>
    /// Detaches and releases the managed handler of a native ObjectNotify and clears the slot.
    /// Detach runs before the handle is freed, while the handler is still reachable through it. The
    /// slot is zeroed even when it was already zero, so a second call finds 0 and only rewrites the
    /// zero.
    /// </summary>
    internal static unsafe void FreeNotifyHandler(Bentley.Civil.MX.ModelFile.ObjectNotify* notify) {
int handleValue;
 System.Runtime.InteropServices.GCHandle handle;

 handleValue = *(int*)((nint)notify+4);
if (handleValue != 0) {
 handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(handleValue);
// A handle allocated for a null handler has a null Target, so Detach is skipped for it but the
// handle is still freed.
if (handle.IsAllocated && handle.Target != null) ((Bentley.Civil.MX.ModelFile.IModelObjectNotifyHandler)handle.Target).Detach();
 handle.Free();
}
*(int*)((nint)notify+4) = 0;
}
    /// <summary>
    /// Writes the addresses of the triangle array at byte 376 and the point array at byte 336 of
    /// the MXTriangle into the two out parameters, the same addresses GetTriangleTriangles and
    /// GetTrianglePoints return. Each address is written through an int, so each out slot receives
    /// a 32-bit value.
    /// </summary>
    internal static unsafe void GetTriangleArrays(MXTriangle* triangle, TriangleArray** triPtr, PointArray** pointsPtr) {
*(int*)triPtr = (int)((nint)triangle+376);
*(int*)pointsPtr = (int)((nint)triangle+336);
}
    /// <summary>
    /// Empties both arrays embedded in an MXTriangle, the triangle array first and then the point
    /// array. The growth step at byte 12 of each array keeps its value.
    /// </summary>
    internal static unsafe void ClearTriangle(MXTriangle* triangle) {
ClearTriangleArray((TriangleArray*)((nint)triangle+376));
ClearPointArray((PointArray*)((nint)triangle+336));
}
    internal static unsafe void ProcessPoint(MXTriangle* triangle, double* x, double* y) {
}
    internal static unsafe void ProcessEdge(MXTriangle* triangle, int a, int b, int c, int d, double* x1, double* y1, double* x2, double* y2) {
}
    internal static unsafe void ProcessLabelledLine(MXTriangle* triangle, double* x1, double* y1, double* z1, int label1, double* x2, double* y2, double* z2, int label2) {
}
    internal static unsafe void ProcessVerticalLine(MXTriangle* triangle, double* x, double* y, double* z1, double* z2, int label1, int label2) {
}
    internal static unsafe void ProcessLine(MXTriangle* triangle, double* x1, double* y1, double* x2, double* y2) {
}
    /// <summary>
    /// Prepares a block array with no storage: growth step at byte 12, null locked pointer at 0,
    /// null memory handle at 16, last index -1 at byte 4 (a count of 0) and capacity 0 at byte 8.
    /// The allocation-list initializers use the same layout, and for those lists the first
    /// GrowPointAllocations or GrowTriangleAllocations call sees a zero handle and allocates fresh
    /// memory.
    /// </summary>
    internal static BlockArray* InitBlockArray(BlockArray* array, int initialSize) {
*(int*)((nint)array+12) = initialSize;
*(int*)array = 0;
*(int*)((nint)array+16) = 0;
*(int*)((nint)array+4) = -1;
*(int*)((nint)array+8) = 0;
return array;
}
    /// <summary>
    /// Releases the block array's memory through FreeBlockArray; the growth step, last index and
    /// capacity fields keep their values.
    /// </summary>
    internal static unsafe void DisposeBlockArray(BlockArray* array) {
FreeBlockArray(array);
}
    /// <summary>
    /// Frees all storage of a point array and returns it to the empty state: null data pointer,
    /// last index -1, capacity 0 and a null memory handle. The growth step at byte 12 and the
    /// embedded allocation list's growth step survive, so later growth follows the same policy.
    /// </summary>
    internal static unsafe void ClearPointArray(PointArray* array) {
// FreePointArray frees only when the data pointer is nonzero and zeroes bytes 0 and 36 either way;
// the resets here also restore the last index and capacity, which FreePointArray leaves alone.
FreePointArray(array);
*(int*)array = 0;
*(int*)((nint)array+4) = -1;
*(int*)((nint)array+8) = 0;
*(int*)((nint)array+36) = 0;
}
    /// <summary>
    /// Byte 4 holds the last used index, not the count, so an empty array (-1) gives 0 and an array
    /// whose last index is 4 gives 5.
    /// </summary>
    internal static int PointArrayCount(PointArray* array) {
return *(int*)((nint)array+4)+1;
}
    /// <summary>
    /// Same reset as ClearPointArray, applied to a triangle array through FreeTriangleArray; both
    /// array kinds use one field layout.
    /// </summary>
    internal static unsafe void ClearTriangleArray(TriangleArray* array) {
FreeTriangleArray(array);
*(int*)array = 0;
*(int*)((nint)array+4) = -1;
*(int*)((nint)array+8) = 0;
*(int*)((nint)array+36) = 0;
}
    /// <summary>
    /// Count is last index plus one, as in PointArrayCount; UpdateTriangleCount subtracts the one
    /// again to store the last index.
    /// </summary>
    internal static int TriangleArrayCount(TriangleArray* array) {
return *(int*)((nint)array+4)+1;
}
    /// <summary>
    /// Releases a block array's global memory when its handle at byte 16 is nonzero, then zeroes
    /// both the handle and the locked pointer at byte 0, so a second call finds nothing to free.
    /// Last index, capacity and growth step are not touched.
    /// </summary>
    internal static unsafe void FreeBlockArray(BlockArray* array) {
 uint memory;

 memory = (uint)*(int*)((nint)array+16);
if (memory != 0u) {
// Unlocking before GlobalFree balances the lock taken when the block was allocated.
GlobalUnlock((void*)memory);
GlobalFree((void*)*(int*)((nint)array+16));
*(int*)((nint)array+16) = 0;
*(int*)array = 0;
}
}
    /// <summary>
    /// Grows a point array's buffer so that index newSize fits, at four bytes per slot. The slot
    /// count is rounded by the growth step at byte 12, the buffer is reallocated or freshly
    /// allocated in global memory and locked to refresh the data pointer at byte 0, and new slots
    /// are set up by ConstructPointEntries. Capacity at byte 8 is written last, after
    /// ConstructPointEntries has read the old value.
    /// </summary>
    internal static unsafe void GrowPointArray(PointArray* array, int newSize) {
 void* memory;
 int growBy;

// newSize arrives as an index and becomes a slot count here. With step 0 the count grows by a
// quarter plus ten: index 9 gives 10 slots, then (10 + 40) / 4 + 10 = 22.
newSize = newSize+1;
 growBy = *(int*)((nint)array+12);
if (growBy == 0) {
newSize = (newSize+40)/4+newSize;
} else {
// A step above 1 rounds up to the next multiple strictly above the count: with step 8, 10 becomes
// (10 / 8 + 1) * 8 = 16, and 16 becomes 24. A step of 1 or a negative step leaves the exact count.
if (growBy > 1) {
newSize = (newSize/growBy+1)*growBy;
}
}
// A nonzero data pointer at byte 0 means a buffer already exists, so it is reallocated instead of
// a second one being allocated.
if (*(int*)array != 0) {
GlobalUnlock((void*)*(int*)((nint)array+36));
 // Flag value 2 is GMEM_MOVEABLE in the Win32 API, so the reallocated block may sit at a new
 // address; the handle at byte 36 is replaced and the locked pointer at byte 0 is refreshed from
 // GlobalLock.
 memory = GlobalReAlloc((void*)*(int*)((nint)array+36), (uint)(newSize<<2), 2u);
*(int*)((nint)array+36) = (int)memory;
*(int*)array = (int)GlobalLock(memory);
// ConstructPointEntries receives the new capacity and the old capacity at offset 8. For a fresh buffer it receives 0
// instead.
ConstructPointEntries(array, newSize, *(int*)((nint)array+8));
} else {
 // First allocation: the block is locked once here, and that lock is the one FreePointArray and
 // the reallocation path later release with GlobalUnlock.
 memory = GlobalAlloc(2u, (uint)(newSize<<2));
*(int*)((nint)array+36) = (int)memory;
*(int*)array = (int)GlobalLock(memory);
ConstructPointEntries(array, newSize, 0);
}
*(int*)((nint)array+8) = newSize;
}
    /// <summary>
    /// Releases a point array: each allocation entry's pointer is passed to delete, then the
    /// allocation list is reset, then the array's own global memory is unlocked and freed. When the
    /// data pointer is already null only the handle and pointer are zeroed. Last index and capacity
    /// are left for the caller; ClearPointArray resets them.
    /// </summary>
    internal static unsafe void FreePointArray(PointArray* array) {
 int index;

if (*(int*)array != 0) {
// The embedded allocation list starts at byte 16, so byte 20 is its last index; the loop visits
// indexes 0 through that value, and none when it is -1.
for (index = 0; index < *(int*)((nint)array+20)+1; index++) {
// Indexes stay within the list's last index, so PointAllocationAt only returns existing entries
// here and never grows the list. Byte 8 of each 12-byte entry holds the pointer handed to delete.
delete((void*)*(int*)((nint)PointAllocationAt((PointAllocationList*)((nint)array+16), index)+8));
}
// The reset comes after the loop because the loop reads entries from the list memory that the
// reset frees.
ResetPointAllocations((PointAllocationList*)((nint)array+16));
// Unlock then free balances the lock taken by GrowPointArray.
GlobalUnlock((void*)*(int*)((nint)array+36));
GlobalFree((void*)*(int*)((nint)array+36));
}
*(int*)((nint)array+36) = 0;
*(int*)array = 0;
}
    /// <summary>
    /// Same initial layout as InitBlockArray: growth step at 12, no memory, last index -1 and
    /// capacity 0.
    /// </summary>
    internal static unsafe PointAllocationList* InitPointAllocations(PointAllocationList* allocations, int initialSize) {
*(int*)((nint)allocations+12) = initialSize;
*(int*)allocations = 0;
*(int*)((nint)allocations+16) = 0;
*(int*)((nint)allocations+4) = -1;
*(int*)((nint)allocations+8) = 0;
return allocations;
}
    /// <summary>
    /// Releases the list's memory through FreePointAllocations; unlike FreePointArray, entry
    /// pointers are not passed to delete here.
    /// </summary>
    internal static unsafe void DisposePointAllocations(PointAllocationList* allocations) {
FreePointAllocations(allocations);
}
    /// <summary>
    /// Triangle counterpart of FreePointArray, in the same order: delete each allocation entry's
    /// pointer, reset the allocation list at byte 16, then unlock and free the global memory at
    /// byte 36.
    /// </summary>
    internal static unsafe void FreeTriangleArray(TriangleArray* array) {
 int index;

if (*(int*)array != 0) {
for (index = 0; index < *(int*)((nint)array+20)+1; index++) {
delete((void*)*(int*)((nint)TriangleAllocationAt((TriangleAllocationList*)((nint)array+16), index)+8));
}
ResetTriangleAllocations((TriangleAllocationList*)((nint)array+16));
GlobalUnlock((void*)*(int*)((nint)array+36));
GlobalFree((void*)*(int*)((nint)array+36));
}
*(int*)((nint)array+36) = 0;
*(int*)array = 0;
}
    /// <summary>
    /// Same initial layout as InitPointAllocations, for the triangle allocation list.
    /// </summary>
    internal static unsafe TriangleAllocationList* InitTriangleAllocations(TriangleAllocationList* allocations, int initialSize) {
*(int*)((nint)allocations+12) = initialSize;
*(int*)allocations = 0;
*(int*)((nint)allocations+16) = 0;
*(int*)((nint)allocations+4) = -1;
*(int*)((nint)allocations+8) = 0;
return allocations;
}
    internal static unsafe void DisposeTriangleAllocations(TriangleAllocationList* allocations) {
FreeTriangleAllocations(allocations);
}
    /// <summary>
    /// Frees the list memory when the handle at byte 16 is nonzero and clears the handle and the
    /// locked pointer; the last index and capacity keep their values, which ResetPointAllocations
    /// then restores.
    /// </summary>
    internal static unsafe void FreePointAllocations(PointAllocationList* allocations) {
 uint memory;

 memory = (uint)*(int*)((nint)allocations+16);
if (memory != 0u) {
GlobalUnlock((void*)memory);
GlobalFree((void*)*(int*)((nint)allocations+16));
*(int*)((nint)allocations+16) = 0;
*(int*)allocations = 0;
}
}
    /// <summary>
    /// Frees and fully resets an allocation list to empty (last index -1, capacity 0) while keeping
    /// its growth step at byte 12.
    /// </summary>
    internal static unsafe void ResetPointAllocations(PointAllocationList* allocations) {
FreePointAllocations(allocations);
*(int*)allocations = 0;
*(int*)((nint)allocations+16) = 0;
*(int*)((nint)allocations+4) = -1;
*(int*)((nint)allocations+8) = 0;
}
    /// <summary>
    /// Returns the 12-byte entry at index i, extending the list when i lies beyond the last index.
    /// Capacity grows only when i reaches it, and the last index then moves to i, so entries
    /// between the old last index and i join the list as well. With last index 2 and capacity 4, i
    /// = 3 only moves the last index, while i = 4 grows first.
    /// </summary>
    internal static unsafe PointArray.Allocation* PointAllocationAt(PointAllocationList* allocations, int i) {
// Indexes at or below the last index are returned without growing the list or changing its fields.
if (i > *(int*)((nint)allocations+4)) {
if (i >= *(int*)((nint)allocations+8)) {
GrowPointAllocations(allocations, i);
}
*(int*)((nint)allocations+4) = i;
}
// The entry address is the locked data pointer at byte 0 plus i * 12; a grow refreshes that
// pointer from GlobalLock, so it is read after any grow.
return (PointArray.Allocation*)(i*12+*(int*)allocations);
}
    /// <summary>
    /// Triangle counterpart of FreePointAllocations.
    /// </summary>
    internal static unsafe void FreeTriangleAllocations(TriangleAllocationList* allocations) {
 uint memory;

 memory = (uint)*(int*)((nint)allocations+16);
if (memory != 0u) {
GlobalUnlock((void*)memory);
GlobalFree((void*)*(int*)((nint)allocations+16));
*(int*)((nint)allocations+16) = 0;
*(int*)allocations = 0;
}
}
    /// <summary>
    /// Triangle counterpart of ResetPointAllocations; the growth step survives.
    /// </summary>
    internal static unsafe void ResetTriangleAllocations(TriangleAllocationList* allocations) {
FreeTriangleAllocations(allocations);
*(int*)allocations = 0;
*(int*)((nint)allocations+16) = 0;
*(int*)((nint)allocations+4) = -1;
*(int*)((nint)allocations+8) = 0;
}
    /// <summary>
    /// Triangle counterpart of PointAllocationAt, with the same 12-byte entries and the same
    /// grow-on-demand rule.
    /// </summary>
    internal static unsafe TriangleArray.Allocation* TriangleAllocationAt(TriangleAllocationList* allocations, int i) {
if (i > *(int*)((nint)allocations+4)) {
if (i >= *(int*)((nint)allocations+8)) {
GrowTriangleAllocations(allocations, i);
}
*(int*)((nint)allocations+4) = i;
}
return (TriangleArray.Allocation*)(i*12+*(int*)allocations);
}
    /// <summary>
    /// Grows an allocation list so that index newSize fits, using the same rounding as
    /// GrowPointArray but 12 bytes per entry. An existing block is unlocked and reallocated as
    /// movable memory, or a block is allocated fresh when the handle is zero, and either way it is
    /// locked again so byte 0 holds the current address. Capacity at byte 8 becomes the rounded
    /// count; the last index is left for the caller.
    /// </summary>
    internal static unsafe void GrowPointAllocations(PointAllocationList* allocations, int newSize) {
 int growBy;
 uint memory;

// With step 0, asking for index 3 gives 4 entries, then (4 + 40) / 4 + 4 = 15 entries, 180 bytes.
newSize = newSize+1;
 growBy = *(int*)((nint)allocations+12);
if (growBy == 0) {
newSize = (newSize+40)/4+newSize;
} else {
if (growBy > 1) {
newSize = (newSize/growBy+1)*growBy;
}
}
 // A zero handle means the list was never allocated or was freed by FreePointAllocations.
 memory = (uint)*(int*)((nint)allocations+16);
if (memory != 0u) {
GlobalUnlock((void*)memory);
*(int*)((nint)allocations+16) = (int)GlobalReAlloc((void*)*(int*)((nint)allocations+16), (uint)(newSize*12), 2u);
} else {
*(int*)((nint)allocations+16) = (int)GlobalAlloc(2u, (uint)(newSize*12));
}
*(int*)allocations = (int)GlobalLock((void*)*(int*)((nint)allocations+16));
*(int*)((nint)allocations+8) = newSize;
}
    /// <summary>
    /// Sets the list's count to exactly size, growing without rounding when the capacity is short.
    /// With size 5 and capacity 2, the grow asks for index 4 and allocates 5 entries, 60 bytes, and
    /// the last index becomes 4. A smaller size only lowers the last index and keeps the memory,
    /// and size 0 leaves the list empty.
    /// </summary>
    internal static unsafe void ResizePointAllocations(PointAllocationList* allocations, int size) {
if (*(int*)((nint)allocations+8) < size) {
 int growBy;
 growBy = *(int*)((nint)allocations+12);
*(int*)((nint)allocations+12) = 1;
GrowPointAllocations(allocations, size-1);
*(int*)((nint)allocations+12) = growBy;
}
*(int*)((nint)allocations+4) = size-1;
}
    /// <summary>
    /// Triangle counterpart of GrowPointAllocations, with the same rounding and 12-byte entries.
    /// </summary>
    internal static unsafe void GrowTriangleAllocations(TriangleAllocationList* allocations, int newSize) {
 int growBy;
 uint memory;

newSize = newSize+1;
 growBy = *(int*)((nint)allocations+12);
if (growBy == 0) {
newSize = (newSize+40)/4+newSize;
} else {
if (growBy > 1) {
newSize = (newSize/growBy+1)*growBy;
}
}
 memory = (uint)*(int*)((nint)allocations+16);
if (memory != 0u) {
GlobalUnlock((void*)memory);
*(int*)((nint)allocations+16) = (int)GlobalReAlloc((void*)*(int*)((nint)allocations+16), (uint)(newSize*12), 2u);
} else {
*(int*)((nint)allocations+16) = (int)GlobalAlloc(2u, (uint)(newSize*12));
}
*(int*)allocations = (int)GlobalLock((void*)*(int*)((nint)allocations+16));
*(int*)((nint)allocations+8) = newSize;
}
/// <summary>
/// Creates an empty StreamHandle: a GCHandle with no target is allocated and its value stored in
/// the first int, so AssignStreamHandle can later set the stream without allocating. Each
/// constructed handle is released with DestructStreamHandle.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
    internal static StreamHandle* ConstructStreamHandle(StreamHandle* target) {
 System.IntPtr handlePointer;
 handlePointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
*(int*)target = (int)handlePointer;
return target;
}
    /// <summary>
    /// Wraps a managed Stream in a new Normal GCHandle stored in the StreamHandle, keeping the
    /// stream reachable from native code until DestructStreamHandle frees the handle.
    /// </summary>
    internal static StreamHandle* ConstructStreamHandle(StreamHandle* target, System.IO.Stream t) {
 System.IntPtr handlePointer;
 handlePointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
*(int*)target = (int)handlePointer;
return target;
}
/// <summary>
/// Copy construction: allocates a separate GCHandle pointing at the same Stream as r, so copy and
/// source each own a handle and are each destructed; the stream itself is shared, not duplicated.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
    internal static StreamHandle* ConstructStreamHandle(StreamHandle* target, StreamHandle* r) {
 System.IntPtr handlePointer;
 handlePointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)r))).Target);
*(int*)target = (int)handlePointer;
return target;
}
/// <summary>
/// Frees the GCHandle and zeroes the slot. The slot has to hold a live handle, because
/// GCHandle.FromIntPtr throws for a zero value.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
    internal static void DestructStreamHandle(StreamHandle* target) {
 System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)target)).Free();
*(int*)target = 0;
}
    /// <summary>
    /// Assignment reuses the target's existing GCHandle and only changes its Target to r's stream,
    /// so no handle is allocated or freed; both StreamHandles then reach the same Stream through
    /// different handles.
    /// </summary>
    internal static StreamHandle* AssignStreamHandle(StreamHandle* target, StreamHandle* r) {
 System.IO.Stream stream;
 stream = GetStream(r);
 System.Runtime.InteropServices.GCHandle handle;
 handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)target);
handle.Target = stream;
return target;
}
    /// <summary>
    /// Returns the Stream held by the handle, or null for a handle constructed empty and never
    /// assigned.
    /// </summary>
    internal static unsafe System.IO.Stream GetStream(StreamHandle* target) {
 System.Runtime.InteropServices.GCHandle handle;
 handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)target);
return (System.IO.Stream)handle.Target;
}
    /// <summary>
    /// Reads the handle exactly as GetStream does.
    /// </summary>
    internal static unsafe System.IO.Stream GetStreamTarget(StreamHandle* target) {
 System.Runtime.InteropServices.GCHandle handle;
 handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)target);
return (System.IO.Stream)handle.Target;
}
    /// <summary>
    /// Releases what a FreeModel holds, choosing by the int at byte 20. When it is nonzero and the
    /// event handle at byte 8 exists, that event is signalled and the call blocks until the object
    /// at byte 12 is signalled, then the handles at 8, 4 and 12 are closed. Otherwise a mutex at
    /// byte 16, if present, is released, closed and zeroed.
    /// </summary>
    internal static unsafe void ReleaseFreeModel(FreeModel* model) {
 uint mutex;
 int priority;

if (*(int*)((nint)model+20) != 0) {
if (*(int*)((nint)model+8) != 0) {
 // The current priority is saved so it can be restored once the handles are closed.
 priority = Bentley.Civil.MX.ModelFile.Module1.GetThreadPriority(Bentley.Civil.MX.ModelFile.Module1.GetCurrentThread());
// Priority 2 is THREAD_PRIORITY_HIGHEST in Win32; the thread stays raised from the signal through
// the wait and the closing of handles.
Bentley.Civil.MX.ModelFile.Module1.SetThreadPriority(Bentley.Civil.MX.ModelFile.Module1.GetCurrentThread(), 2);
Bentley.Civil.MX.ModelFile.Module1.SetEvent((void*)*(int*)((nint)model+8));
// 4294967295 is INFINITE, so this wait has no timeout: if the object at byte 12 is never
// signalled, the call never returns.
Bentley.Civil.MX.ModelFile.Module1.WaitForSingleObject((void*)*(int*)((nint)model+12), 4294967295u);
// Handles are closed only after the wait returns, so the waited-on object stays valid for the
// whole wait.
Bentley.Civil.MX.ModelFile.Module1.CloseHandle((void*)*(int*)((nint)model+8));
Bentley.Civil.MX.ModelFile.Module1.CloseHandle((void*)*(int*)((nint)model+4));
Bentley.Civil.MX.ModelFile.Module1.CloseHandle((void*)*(int*)((nint)model+12));
Bentley.Civil.MX.ModelFile.Module1.SetThreadPriority(Bentley.Civil.MX.ModelFile.Module1.GetCurrentThread(), priority);
}
} else {
 // This branch zeroes its slot after closing, so a repeated call that takes this branch finds 0
 // and does nothing.
 mutex = (uint)*(int*)((nint)model+16);
if (mutex != 0u) {
// ReleaseMutex succeeds only on the thread that owns the mutex; CloseHandle runs whatever it
// returns.
Bentley.Civil.MX.ModelFile.Module1.ReleaseMutex((void*)mutex);
Bentley.Civil.MX.ModelFile.Module1.CloseHandle((void*)*(int*)((nint)model+16));
*(int*)((nint)model+16) = 0;
}
}
}
    /// <summary>
    /// Relays a native string-modified event. The StringTableRecord is mapped to its managed
    /// wrapper, which has to be an MXString: otherwise the as cast yields null and the first call
    /// throws NullReferenceException. The string hears first, then its Model, then the static File
    /// class, so per-string handlers run before model-level and file-level ones.
    /// </summary>
    internal static unsafe void HandleStringModified(Bentley.Civil.MX.ModelFile.StaticEvents* events, Bentley.Civil.MX.ModelFile.StringTableRecord* stringTableRecord) {
 Bentley.Civil.MX.ModelFile.MXString mxString;

 mxString = GetManagedObject((Bentley.Civil.MX.ModelFile.ModelObject*)stringTableRecord) as Bentley.Civil.MX.ModelFile.MXString;
mxString.OnStringModified();
mxString.Model.OnStringModified(mxString);
Bentley.Civil.MX.ModelFile.File.OnStringModified(mxString);
}
    /// <summary>
    /// Relays a string added to a model. Unlike the other string handlers it does not notify the
    /// string wrapper itself, only the model found from modelTableRecord and then File; the model
    /// comes from the event arguments, not from the string.
    /// </summary>
    internal static unsafe void HandleStringAdded(Bentley.Civil.MX.ModelFile.StaticEvents* events, Bentley.Civil.MX.ModelFile.ModelTableRecord* modelTableRecord, Bentley.Civil.MX.ModelFile.StringTableRecord* stringTableRecord) {
 Bentley.Civil.MX.ModelFile.MXModel model;
 Bentley.Civil.MX.ModelFile.MXString mxString;

 model = GetManagedObject((Bentley.Civil.MX.ModelFile.ModelObject*)modelTableRecord) as Bentley.Civil.MX.ModelFile.MXModel;
 mxString = GetManagedObject((Bentley.Civil.MX.ModelFile.ModelObject*)stringTableRecord) as Bentley.Civil.MX.ModelFile.MXString;
model.OnStringAdded(mxString);
Bentley.Civil.MX.ModelFile.File.OnStringAdded(mxString);
}
    /// <summary>
    /// Relays a string erased from a model: the string wrapper hears first, then the model passed
    /// with the event, then File.
    /// </summary>
    internal static unsafe void HandleStringErased(Bentley.Civil.MX.ModelFile.StaticEvents* events, Bentley.Civil.MX.ModelFile.ModelTableRecord* modelTableRecord, Bentley.Civil.MX.ModelFile.StringTableRecord* stringTableRecord) {
 Bentley.Civil.MX.ModelFile.MXModel model;
 Bentley.Civil.MX.ModelFile.MXString mxString;

 model = GetManagedObject((Bentley.Civil.MX.ModelFile.ModelObject*)modelTableRecord) as Bentley.Civil.MX.ModelFile.MXModel;
 mxString = GetManagedObject((Bentley.Civil.MX.ModelFile.ModelObject*)stringTableRecord) as Bentley.Civil.MX.ModelFile.MXString;
mxString.OnStringErased();
model.OnStringErased(mxString);
Bentley.Civil.MX.ModelFile.File.OnStringErased(mxString);
}
    /// <summary>
    /// Relays a rename with the new name given as a null-terminated ANSI char string. Each of the
    /// three listeners, the string, its Model and File, receives its own managed string built from
    /// newName.
    /// </summary>
    internal static unsafe void HandleStringRenaming(Bentley.Civil.MX.ModelFile.StaticEvents* events, Bentley.Civil.MX.ModelFile.StringTableRecord* stringTableRecord, sbyte* newName) {
 Bentley.Civil.MX.ModelFile.MXString mxString;

 mxString = GetManagedObject((Bentley.Civil.MX.ModelFile.ModelObject*)stringTableRecord) as Bentley.Civil.MX.ModelFile.MXString;
// new string(sbyte*) copies up to the first zero byte, so newName has to be null-terminated and
// stay valid for all three conversions.
mxString.OnStringRenaming(new string(newName));
mxString.Model.OnStringRenaming(mxString, new string(newName));
Bentley.Civil.MX.ModelFile.File.OnStringRenaming(mxString, new string(newName));
}
    /// <summary>
    /// Only File hears about an added model; the as cast hands null to File when the record does
    /// not map to an MXModel.
    /// </summary>
    internal static unsafe void HandleModelAdded(Bentley.Civil.MX.ModelFile.StaticEvents* events, Bentley.Civil.MX.ModelFile.ModelTableRecord* modelTableRecord) {
Bentley.Civil.MX.ModelFile.File.OnModelAdded(GetManagedObject((Bentley.Civil.MX.ModelFile.ModelObject*)modelTableRecord) as Bentley.Civil.MX.ModelFile.MXModel);
}
    /// <summary>
    /// The model wrapper is notified before File, the same order the string handlers use.
    /// </summary>
    internal static unsafe void HandleModelErased(Bentley.Civil.MX.ModelFile.StaticEvents* events, Bentley.Civil.MX.ModelFile.ModelTableRecord* modelTableRecord) {
 Bentley.Civil.MX.ModelFile.MXModel model;

 model = GetManagedObject((Bentley.Civil.MX.ModelFile.ModelObject*)modelTableRecord) as Bentley.Civil.MX.ModelFile.MXModel;
model.OnModelErased();
Bentley.Civil.MX.ModelFile.File.OnModelErased(model);
}
    /// <summary>
    /// Rename events go to the model and then File, each with its own copy of the new name.
    /// </summary>
    internal static unsafe void HandleModelRenaming(Bentley.Civil.MX.ModelFile.StaticEvents* events, Bentley.Civil.MX.ModelFile.ModelTableRecord* modelTableRecord, sbyte* newName) {
 Bentley.Civil.MX.ModelFile.MXModel model;

 model = GetManagedObject((Bentley.Civil.MX.ModelFile.ModelObject*)modelTableRecord) as Bentley.Civil.MX.ModelFile.MXModel;
model.OnModelRenaming(new string(newName));
Bentley.Civil.MX.ModelFile.File.OnModelRenaming(model, new string(newName));
}
    /// <summary>
    /// Drops one reference to the shared native ModelFileEvents object. Only the call that brings
    /// modelFileEventsReferences to exactly 0 unregisters and deletes it, so releases have to match
    /// earlier increments one for one.
    /// </summary>
    internal static unsafe void ReleaseModelFileEvents() {
modelFileEventsReferences = modelFileEventsReferences-1;
if (modelFileEventsReferences == 0) {
UnregisterModelFileEvents((Bentley.Civil.MX.ModelFile.ModelFileEvents*)modelFileEvents);
// Unregistering comes first, while the object still exists; the 1u argument goes unchanged to
// DeleteModelFileEvents.
if (modelFileEvents != null) DeleteModelFileEvents(modelFileEvents, 1u);
}
}
    /// <summary>
    /// Releases the HGlobal block whose address ConstructConvertString stored in the first int,
    /// using Marshal.FreeHGlobal to match StringToHGlobalAnsi.
    /// </summary>
    internal static unsafe void FreeConvertString(Bentley.Civil.MX.ModelFile.ConvertString* converted) {
 System.IntPtr memory;

 memory = new System.IntPtr(*(int*)converted);
System.Runtime.InteropServices.Marshal.FreeHGlobal(memory);
}
    /// <summary>
    /// Copies a managed string into unmanaged memory as a null-terminated ANSI string and stores
    /// the block's address in the first int of the ConvertString, ready for native calls that take
    /// char pointers. Characters with no ANSI equivalent are replaced during conversion, and a null
    /// str stores 0.
    /// </summary>
    internal static Bentley.Civil.MX.ModelFile.ConvertString* ConstructConvertString(Bentley.Civil.MX.ModelFile.ConvertString* converted, System.String str) {
 System.IntPtr memory;

 memory = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(str);
*(int*)converted = (int)memory;
return converted;
}
    /// <summary>
    /// Factory for TriangulationString wrappers: the model object is cast to its native
    /// triangle-string form with CastToTriangleString before wrapping, and the wrapper is returned
    /// as object.
    /// </summary>
    internal static System.Object CreateTriangulationString(Bentley.Civil.MX.ModelFile.ModelObject* @object) {
return new Bentley.Civil.MX.ModelFile.TriangulationString(CastToTriangleString((Bentley.Civil.MX.ModelFile.MXRunTimeObject*)@object));
}
    /// <summary>
    /// Returns the point array embedded at byte 336 of the MXTriangle; no copy is made, so changes
    /// through the pointer act on the triangle itself.
    /// </summary>
    internal static unsafe PointArray* GetTrianglePoints(MXTriangle* triangle) {
return (PointArray*)((nint)triangle+336);
}
    /// <summary>
    /// Triangle array embedded at byte 376; GetTriangleArrays, ClearTriangle and
    /// UpdateTriangleCount use the same offset.
    /// </summary>
    internal static unsafe TriangleArray* GetTriangleTriangles(MXTriangle* triangle) {
return (TriangleArray*)((nint)triangle+376);
}
    /// <summary>
    /// Stores the triangle array's last index, count minus one, at byte 176 of the MXTriangle: an
    /// array of 5 triangles stores 4, an empty one stores -1.
    /// </summary>
    internal static unsafe void UpdateTriangleCount(MXTriangle* triangle) {
*(int*)((nint)triangle+176) = TriangleArrayCount((TriangleArray*)((nint)triangle+376))-1;
}
    /// <summary>
    /// Writes number as exactly four base-36 characters into label[0..3], most significant first,
    /// using 0-9 then A-Z; no terminating zero is written. For example 100 is 2 * 36 + 28 and is
    /// written as 002S.
    /// </summary>
    internal static unsafe void numToMOSS(int number, sbyte* label) {
 int position;
 sbyte digit;
 int negative;

// Negative numbers are shifted by 1000000 before encoding, and the first character is afterwards
// replaced by '*' (42). For -999000 the shifted value is 1000, encoded as 00RS and stored as *0RS;
// MOSSToNum reverses this.
if (number < 0) {
 negative = 1;
number = number+1000000;
} else {
 negative = 0;
}
// Digits come out from the last position backwards, dividing by 36 each time; values of 36^4 =
// 1679616 or more keep only their low four digits.
for (position = 3; position >= 0; position--) {
 digit = (sbyte)(number%36);
*(sbyte*)((nint)label+position) = digit;
// Digit 10 maps to 10 + 55 = 65, 'A', and 35 to 'Z'; digits below 10 map to '0' through '9' by
// adding 48.
if (digit >= 10) {
*(sbyte*)((nint)label+position) = (sbyte)(digit+55);
} else {
*(sbyte*)((nint)label+position) = (sbyte)(digit+48);
}
number = number/36;
}
// The '*' overwrites the digit at position 0, so only shifted values below 36^3 = 46656, whose
// leading digit is 0, keep every digit; that covers -1000000 through -953345.
if (negative != 0) {
*label = 42;
}
}
    /// <summary>
    /// Decodes a four-character label as written by numToMOSS. Each position multiplies the running
    /// total by 36 and adds the character's digit: '0'-'9' give 0-9, and both 'a'-'z' and 'A'-'Z'
    /// give 10-35, so case is ignored. Any other character, including '*', adds 0 but still shifts,
    /// so 002S gives 100 and *0RS gives 1000 before the sign step.
    /// </summary>
    internal static unsafe void MOSSToNum(sbyte* label, int* number) {
 sbyte character;
 int shifted;
 int position;

*number = 0;
for (position = 0; position < 4; position++) {
 shifted = *number * 36;
*number = shifted;
 character = *(sbyte*)((nint)label+position);
// Lower case is checked before upper case; 'a' is 97, and 97 - 87 = 10.
if (character >= 48 && character <= 57) {
*number = shifted+character-48;
} else if (character >= 97 && character <= 122) {
*number = shifted+character-87;
} else if (character >= 65 && character <= 90) {
*number = shifted+character-55;
}
}
// A leading '*' marks the negative form: subtracting 1000000 turns the 1000 from *0RS back into
// -999000.
if (*label == 42) {
*number = *number+-1000000;
}
}
    /// <summary>
    /// Rejects names longer than four characters with a FileException carrying eInvalidArgument,
    /// the same width numToMOSS writes. Null and names of up to four characters pass.
    /// </summary>
    internal static void CheckName(System.String name) {
if (name != null && name.Length > 4)
throw new Bentley.Civil.MX.ModelFile.FileException(Bentley.Civil.MX.ModelFile.ErrorStatus.eInvalidArgument);
}
/// <summary>
/// Decides whether managed code may run, given the native loader state. A __native_dllmain_reason
/// of uint.MaxValue returns true at once, as does any __native_vcclrit_reason other than
/// uint.MaxValue. Otherwise the answer is false only while the DllMain reason is 0 or 1, the Win32
/// values DLL_PROCESS_DETACH and DLL_PROCESS_ATTACH.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool CanEnterManagedCode() {
if (__native_dllmain_reason == uint.MaxValue) return true;
if (__native_vcclrit_reason != uint.MaxValue) return true;
return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
}
    internal static unsafe int EmptyExitCallback(void* cookie) {
System.GC.KeepAlive(int.MaxValue);
return 0;
}
/// <summary>
/// True when start-up work is still outstanding: per-process initialization exists and
/// initializedPerProcess is false, or native initialization exists, initializedNative is false and
/// __native_startup_state still has its default value. &amp;&amp; binds tighter than ||, so these
/// are evaluated as two separate groups.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNativeStartupPending() {
return HasPerProcessInitialization() && !initializedPerProcess || HasNativeInitialization() && !initializedNative && __native_startup_state == default(__enative_startup_state);
}
    /// <summary>
    /// Each Reset method sets one static flag or progress state back to its zero value.
    /// </summary>
    internal static void ResetModuleInitialized() { moduleInitialized = 0; }
    internal static void ResetDomainUnloading() { domainUnloading = 0; }
    internal static void ResetInitializationFlag() { initializationFlag = false; }
    internal static void ResetThirdProgress() { thirdProgress = default(CrtImplementationDetails.Progress.State); }
    internal static void ResetSecondProgress() { secondProgress = default(CrtImplementationDetails.Progress.State); }
    internal static void ResetFourthProgress() { fourthProgress = default(CrtImplementationDetails.Progress.State); }
    internal static void ResetFirstProgress() { firstProgress = default(CrtImplementationDetails.Progress.State); }
    /// <summary>
    /// The failure message is stored before InitializeDefaultDomainCore runs, so if that step
    /// throws, a handler that reads the message through GetMessage, as InitializeModule does,
    /// reports this text.
    /// </summary>
    internal static unsafe void InitializeDefaultDomain(CrtImplementationDetails.LanguageSupport* support) {
SetMessage((MessageHandle*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
InitializeDefaultDomainCore();
}
/// <summary>
/// Sets the failure message for this stage, then registers DomainUnload to run when the app domain
/// unloads.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void InitializeUnloadEvents(CrtImplementationDetails.LanguageSupport* support) {
SetMessage((MessageHandle*)support, "The C++ module failed to load during registration for the unload events.\n");
RegisterModuleUnloadHandler(new System.EventHandler(DomainUnload));
}
    /// <summary>
    /// Runs the per-domain exit callback; CleanupModule calls it on the failure path.
    /// </summary>
    internal static void InvokeAppExitCallback() {
_app_exit_callback();
}
    /// <summary>
    /// Process-level exit work: runs _exit_callback, marks per-process initialization undone, shuts
    /// the C runtime down with _cexit only when startedCRuntime shows this module started it, and
    /// clears initializedNative. Afterwards IsNativeStartupPending sees both initialization flags
    /// as false. Returns 0 in every case.
    /// </summary>
    internal static unsafe int ExitCallback(void* cookie) {
_exit_callback();
initializedPerProcess = false;
// __native_startup_state goes back to its default together with startedCRuntime, so both describe
// a runtime that is not started.
if (startedCRuntime) {
_cexit();
__native_startup_state = default(__enative_startup_state);
startedCRuntime = false;
}
initializedNative = false;
return 0;
}
/// <summary>
/// App-domain unload handler registered by InitializeUnloadEvents. It does nothing while
/// moduleInitialized is 0, and domainUnloading lets its body run at most once. That run drops one
/// user from userCount and runs _app_exit_callback, and only the caller whose decrement reaches 0
/// uninitializes the default domain.
/// </summary>
[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success), System.Runtime.ConstrainedExecution.PrePrepareMethod]
    internal static void DomainUnload(System.Object source, System.EventArgs arguments) {
if (moduleInitialized != 0) {
if (System.Threading.Interlocked.Exchange(ref domainUnloading, 1) == 0) {
 bool lastUser;
 // The decrement's result is taken before _app_exit_callback runs and kept in lastUser, so the
 // last-user decision does not depend on userCount changing during the callback.
 lastUser = System.Threading.Interlocked.Decrement(ref userCount) == 0;
_app_exit_callback();
if (lastUser) {
UninitializeDefaultDomain();
}
}
}
}
/// <summary>
/// Undoes InitializeModule's user count after a failed load: decrements userCount, runs the app
/// exit callback, and uninitializes the default domain if this was the last user. A failure during
/// this cleanup is reported by ThrowNestedModuleLoadException with the original load exception and
/// the cleanup exception together.
/// </summary>
[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success), System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void CleanupModule(CrtImplementationDetails.LanguageSupport* support, System.Exception innerException) {
try {
 bool lastUser;
 lastUser = System.Threading.Interlocked.Decrement(ref userCount) == 0;
InvokeAppExitCallback();
if (lastUser) {
UninitializeDefaultDomain();
}
} catch (System.Exception exception) {
ThrowNestedModuleLoadException(innerException, exception);
}
}
/// <summary>
/// Loads the module's language support and counts this domain as a user. The empty try with its
/// work in the finally block, inside a constrained region, makes incrementing userCount and setting
/// entered happen together, since a finally block is not interrupted by a thread abort. On failure
/// the count is rolled back through CleanupModule only if it was taken, then the load failure is
/// thrown with the stored message and the caught exception.
/// </summary>
[System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success), System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void InitializeModule(CrtImplementationDetails.LanguageSupport* support) {
 bool entered;

 entered = false;
System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
try {
// Stored first, so any failure from here on reports at least this general text; stage methods such
// as InitializeDefaultDomain and InitializeUnloadEvents overwrite it with their own text when they
// run.
SetMessage((MessageHandle*)support, "The C++ module failed to load.\n");
System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
try {
} finally {
System.Threading.Interlocked.Increment(ref userCount);
 entered = true;
}
InitializeLanguageSupport(support);
} catch (System.Exception exception) {
// Without this check, a failure before the increment would decrement userCount for a user that was
// never counted.
if (entered) {
CleanupModule(support, exception);
}
ThrowModuleLoadException(GetMessage((MessageHandle*)support), exception);
}
}
    /// <summary>
    /// LanguageSupport's storage begins with a MessageHandle, so constructing it allocates the
    /// empty message handle; LanguageSupportDestruct frees it.
    /// </summary>
    internal static CrtImplementationDetails.LanguageSupport* LanguageSupportConstruct(CrtImplementationDetails.LanguageSupport* support) {
MessageHandleConstruct((MessageHandle*)support);
return support;
}
    internal static void LanguageSupportDestruct(CrtImplementationDetails.LanguageSupport* support) {
MessageHandleDestruct((MessageHandle*)support);
}
/// <summary>
/// Allocates a GCHandle with no target and stores it in the first int, so SetMessage can change the
/// text later without allocating. MessageHandleDestruct frees it and zeroes the slot.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
    internal static MessageHandle* MessageHandleConstruct(MessageHandle* message) {
 System.IntPtr handlePointer;
 handlePointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
*(int*)message = (int)handlePointer;
return message;
}
[System.Diagnostics.DebuggerStepThrough]
    internal static void MessageHandleDestruct(MessageHandle* message) {
 System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)message)).Free();
*(int*)message = 0;
}
/// <summary>
/// Replaces the handle's target with t; the handle has to exist already from
/// MessageHandleConstruct. Returns message for chaining.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
    internal static MessageHandle* SetMessage(MessageHandle* message, System.String t) {
 System.Runtime.InteropServices.GCHandle handle;
 handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)message);
handle.Target = t;
return message;
}
    /// <summary>
    /// Returns the stored text, or null when nothing has been set since construction.
    /// </summary>
    internal static unsafe System.String GetMessage(MessageHandle* message) {
 System.Runtime.InteropServices.GCHandle handle;
 handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)message);
return (System.String)handle.Target;
}
    /// <summary>
    /// Queues OnAppDomainExit on the per-domain exit list through _atexit_m_appdomain.
    /// </summary>
    internal static unsafe void RegisterAppDomainExit() {
_atexit_m_appdomain((delegate*<void>)(&OnAppDomainExit));
}
/// <summary>
/// Initializes at-exit support when it is not ready and then reports whether it is ready, so false
/// means initialization did not succeed.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool EnsureInitialized() {
if (!IsAtExitInitialized()) {
InitializeAtExit();
}
return IsAtExitInitialized();
}
/// <summary>
/// Sets up the process-wide exit list when at-exit support is ready: a 128-byte unmanaged block is
/// allocated, its address is stored encoded as both start and end, which marks an empty list, and
/// the capacity is set to 32 entries. Returns 1 on success and 0 when EnsureInitialized reports
/// false, in which case nothing is allocated.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.Int32 _initatexit_m() {
 System.Boolean expected;
 System.Int32 result;
 System.IntPtr memory;

 expected = true;
 result = 0;
if (EnsureInitialized() == expected) {
 // 128 bytes hold the 32 entries recorded in __exit_list_size at four bytes each.
 memory = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
 __onexitbegin_m = (delegate*<void>*)_encode_pointer(memory.ToPointer());
 __onexitend_m = __onexitbegin_m;
 __exit_list_size = 32u;
 result = 1;
}
return result;
}
/// <summary>
/// Per-app-domain version of _initatexit_m with the same 128-byte block, encoded start and end, and
/// 32-entry capacity. It returns 1 whether or not EnsureInitialized succeeded, so a 1 here does not
/// show that the list was allocated.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.Int32 _initatexit_app_domain() {
 System.Boolean expected;
 System.IntPtr memory;

 expected = true;
if (EnsureInitialized() == expected) {
 memory = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
 __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(memory.ToPointer());
 __onexitend_app_domain = __onexitbegin_app_domain;
 __exit_list_size_app_domain = 32u;
}
return 1;
}
/// <summary>
/// Reads the GCHandle value stored in the first int of ModuleHandleData and returns it boxed as a
/// GCHandle, or null when the slot is 0; callers unbox it to reach the target.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType GetHandleValue(CrtImplementationDetails.ModuleHandleData* handleData) {
 System.UInt32 handleValue;
 handleValue = (uint)*(int*)handleData;
if (handleValue != 0u) {
return System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(handleValue));
}
return null;
}
/// <summary>
/// Finds this module through the Module property of the ThisModule type; ResolveMethodPointer
/// resolves tokens against it.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle() {
return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
}
/// <summary>
/// Turns a method token into a callable address: the incoming pointer's value is read as an int
/// metadata token, resolved to a method in this module, and that method's native function pointer
/// is returned. The argument has to hold a valid method token of this module, or
/// ResolveMethodHandle throws.
/// </summary>
[System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken) {
 System.ModuleHandle module;
 System.RuntimeMethodHandle method;
 System.IntPtr pointer;

 module = GetThisModuleHandle();
 method = module.ResolveMethodHandle((int)(void*)methodToken);
 pointer = method.GetFunctionPointer();
return (delegate*<void*>)pointer.ToPointer();
}
}
}
