// The native side of the model file API: the engine's objects as this part points to them (a pointer to an engine
// object is its address, which nothing here reads through), the engine's entry points the managed classes call,
// answered by the engine (stubs/MX stands in for it), and the native and runtime types of the module's own code.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MXHost;

namespace Bentley.Civil.MX.ModelFile
{
    /// <summary>
    /// Only a scope for OpenStatus; a ModelObject pointer never has its contents read.
    /// </summary>
    public struct ModelObject
    {
        public enum OpenStatus
        {
            OpenForRead,
            OpenForWrite,
        }
    }

    public unsafe struct ModelTableRecord
    {
        internal static ModelTableRecord* Construct(ModelTableRecord* target)
        {
            // The engine builds the model record in the memory at target and returns the pointer
            // to use from then on.
            return (ModelTableRecord*)ModelFileEngine.ConstructModel((IntPtr)target);
        }

        /// <summary>The node under which the model's managed object is kept.</summary>
        internal void* __RootNodeObject()
        {
            // The node is the record's own address, so a managed model is found in RTreeParent by
            // the same pointer the engine hands out.
            fixed (ModelTableRecord* self = &this)
                return self;
        }
    }

    /// <summary>
    /// Field-less; a pointer of each of these types carries an engine address, and the type keeps
    /// the kinds apart.
    /// </summary>
    public struct StringTableRecord { }
    public struct StringTableFileRecord { }
    public struct MXModelFileArchive { }
    public struct MXRunTimeObject { }
    public struct MXRunTimeClass { }
    public struct ClassList { }
    public struct ObjectNotify { }
    public struct ConvertString { }
    public struct StaticEvents { }
    public struct ModelFileEvents { }
    public struct ModelFileMapper { }
    public struct ModelObjectId { }
    public struct MXStream { }
    public struct MXArchive { }
    public struct StringTableIterator { }
    public struct ModelTableIterator { }
    public struct MXMasterString { }
    public struct MXGeometryString { }
    public struct MXContourString { }
    public struct MXInterfaceString { }
    public struct MXSectionString { }
    public struct MXSurveyStationString { }
    public struct MXSurveyObservationString { }
    public struct MXTriangleString { }

    public struct MXMaskTable
    {
        public enum eStringMask
        {
            eNotInMask, eNormal, eAsPString, eLinkedString
        }
    }

    public enum eDiscontinuity
    {
        eNone, eStart, eEnd, eBearing
    }

    public enum eCoordSystems
    {
    }

    /// <summary>The engine's statuses.</summary>
    public enum ErrorStatus
    {
        eOk,
        eInvalidArgument,
        eCannotOpenFile,
        eNotAModelFile,
    }

    public unsafe struct MX3dString
    {
        internal static MX3dString* Construct(MX3dString* target)
        {
            // Kind 0 is passed here. The other constructors pass 1 to 7, and toMXContourString
            // tests for 3, the number createObject passes for contour strings.
            return (MX3dString*)ModelFileEngine.ConstructString((IntPtr)target, 0);
        }
    }

    public unsafe struct MXModelFile
    {
        /// <summary>The file that holds the model or string, or null.</summary>
        internal static MXModelFile* GetModelFile(ModelObject* modelObject)
        {
            // Returns null when the engine reports no file for the object.
            return (MXModelFile*)ModelFileEngine.FileOf((IntPtr)modelObject);
        }

        internal static bool GetIsReadOnly(MXModelFile* modelFile)
        {
            return ModelFileEngine.IsReadOnly((IntPtr)modelFile);
        }

        /// <summary>The table a string stands in, as the engine keeps it; strings of a model give null.</summary>
        internal static StringTable* GetStringTable(MXRunTimeObject* runtimeObject)
        {
            return null;
        }

        /// <summary>
        /// Returns the IntPtr stored by SetManagedHandle; File.Open stores a GCHandle to the File
        /// there.
        /// </summary>
        internal static void* GetManagedHandle(MXModelFile* modelFile)
        {
            return (void*)ModelFileEngine.GetManagedHandle((IntPtr)modelFile);
        }

        internal static void SetManagedHandle(MXModelFile* modelFile, IntPtr handle) { ModelFileEngine.SetManagedHandle((IntPtr)modelFile, handle); }

        /// <summary>Opens a model file (a null name: a new file with no name); the status says why one cannot be opened.</summary>
        internal static ErrorStatus Open(string fileName, bool readOnly, MXModelFile** modelFile)
        {
            IntPtr file;
            // A null fileName is passed to the engine unchanged.
            int status = ModelFileEngine.OpenFile(fileName, readOnly, out file);
            *modelFile = (MXModelFile*)file;
            // Only the engine's Success and CannotOpen codes map one to one; every other code
            // becomes eNotAModelFile.
            return status == ModelFileEngine.Success ? ErrorStatus.eOk : status == ModelFileEngine.CannotOpen ? ErrorStatus.eCannotOpenFile : ErrorStatus.eNotAModelFile;
        }

        internal static ErrorStatus Close(MXModelFile* modelFile)
        {
            // Any non-success code from closing is reported as eCannotOpenFile.
            return ModelFileEngine.CloseFile((IntPtr)modelFile) == ModelFileEngine.Success ? ErrorStatus.eOk : ErrorStatus.eCannotOpenFile;
        }

        internal static int GetNumModels(MXModelFile* modelFile) { return ModelFileEngine.ModelCount((IntPtr)modelFile); }
        /// <summary>
        /// Valid indexes run from 0 to GetNumModels − 1.
        /// </summary>
        internal static ModelTableRecord* GetModel(MXModelFile* modelFile, int index) { return (ModelTableRecord*)ModelFileEngine.GetModel((IntPtr)modelFile, index); }
    }

    public unsafe struct ModelTable
    {
        /// <summary>
        /// The name comes back as a pointer to the engine's characters, not as a managed string.
        /// </summary>
        internal static sbyte* GetName(ModelTableRecord* model) { return (sbyte*)ModelFileEngine.ModelName((IntPtr)model); }
        internal static bool GetIsSecured(ModelTableRecord* model) { return ModelFileEngine.IsSecured((IntPtr)model); }
        internal static void SetIsSecured(ModelTableRecord* model, bool value) { ModelFileEngine.SetSecured((IntPtr)model, value); }
        internal static string GetModelType(ModelTableRecord* model) { return ModelFileEngine.ModelType((IntPtr)model); }
        internal static string GetStyleSetFile(ModelTableRecord* model) { return ModelFileEngine.StyleSetFile((IntPtr)model); }
        internal static int GetNumStrings(ModelTableRecord* model) { return ModelFileEngine.StringCount((IntPtr)model); }
        internal static StringTableRecord* GetString(ModelTableRecord* model, int index) { return (StringTableRecord*)ModelFileEngine.GetString((IntPtr)model, index); }
        internal static StringTableRecord* FindString(ModelTableRecord* model, string name) { return (StringTableRecord*)ModelFileEngine.FindString((IntPtr)model, name); }
        internal static void AddString(ModelTableRecord* model, StringTableRecord* record, string name) { ModelFileEngine.AddString((IntPtr)model, (IntPtr)record, name); }
    }

    public unsafe struct StringTable
    {
        internal static sbyte* GetName(StringTableRecord* record) { return (sbyte*)ModelFileEngine.StringName((IntPtr)record); }
        internal static sbyte* GetSubReference(StringTableRecord* record) { return (sbyte*)ModelFileEngine.SubReference((IntPtr)record); }
        internal static void SetName(StringTableRecord* record, string name) { ModelFileEngine.SetStringName((IntPtr)record, name); }
        internal static void SetSubReference(StringTableRecord* record, string name) { ModelFileEngine.SetSubReference((IntPtr)record, name); }
        internal static int GetNumPoints(StringTableRecord* record) { return ModelFileEngine.PointCount((IntPtr)record); }
        internal static int GetDimensions(StringTableRecord* record) { return ModelFileEngine.Dimensions((IntPtr)record); }
        internal static int GetExtType(StringTableRecord* record) { return ModelFileEngine.ExtType((IntPtr)record); }
        internal static void SetExtType(StringTableRecord* record, int value) { ModelFileEngine.SetExtType((IntPtr)record, value); }
        /// <summary>
        /// The four extents share one engine call, picked by index: 0 XMin, 1 YMin, 2 XMax, 3 YMax.
        /// </summary>
        internal static int GetXMin(StringTableRecord* record) { return ModelFileEngine.Extent((IntPtr)record, 0); }
        internal static int GetYMin(StringTableRecord* record) { return ModelFileEngine.Extent((IntPtr)record, 1); }
        internal static int GetXMax(StringTableRecord* record) { return ModelFileEngine.Extent((IntPtr)record, 2); }
        internal static int GetYMax(StringTableRecord* record) { return ModelFileEngine.Extent((IntPtr)record, 3); }

        internal static int GetKind(StringTableRecord* record) { return ModelFileEngine.StringKind((IntPtr)record); }
        internal static bool GetIsErased(StringTableRecord* record) { return ModelFileEngine.IsErased((IntPtr)record); }
        internal static void Erase(StringTableRecord* record) { ModelFileEngine.Erase((IntPtr)record); }
        internal static long GetChecksum(StringTableRecord* record) { return ModelFileEngine.Checksum((IntPtr)record); }
        internal static ModelTableRecord* GetModel(StringTableRecord* record) { return (ModelTableRecord*)ModelFileEngine.ModelOf((IntPtr)record); }

        internal static void GetPoint(StringTableRecord* record, int index, out double x, out double y, out double z, out DiscoType disco)
        {
            int d;
            ModelFileEngine.GetPoint((IntPtr)record, index, out x, out y, out z, out d);
            // The engine's integer is cast to DiscoType without a range check, so any value comes
            // through.
            disco = (DiscoType)d;
        }

        /// <summary>
        /// Per-point values are addressed by point index and attribute name.
        /// </summary>
        internal static double GetPointValue(StringTableRecord* record, int index, string name) { return ModelFileEngine.GetPointValue((IntPtr)record, index, name); }
        internal static string GetPointText(StringTableRecord* record, int index, string name) { return ModelFileEngine.GetPointText((IntPtr)record, index, name, "    "); }
        internal static void SetNumPoints(StringTableRecord* record, int count) { ModelFileEngine.SetPointCount((IntPtr)record, count); }
        internal static void SetPoint(StringTableRecord* record, int index, double x, double y, double z, DiscoType disco) { ModelFileEngine.SetPoint((IntPtr)record, index, x, y, z, (int)disco); }
        internal static void SetPointValue(StringTableRecord* record, int index, string name, double value) { ModelFileEngine.SetPointValue((IntPtr)record, index, name, value); }
        internal static void SetPointText(StringTableRecord* record, int index, string name, string value) { ModelFileEngine.SetPointText((IntPtr)record, index, name, value); }

        /// <summary>The engine holds the whole string in memory, so nothing is left to load.</summary>
        internal static void AcquireLoadLock(ModelObject* record) { }
    }

    /// <summary>The engine's heap, from which the records the managed classes construct are taken.</summary>
    internal static unsafe class GCHeap
    {
        /// <summary>
        /// Memory taken here has to go back through Free, since both go to the engine's heap.
        /// </summary>
        internal static void* Alloc(int size) { return (void*)ModelFileEngine.Alloc(size); }
        internal static void Free(void* memory) { ModelFileEngine.Free((IntPtr)memory); }
    }

    /// <summary>The managed objects that stand for native objects, by the native object's node.</summary>
    internal static unsafe class RTreeParent
    {
        /// <summary>
        /// Weak references let wrappers be collected while they are still registered. Entries are
        /// kept after their targets are collected.
        /// </summary>
        static readonly Dictionary<IntPtr, WeakReference> s_children = new Dictionary<IntPtr, WeakReference>();

        internal static void AddChild(void* node, object child)
        {
            // The lock guards the shared dictionary; a second child for the same node replaces the
            // first.
            lock (s_children)
                s_children[(IntPtr)node] = new WeakReference(child);
        }

        internal static object GetChild(void* node)
        {
            lock (s_children)
            {
                WeakReference child;
                // Null both for a node never registered and for one whose wrapper has been
                // collected.
                return s_children.TryGetValue((IntPtr)node, out child) ? child.Target : null;
            }
        }
    }

    /// <summary>The engine's entry points for the records of the string kinds.</summary>
    internal static unsafe class NativeMethods
    {
        /// <summary>
        /// The size is cast to int for the engine's Alloc.
        /// </summary>
        internal static void* new_(uint size) { return (void*)ModelFileEngine.Alloc((int)size); }
        internal static void delete(void* memory) { ModelFileEngine.Free((IntPtr)memory); }
        /// <summary>
        /// The kinds passed are 1, 2 and 3; the contour kind 3 is the one toMXContourString tests
        /// for.
        /// </summary>
        internal static MXMasterString* createObject(MXMasterString* target) { return (MXMasterString*)ModelFileEngine.ConstructString((IntPtr)target, 1); }
        internal static MXGeometryString* createObject(MXGeometryString* target) { return (MXGeometryString*)ModelFileEngine.ConstructString((IntPtr)target, 2); }
        internal static MXContourString* createObject(MXContourString* target) { return (MXContourString*)ModelFileEngine.ConstructString((IntPtr)target, 3); }

        /// <summary>The record as a contour string, or null when it is another kind.</summary>
        internal static MXContourString* toMXContourString(MXRunTimeObject* record)
        {
            // The same address is returned only as a cast; no conversion happens.
            return ModelFileEngine.StringKind((IntPtr)record) == 3 ? (MXContourString*)record : null;
        }

        /// <summary>The height of a contour is the level of its points.</summary>
        internal static double getHeight(MXContourString* contour)
        {
            // An empty contour has height 0.0; otherwise the height is the "height" value of its
            // first point.
            return ModelFileEngine.PointCount((IntPtr)contour) == 0 ? 0.0 : ModelFileEngine.GetPointValue((IntPtr)contour, 0, "height");
        }

        internal static void setHeight(MXContourString* contour, double height)
        {
            // Writes the height to every point, re-reading the count on each pass; an empty
            // contour is left as it is.
            for (int i = 0; i < ModelFileEngine.PointCount((IntPtr)contour); i++)
                ModelFileEngine.SetPointValue((IntPtr)contour, i, "height", height);
        }
    }

    internal unsafe partial class Module1
    {
        /// <summary>
        /// Kinds 7, 6, 5 and 4 here complete the numbers passed to ConstructString, alongside 0 to
        /// 3 used elsewhere.
        /// </summary>
        internal static MXSurveyObservationString* ConstructObservationString(MXSurveyObservationString* target) { return (MXSurveyObservationString*)ModelFileEngine.ConstructString((IntPtr)target, 7); }
        internal static MXSurveyStationString* ConstructStationString(MXSurveyStationString* target) { return (MXSurveyStationString*)ModelFileEngine.ConstructString((IntPtr)target, 6); }
        internal static MXSectionString* ConstructSectionString(MXSectionString* target) { return (MXSectionString*)ModelFileEngine.ConstructString((IntPtr)target, 5); }
        internal static MXInterfaceString* ConstructInterfaceString(MXInterfaceString* target) { return (MXInterfaceString*)ModelFileEngine.ConstructString((IntPtr)target, 4); }

        // The runtime's start-up and exit state and routines of the module (native).
        internal static uint __native_dllmain_reason = uint.MaxValue;
        internal static uint __native_vcclrit_reason = uint.MaxValue;
        internal static __enative_startup_state __native_startup_state;
        internal static bool initializedPerProcess, initializedNative, startedCRuntime;
        internal static int userCount, modelFileEventsReferences;
        internal static void* modelFileEvents;
        internal static delegate*<void>* __onexitbegin_m;
        internal static delegate*<void>* __onexitend_m;
        internal static uint __exit_list_size;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern bool HasPerProcessInitialization();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern bool HasNativeInitialization();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void InitializeDefaultDomainCore();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void UninitializeDefaultDomain();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void InitializeLanguageSupport(CrtImplementationDetails.LanguageSupport* support);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void _app_exit_callback();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void _exit_callback();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int _atexit_m_appdomain(delegate*<void> function);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void OnAppDomainExit();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern bool IsAtExitInitialized();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void InitializeAtExit();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void ConstructPointEntries(PointArray* array, int newSize, int oldSize);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void DeleteModelFileEvents(void* memory, uint flags);

        /// <summary>The managed object of a native model or string.</summary>
        internal static object GetManagedObject(ModelObject* modelObject) { return RTreeParent.GetChild(modelObject); }
    }
}

// The module's native and runtime types.
public struct MXTriangle { }
public struct MXStreamArchive { }
public struct CDynMOSSComms { }
public struct FreeModel { }
public struct BlockArray { }
public struct StreamHandle { }
public struct ArrayBuffer { }
public struct MessageHandle { }
public struct PointAllocationList { }
public struct TriangleAllocationList { }
/// <summary>
/// Field-less; PointArray is used only as a pointer parameter type, as in ConstructPointEntries.
/// </summary>
public struct PointArray { public struct Allocation { } }
public struct TriangleArray { public struct Allocation { } }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _EXCEPTION_POINTERS { }
internal enum __enative_startup_state { }

public static class CrtImplementationDetails
{
    public static class Progress
    {
        public enum State { }
    }

    public struct ModuleHandleData { }
    /// <summary>
    /// Field-less; used only through a pointer in InitializeLanguageSupport.
    /// </summary>
    public struct LanguageSupport { }
    public sealed class ThisModule { }
}
