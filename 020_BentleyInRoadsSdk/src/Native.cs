// The SDK's native side: the engine's objects as this part points to them (a pointer to an engine object is its
// handle, which nothing here reads through, except the points and vertical curve data the SDK fills itself), and
// the engine's entry points, which the host answers (stubs/InRoads stands in for it).
using InRoadsHost;

/// <summary>
/// The seven handle types have no fields, so a pointer to one is only an address; keeping them
/// distinct lets the compiler reject a surface pointer where a project pointer is expected, while
/// ALGalign still covers every alignment kind.
/// </summary>
public struct ALGproject { }
public struct ALGalign { }
public struct ALGele { }
public struct ALGpnt { }
public struct ALGvpnt { }
public struct CIVdtmsrf { }
public struct CIVdtmtin { }

internal struct DPoint2d
{
    /// <summary>
    /// Default sequential layout stores X then Y, so an array of N points is 2N consecutive
    /// doubles; scadSDK_irdAddSuperControlLine relies on this when it passes such an array on as a
    /// double pointer.
    /// </summary>
    public double X, Y;
}

internal struct DPoint3d
{
    /// <summary>
    /// X, Y and Z sit in three consecutive doubles, which is what lets scadSDK_cogoAddLineByPoints
    /// and the other element builders pass a DPoint3d* on as a double* to three values.
    /// </summary>
    public double X, Y, Z;
}

/// <summary>A VPI as the engine takes it: station, elevation, curve parameters and the kind of curve.</summary>
internal struct PVIData
{
    /// <summary>
    /// Sequential layout fixes the order in memory as stn, ele, crvP0, crvP1, crvP2 and then
    /// vpsCode; reordering or retyping a field moves every later one for any code that reads the
    /// struct as raw memory.
    /// </summary>
    public double stn, ele;
    public double crvP0, crvP1, crvP2;
    public int vpsCode;
}

/// <summary>The engine's alignment file version codes (Project.AlignmentFileVersion names them).</summary>
internal enum ALGFileVersion
{
}

/// <summary>
/// Has no fields of its own; it only scopes the nested enum, so the version type is written
/// DtmFileVersion.DtmFileVersionEnum.
/// </summary>
internal struct DtmFileVersion
{
    /// <summary>The engine's terrain file version codes (SurfaceCollection.FileVersion names them).</summary>
    internal enum DtmFileVersionEnum
    {
    }
}

/// <summary>The totals the engine keeps for a surface.</summary>
internal enum TcivdtmsrfTotalsType
{
    /// <summary>
    /// Members take the implicit values 0, 1, 2 and so on in the order written, and
    /// scadSDK_dtmGetSurfaceTotal sends that number to the host: activeTriangleTotal is 0,
    /// activeRndPntTotal 2 and deletedBkPntTotal 5. Inserting or reordering a member changes which
    /// total every later member asks for.
    /// </summary>
    activeTriangleTotal, deletedTriangleTotal, activeRndPntTotal, deletedRndPntTotal, activeBkPntTotal, deletedBkPntTotal,
    activeInfPntTotal, deletedInfPntTotal, activeCntrPntTotal, deletedCntrPntTotal, activeIntrPntTotal, deletedIntrPntTotal,
    activeExtrPntTotal, deletedExtrPntTotal, activeRndFtrTotal, deletedRndFtrTotal, activeBkFtrTotal, deletedBkFtrTotal,
    activeCntrFtrTotal, deletedCntrFtrTotal, activeIntrFtrTotal, deletedIntrFtrTotal, activeExtrFtrTotal, deletedExtrFtrTotal
}

namespace Bentley.InRoads.Sdk
{
    /// <summary>
    /// Each member hands its arguments to the ScadSdk method of the same name and returns its
    /// result; the two file-version getters also cast the host's int to an enum type.
    /// </summary>
    internal static unsafe class Module1
    {
        /// <summary>
        /// Status ints come back exactly as the host returns them; no wrapper in this file tests or
        /// translates them, so any interpretation is left to the caller.
        /// </summary>
        internal static int scadSDK_initialize() { return ScadSdk.scadSDK_initialize(); }
        internal static int scadSDK_cogoIsValidProjectPointer(ALGproject* project) { return ScadSdk.scadSDK_cogoIsValidProjectPointer(project); }
        internal static int scadSDK_cogoSetActiveProject(ALGproject* project) { return ScadSdk.scadSDK_cogoSetActiveProject(project); }
        /// <summary>
        /// A char* taken from a managed string has to come from a fixed statement or other pinning,
        /// so the string cannot move while the host reads it.
        /// </summary>
        internal static int scadSDK_cogoSaveProject(char* fileName, ALGproject* project) { return ScadSdk.scadSDK_cogoSaveProject(fileName, project); }
        internal static int scadSDK_cogoRemoveProject(ALGproject* project) { return ScadSdk.scadSDK_cogoRemoveProject(project); }
        internal static int scadSDK_cogoTransformProject(ALGproject* project, double rotation, double dx, double dy, double dz, double sx, double sy) { return ScadSdk.scadSDK_cogoTransformProject(project, rotation, dx, dy, dz, sx, sy); }
        /// <summary>
        /// ALGFileVersion declares no members, and C# lets any int be cast to an enum, so the
        /// host's value passes through unchanged and compares only as a number.
        /// </summary>
        internal static ALGFileVersion scadSDK_cogoGetAlgFileVersion(char* fileName) { return (ALGFileVersion)ScadSdk.scadSDK_cogoGetAlgFileVersion(fileName); }
        internal static int scadSDK_dtmSetActiveSurface(CIVdtmsrf* surface) { return ScadSdk.scadSDK_dtmSetActiveSurface(surface); }
        internal static DtmFileVersion.DtmFileVersionEnum scadSDK_dtmGetFileVersion(char* fileName) { return (DtmFileVersion.DtmFileVersionEnum)ScadSdk.scadSDK_dtmGetFileVersion(fileName); }
        internal static int scadSDK_LandXMLToInRoads(char* fileName, char* featureSeedName) { return ScadSdk.scadSDK_LandXMLToInRoads(fileName, featureSeedName); }
    }

    /// <summary>
    /// Wrappers that return a handle cast the host's untyped pointer to the matching empty struct
    /// type; wrappers that take handles pass them straight on, and no index or pointer is checked
    /// here.
    /// </summary>
    internal static unsafe class NativeMethods
    {
        // projects
        internal static ALGproject* scadSDK_cogoGetActiveProject() { return (ALGproject*)ScadSdk.scadSDK_cogoGetActiveProject(); }
        internal static int scadSDK_cogoCountNumberOfProjects() { return ScadSdk.scadSDK_cogoCountNumberOfProjects(); }
        internal static ALGproject* scadSDK_cogoGetProject(int index) { return (ALGproject*)ScadSdk.scadSDK_cogoGetProject(index); }
        /// <summary>
        /// size goes to the host unchanged alongside the buffer, so whether it counts chars or
        /// bytes is the host's rule; a C# char is two bytes, so the two readings differ by a factor
        /// of two.
        /// </summary>
        internal static int scadSDK_cogoProjectGetName(ALGproject* project, char* name, int size) { return ScadSdk.scadSDK_cogoProjectGetName(project, name, size); }
        /// <summary>
        /// project is the address of the caller's ALGproject* variable, passed as void**; a pointer
        /// the host stores through it lands in that variable already typed as a project handle.
        /// </summary>
        internal static int scadSDK_cogoLoadProject(char* fileName, ALGproject** project) { return ScadSdk.scadSDK_cogoLoadProject(fileName, (void**)project); }

        // alignments
        internal static int scadSDK_cogoCountNumberOfHorizontals(ALGproject* project) { return ScadSdk.scadSDK_cogoCountNumberOfHorizontals(project); }
        /// <summary>
        /// index reaches the host unchanged; nothing in this wrapper compares it with
        /// scadSDK_cogoCountNumberOfHorizontals.
        /// </summary>
        internal static ALGalign* scadSDK_cogoGetHorizontalAlignment(ALGproject* project, int index) { return (ALGalign*)ScadSdk.scadSDK_cogoGetHorizontalAlignment(project, index); }
        internal static ALGalign* scadSDK_cogoGetActiveHorizontalAlignment(ALGproject* project) { return (ALGalign*)ScadSdk.scadSDK_cogoGetActiveHorizontalAlignment(project); }
        /// <summary>
        /// Same out-pointer pattern as scadSDK_cogoLoadProject: alignment is the address of the
        /// caller's ALGalign* variable, passed as void**.
        /// </summary>
        internal static int scadSDK_cogoAddHorizontalAlignment(char* name, char* description, char* style, ALGproject* project, ALGalign** alignment) { return ScadSdk.scadSDK_cogoAddHorizontalAlignment(name, description, style, project, (void**)alignment); }
        internal static int scadSDK_cogoRemoveHorizontalAlignment(ALGproject* project, ALGalign* alignment) { return ScadSdk.scadSDK_cogoRemoveHorizontalAlignment(project, alignment); }
        internal static int scadSDK_cogoCountNumberOfTurnouts(ALGproject* project) { return ScadSdk.scadSDK_cogoCountNumberOfTurnouts(project); }
        /// <summary>
        /// Turnouts come back typed as ALGalign*, so they can be handed to any call that takes an
        /// alignment.
        /// </summary>
        internal static ALGalign* scadSDK_cogoGetTurnout(ALGproject* project, int index) { return (ALGalign*)ScadSdk.scadSDK_cogoGetTurnout(project, index); }
        internal static int scadSDK_cogoIsValidAlignmentPointer(ALGalign* alignment) { return ScadSdk.scadSDK_cogoIsValidAlignmentPointer(alignment); }
        /// <summary>
        /// The int name and style parameters are never forwarded: null goes to the host in their
        /// place and only description is passed on; the int types keep this overload apart from the
        /// style-only one below.
        /// </summary>
        internal static int scadSDK_cogoAlignmentInfoSet(int name, char* description, int style, ALGalign* alignment) { return ScadSdk.scadSDK_cogoAlignmentInfoSet(null, description, null, alignment); }
        /// <summary>
        /// Mirror of the previous overload: null goes for name and description, and only style is
        /// passed on.
        /// </summary>
        internal static int scadSDK_cogoAlignmentInfoSet(int name, int description, char* style, ALGalign* alignment) { return ScadSdk.scadSDK_cogoAlignmentInfoSet(null, null, style, alignment); }
        internal static int scadSDK_cogoAlignmentInfoGet(char* name, char* description, char* style, int size, ALGalign* alignment) { return ScadSdk.scadSDK_cogoAlignmentInfoGet(name, description, style, size, alignment); }
        internal static int scadSDK_cogoSetInitialStationing(ALGalign* alignment, double station) { return ScadSdk.scadSDK_cogoSetInitialStationing(alignment, station); }
        /// <summary>
        /// The host is given the address of the caller's double, for example &amp;local, rather
        /// than a value.
        /// </summary>
        internal static int scadSDK_cogoGetInitialStationing(ALGalign* alignment, double* station) { return ScadSdk.scadSDK_cogoGetInitialStationing(alignment, station); }
        internal static int scadSDK_cogoTransformHorizontalAlignment(ALGproject* project, ALGalign* alignment, double rotation, double dx, double dy, double dz, double sx, double sz) { return ScadSdk.scadSDK_cogoTransformHorizontalAlignment(project, alignment, rotation, dx, dy, dz, sx, sz); }
        internal static int scadSDK_cogoTransformVerticalAlignment(ALGalign* alignment, double dx, double dy, double sx, double sy) { return ScadSdk.scadSDK_cogoTransformVerticalAlignment(alignment, dx, dy, sx, sy); }
        internal static int scadSDK_cogoFixDiscontinuities(ALGalign* alignment) { return ScadSdk.scadSDK_cogoFixDiscontinuities(alignment); }
        internal static int scadSDK_cogoAlignmentTranspose(ALGalign* alignment) { return ScadSdk.scadSDK_cogoAlignmentTranspose(alignment); }
        /// <summary>
        /// Horizontal, vertical and cant alignments all share the ALGalign* type, so passing a
        /// vertical where a horizontal is expected still compiles; only the parameter names tell
        /// them apart.
        /// </summary>
        internal static int scadSDK_cogoCountNumberOfVerticals(ALGalign* horizontal) { return ScadSdk.scadSDK_cogoCountNumberOfVerticals(horizontal); }
        internal static ALGalign* scadSDK_cogoGetVerticalAlignment(ALGalign* horizontal, int index) { return (ALGalign*)ScadSdk.scadSDK_cogoGetVerticalAlignment(horizontal, index); }
        internal static ALGalign* scadSDK_cogoGetActiveVerticalAlignment(ALGalign* horizontal) { return (ALGalign*)ScadSdk.scadSDK_cogoGetActiveVerticalAlignment(horizontal); }
        internal static int scadSDK_cogoSetActiveVerticalAlignment(ALGalign* vertical) { return ScadSdk.scadSDK_cogoSetActiveVerticalAlignment(vertical); }
        internal static int scadSDK_cogoRemoveVerticalAlignment(ALGproject* project, ALGalign* vertical) { return ScadSdk.scadSDK_cogoRemoveVerticalAlignment(project, vertical); }
        internal static int scadSDK_cogoCountNumberOfCantAlignments(ALGalign* horizontal) { return ScadSdk.scadSDK_cogoCountNumberOfCantAlignments(horizontal); }
        internal static ALGalign* scadSDK_cogoGetCantAlignment(ALGalign* horizontal, int index) { return (ALGalign*)ScadSdk.scadSDK_cogoGetCantAlignment(horizontal, index); }
        internal static int scadSDK_cogoSetActiveCantAlignment(ALGalign* cant) { return ScadSdk.scadSDK_cogoSetActiveCantAlignment(cant); }
        internal static int scadSDK_cogoRemoveCantAlignment(ALGproject* project, ALGalign* cant) { return ScadSdk.scadSDK_cogoRemoveCantAlignment(project, cant); }
        /// <summary>
        /// Station equations, the event buffer and the cogo buffer are also returned typed as
        /// ALGalign*, so they can be passed to any alignment-taking call.
        /// </summary>
        internal static ALGalign* scadSDK_cogoGetStationEquations(ALGalign* horizontal) { return (ALGalign*)ScadSdk.scadSDK_cogoGetStationEquations(horizontal); }
        internal static ALGalign* scadSDK_cogoGetEventBuffer(ALGalign* alignment) { return (ALGalign*)ScadSdk.scadSDK_cogoGetEventBuffer(alignment); }
        internal static ALGalign* scadSDK_cogoGetCogoBuffer(ALGproject* project) { return (ALGalign*)ScadSdk.scadSDK_cogoGetCogoBuffer(project); }
        internal static int scadSDK_cogoInsertStationEquation(char* backName, char* aheadName, double station, double backValue, double aheadValue, double x, double y, ALGalign* horizontal) { return ScadSdk.scadSDK_cogoInsertStationEquation(backName, aheadName, station, backValue, aheadValue, x, y, horizontal); }
        internal static int scadSDK_cogoDeleteStationEquationsAll(ALGalign* horizontal) { return ScadSdk.scadSDK_cogoDeleteStationEquationsAll(horizontal); }
        /// <summary>
        /// Unlike its neighbours this call names the project by a string rather than by an
        /// ALGproject* handle.
        /// </summary>
        internal static int scadSDK_cogoDeleteCogoPointByName(char* name, char* projectName) { return ScadSdk.scadSDK_cogoDeleteCogoPointByName(name, projectName); }
        internal static int scadSDK_cogoAddHorizontalEventPointFromStationOffset(char* name, char* feature, char* description, double station, double offset, ALGalign* alignment) { return ScadSdk.scadSDK_cogoAddHorizontalEventPointFromStationOffset(name, feature, description, station, offset, alignment); }
        internal static int scadSDK_cogoAddHorizontalEventPointFromXY(char* name, char* feature, char* description, double x, double y, double z, ALGalign* alignment) { return ScadSdk.scadSDK_cogoAddHorizontalEventPointFromXY(name, feature, description, x, y, z, alignment); }
        internal static int scadSDK_cogoAddHorizontalRegressionPoint(char* name, char* feature, char* description, double x, double y, double z, double station, double offset, ALGalign* alignment) { return ScadSdk.scadSDK_cogoAddHorizontalRegressionPoint(name, feature, description, x, y, z, station, offset, alignment); }
        internal static int scadSDK_cogoAddRegressionPointsToCogoBuffer(ALGalign* alignment) { return ScadSdk.scadSDK_cogoAddRegressionPointsToCogoBuffer(alignment); }
        internal static int scadSDK_cogoAddVerticalEventPoint(char* feature, char* description, double station, double elevation, ALGalign* alignment) { return ScadSdk.scadSDK_cogoAddVerticalEventPoint(feature, description, station, elevation, alignment); }
        internal static int scadSDK_cogoAddVerticalRegressionPoint(char* feature, char* description, double station, double elevation, ALGalign* alignment) { return ScadSdk.scadSDK_cogoAddVerticalRegressionPoint(feature, description, station, elevation, alignment); }

        // elements
        internal static ALGele* scadSDK_cogoElementFirst(ALGalign* alignment) { return (ALGele*)ScadSdk.scadSDK_cogoElementFirst(alignment); }
        internal static ALGele* scadSDK_cogoElementNext(ALGele* element) { return (ALGele*)ScadSdk.scadSDK_cogoElementNext(element); }
        /// <summary>
        /// The element kind comes back as a plain int code and is not mapped to an enum here.
        /// </summary>
        internal static int scadSDK_cogoElementType(ALGele* element) { return ScadSdk.scadSDK_cogoElementType(element); }
        internal static int scadSDK_cogoDeleteElement(ALGele* element, ALGalign* alignment) { return ScadSdk.scadSDK_cogoDeleteElement(element, alignment); }
        internal static int scadSDK_cogoHorizontalElementSetName(ALGele* element, char* name) { return ScadSdk.scadSDK_cogoHorizontalElementSetName(element, name); }
        /// <summary>
        /// key selects the field by name; buffer and size follow the same buffer-and-length pattern
        /// as scadSDK_cogoProjectGetName.
        /// </summary>
        internal static int scadSDK_cogoElementGetText(ALGele* element, char* key, char* buffer, int size) { return ScadSdk.scadSDK_cogoElementGetText(element, key, buffer, size); }
        internal static int scadSDK_cogoElementGetValue(ALGele* element, char* key, double* value) { return ScadSdk.scadSDK_cogoElementGetValue(element, key, value); }
        internal static ALGpnt* scadSDK_cogoHorizontalElementGetPoint(ALGele* element, int role) { return (ALGpnt*)ScadSdk.scadSDK_cogoHorizontalElementGetPoint(element, role); }
        internal static ALGvpnt* scadSDK_cogoVerticalElementGetPoint(ALGele* element, int role) { return (ALGvpnt*)ScadSdk.scadSDK_cogoVerticalElementGetPoint(element, role); }
        /// <summary>
        /// point is void*, so both the ALGpnt* and the ALGvpnt* handles from the element point
        /// getters can be passed; values and count go to the host together, so for count 3 the
        /// buffer is a double[3] pinned with fixed.
        /// </summary>
        internal static int scadSDK_cogoPointGetValues(void* point, double* values, int count) { return ScadSdk.scadSDK_cogoPointGetValues(point, values, count); }
        internal static int scadSDK_cogoVerticalGetIsSag(ALGele* element) { return ScadSdk.scadSDK_cogoVerticalGetIsSag(element); }
        internal static int scadSDK_cogoVerticalGetIsCrest(ALGele* element) { return ScadSdk.scadSDK_cogoVerticalGetIsCrest(element); }
        internal static int scadSDK_cogoVerticalGetIsUnsymetrical(ALGele* element) { return ScadSdk.scadSDK_cogoVerticalGetIsUnsymetrical(element); }
        /// <summary>
        /// Each DPoint3d* is reinterpreted as a double* to its X, Y and Z; no copy is made here, so
        /// the host is handed the caller's memory directly.
        /// </summary>
        internal static int scadSDK_cogoAddLineByPoints(DPoint3d* start, DPoint3d* end, ALGalign* alignment) { return ScadSdk.scadSDK_cogoAddLineByPoints((double*)start, (double*)end, alignment); }
        internal static int scadSDK_cogoAddCircularByPointsAndRadius(DPoint3d* start, DPoint3d* end, double radius, int major, ALGalign* alignment) { return ScadSdk.scadSDK_cogoAddCircularByPointsAndRadius((double*)start, (double*)end, radius, major, alignment); }
        internal static int scadSDK_cogoAddSpiralByTwoPointsLengthRadii(DPoint3d* start, DPoint3d* end, double length, double entranceRadius, double exitRadius, int type, ALGalign* alignment) { return ScadSdk.scadSDK_cogoAddSpiralByTwoPointsLengthRadii((double*)start, (double*)end, length, entranceRadius, exitRadius, type, alignment); }

        // terrain surfaces and features
        internal static int scadSDK_dtmCountNumberOfSurfaces() { return ScadSdk.scadSDK_dtmCountNumberOfSurfaces(); }
        internal static CIVdtmsrf* scadSDK_dtmGetSurface(int index) { return (CIVdtmsrf*)ScadSdk.scadSDK_dtmGetSurface(index); }
        /// <summary>
        /// The total is sent as its enum ordinal, so asking for deletedBkPntTotal sends 5; value is
        /// the address of the caller's int, handed to the host as is.
        /// </summary>
        internal static int scadSDK_dtmGetSurfaceTotal(CIVdtmsrf* surface, TcivdtmsrfTotalsType total, int* value) { return ScadSdk.scadSDK_dtmGetSurfaceTotal(surface, (int)total, value); }
        internal static int scadSDK_dtmCountNumberOfFeatures(CIVdtmsrf* surface) { return ScadSdk.scadSDK_dtmCountNumberOfFeatures(surface); }
        /// <summary>
        /// Features have no handle type of their own: the void* returned here is what every
        /// scadSDK_ftr call takes as feature, so the compiler cannot tell a feature from any other
        /// pointer.
        /// </summary>
        internal static void* scadSDK_dtmGetFeature(CIVdtmsrf* surface, int index) { return ScadSdk.scadSDK_dtmGetFeature(surface, index); }
        internal static int scadSDK_dtmCountNumberOfTriangles(CIVdtmsrf* surface) { return ScadSdk.scadSDK_dtmCountNumberOfTriangles(surface); }
        internal static CIVdtmtin* scadSDK_dtmGetTriangle(CIVdtmsrf* surface, int index) { return (CIVdtmtin*)ScadSdk.scadSDK_dtmGetTriangle(surface, index); }
        internal static int scadSDK_dtmCountNumberOfFeatureFilters() { return ScadSdk.scadSDK_dtmCountNumberOfFeatureFilters(); }
        internal static int scadSDK_ftrGetPointCount(void* feature) { return ScadSdk.scadSDK_ftrGetPointCount(feature); }
        /// <summary>
        /// index and count go to the host unchanged; no range check against
        /// scadSDK_ftrGetPointCount happens here.
        /// </summary>
        internal static int scadSDK_ftrRemovePoints(void* feature, int index, int count) { return ScadSdk.scadSDK_ftrRemovePoints(feature, index, count); }
        internal static int scadSDK_ftrMovePoints(void* feature, int index, int count, double dx, double dy, double dz) { return ScadSdk.scadSDK_ftrMovePoints(feature, index, count, dx, dy, dz); }
        internal static int scadSDK_ftrIsDiscontinuity(void* feature, int index) { return ScadSdk.scadSDK_ftrIsDiscontinuity(feature, index); }
        internal static int scadSDK_ftrSetDiscontinuity(void* feature, int index, int value) { return ScadSdk.scadSDK_ftrSetDiscontinuity(feature, index, value); }
        internal static int scadSDK_ftrGetStyleCount(void* feature) { return ScadSdk.scadSDK_ftrGetStyleCount(feature); }
        internal static int scadSDK_ftrAddStyle(void* feature, char* name) { return ScadSdk.scadSDK_ftrAddStyle(feature, name); }
        internal static int scadSDK_ftrRemoveStyles(void* feature, int index, int count) { return ScadSdk.scadSDK_ftrRemoveStyles(feature, index, count); }
        internal static int scadSDK_ftrSetStyle(void* feature, int index, char* name) { return ScadSdk.scadSDK_ftrSetStyle(feature, index, name); }
        /// <summary>
        /// Reads a style name into a caller buffer with a length, the same pattern as
        /// scadSDK_cogoProjectGetName.
        /// </summary>
        internal static int scadSDK_ftrGetStyle(void* feature, int index, char* name, int size) { return ScadSdk.scadSDK_ftrGetStyle(feature, index, name, size); }

        // cross section and profile sets
        internal static int scadSDK_xsectionSetsScan(ALGalign* alignment, int* count) { return ScadSdk.scadSDK_xsectionSetsScan(alignment, count); }
        /// <summary>
        /// set and section are plain ints rather than handles, so what they refer to is kept on the
        /// host side, not in any pointer held here.
        /// </summary>
        internal static int scadSDK_xsectionGetSurfaceCount(int set, int section) { return ScadSdk.scadSDK_xsectionGetSurfaceCount(set, section); }
        internal static int scadSDK_profileSetsScan(ALGalign* alignment, int* count) { return ScadSdk.scadSDK_profileSetsScan(alignment, count); }

        // corridor
        internal static void* scadSDK_irdAddSuperSection(char* name) { return ScadSdk.scadSDK_irdAddSuperSection(name); }
        /// <summary>
        /// points is passed as a double*, so count points are laid out as consecutive X,Y pairs: 3
        /// points become six doubles X0, Y0, X1, Y1, X2, Y2.
        /// </summary>
        internal static void* scadSDK_irdAddSuperControlLine(void* section, char* name, DPoint2d* points, int count) { return ScadSdk.scadSDK_irdAddSuperControlLine(section, name, (double*)points, count); }
        /// <summary>
        /// superedPoint and pivotPoint are named by string, not by handle.
        /// </summary>
        internal static int scadSDK_irdAddSuperElevationControl(char* superedPoint, char* pivotPoint, void* controlLine, double startStation, double stopStation) { return ScadSdk.scadSDK_irdAddSuperElevationControl(superedPoint, pivotPoint, controlLine, startStation, stopStation); }
        internal static int scadSDK_irdAddHorizontalAlignmentControl(char* point, ALGalign* alignment, double startStation, double stopStation, double startOffset, double stopOffset) { return ScadSdk.scadSDK_irdAddHorizontalAlignmentControl(point, alignment, startStation, stopStation, startOffset, stopOffset); }
        internal static int scadSDK_irdCountNumberOfSuperSections() { return ScadSdk.scadSDK_irdCountNumberOfSuperSections(); }
        internal static void* scadSDK_irdGetSuperSection(int index) { return ScadSdk.scadSDK_irdGetSuperSection(index); }
        /// <summary>
        /// Top points are addressed by a station and an index, with no section or alignment handle
        /// passed.
        /// </summary>
        internal static int scadSDK_irdCountNumberOfTopPoints(double station) { return ScadSdk.scadSDK_irdCountNumberOfTopPoints(station); }
        internal static void* scadSDK_irdGetTopPoint(double station, int index) { return ScadSdk.scadSDK_irdGetTopPoint(station, index); }
    }
}

namespace Bentley.InRoads.Sdk.MarshalMethods
{
    /// <summary>
    /// Its signatures use no pointers, so unlike the Module1 in Bentley.InRoads.Sdk this class is
    /// not marked unsafe.
    /// </summary>
    internal static class Module1
    {
        internal static int scadSDK_xsectionSetsFree() { return ScadSdk.scadSDK_xsectionSetsFree(); }
        internal static int scadSDK_profileSetsFree() { return ScadSdk.scadSDK_profileSetsFree(); }
    }
}
