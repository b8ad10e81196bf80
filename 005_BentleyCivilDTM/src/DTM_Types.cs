using Bentley.Exceptions;
using System;
using Bentley.Geometry;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Bentley.Civil.DTM {
    /// <summary>
    /// Delegate type used when resolving contour browsing.
    /// </summary>
    /// <value>
    /// tPoints and contourDirector. This array contain pairs of DPoint3d for each segement of the DTM that the contour passes through.</value>
    /// <param name="oArg">
    /// The User defined object that is passed on to the callback function.</param>
    /// <returns>
    /// A boolean value which determines if this browsing should continue.
    /// If false is returned browsing of the contours will always stop.</returns>
    /// <see cref="DTM.BrowseContours"/>
    [return: MarshalAs (UnmanagedType.U1)]
    public delegate bool ContoursBrowsingDelegate (
        DPoint3d[] tPoint,
        DPoint3d contourDirection,
        object oArg
        );

    /// <summary>
    /// Delegate function for when processing crossing break and voids to a DTMDrapedLine.
    /// </summary>
    /// <param name="crossError">
    /// DTMCrossingFeatureError structure containing information on the crossing.
    /// </param>
    /// <param name="userP">
    /// User defined object that is passed on to the callback function.
    /// </param>
    /// <returns>
    /// A boolean value which determines if the crossing processing should continue. 
    /// If false is returned, crossing processing will stop.
    /// </returns>
    [return: MarshalAs (UnmanagedType.U1)]
    public delegate bool CrossingFeaturesBrowsingDelegate(
        DTMCrossingFeatureError crossError,
        object userP
        );


  
    /// <summary>
    /// This enumeration describes the clipping method to be used while extracting clipping data from the DTM.
    /// </summary>
    public enum  DTMClippingMethod
    {
        /// <summary>
        /// Extract all of the data external to the clip boundary.
        /// </summary>
        External = 2, 

        /// <summary>
        /// All of the data internal to the clip boundary.
        /// </summary>
         Internal =1

    }

    /// <summary>
    /// This class represents the Civil DTM Complex linear feature.
    /// </summary>
    public partial class DTMComplexLinearFeature : DTMFeature {

        #region Private Fields

        /// <summary>
        /// Native pointer for the complex linear feature.
        /// </summary>
        unsafe IBcDTMComplexLinearFeature* _DTMComplexLinearFeature;

        #endregion

    }

    /// <summary>
    /// This enumeration contains a list of approaches to smoothing for dtm contours.
    /// </summary>
    public enum DTMContourSmoothingMethod {

        /// <summary>
        /// Spline without over-lap detection.
        /// </summary>
        SplineWithoutOverLapDetection = 3,
        
        /// <summary>
        /// Perform a spline smooth.
        /// </summary>
        Spline = 2,

        /// <summary>
        /// Vertex smoothing. Replaced by smoothing the dtm.
        /// </summary>
        Vertex = 1,

        /// <summary>
        /// None.
        /// </summary>
        None = 0

    }
   

    /// <summary>
    /// Enumerated type expressing what were the features and modifiers that draped the linear elements of a DTM.
    /// </summary>
    public enum DTMDrapedLinearElementPointCode {

        /// <summary>
        /// A Triangle Edge.
        /// </summary>
        TriangleEdge = 6,

        /// <summary>
        /// A triangle point.
        /// </summary>
        TrianglePoint = 5,

        /// <summary>
        /// A triangle that has a break applied to it.
        /// </summary>
        BreakTriangle = 3,

        /// <summary>
        /// Break line.
        /// </summary>
        BreakLine=2,
        
        /// <summary>
        /// Triangle.
        /// </summary>
        Triangle=1,
        
        /// <summary>
        /// External.
        /// </summary>
        External=0,
        
        /// <summary>
        /// Void
        /// </summary>
        Void = 4

    }

    /// <summary>
    /// Enumerated type expressing what were the features that draped the point of a DTM.
    /// </summary>
    public enum DTMDrapedPointCode {

        /// <summary>
        /// Side.
        /// </summary>
        PointOrSide = 3,

        /// <summary>
        /// Triangle.
        /// </summary>
        Triangle = 1,

        /// <summary>
        /// External.
        /// </summary>
        External = 0,

        /// <summary>
        /// Void.
        /// </summary>
        Void = 2
    }

    /// <summary>
    /// Delegate type which restricts the values that the DynamicFeatureType parameter on DTM.BrowseDynamicFeatures can utilize.
    /// </summary>
    /// <param name="featureType">
    /// Identifies the feature type being browsed.</param>
    /// <param name="tPoint">
    /// Contains a set of points - triangles will always have 4 points that describe their geometry.</param>
    /// <param name="oArg">
    /// An application defined argument.</param>
    /// <returns>
    /// A boolean indicating whether the browsing should continue.
    /// If true is returned, the process will continue, if false is returned the process will stop.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool DynamicFeaturesBrowsingDelegate(
      DTMDynamicFeatureType featureType,
      DPoint3d[] tPoint,
      object oArg
    );
    

    /// <summary>
    /// Enumeration of the valid codes for browsing dynamic features.
    /// </summary>
    /// <remarks>
    /// These are only codes and associated DPoint3d data available only when using the method DTM.BrowseDynamicFeatures.  </remarks>
    /// <see cref="DTM.BrowseDynamicFeatures"/>
    public enum DTMDynamicFeatureType {
        /// <summary>
        /// Triangle vertex.
        /// </summary>
        TriangleVertex = 15,

        /// <summary>
        /// Triangle edge.
        /// </summary>
        TriangleEdge = 16,

        /// <summary>
        /// Triangle.
        /// </summary>
        Triangle = 101,

        /// <summary>
        /// Grade Slope.
        /// </summary>
        GradeSlope = 440,

        /// <summary>
        /// Theme.
        /// </summary>
        Theme = 210,

        /// <summary>
        /// Low point pond.
        /// </summary>
        LowPointPond = 408,

        /// <summary>
        /// Catchment.
        /// </summary>
        Catchment = 406,

        /// <summary>
        /// Ascent trace.
        /// </summary>
        AscenTrace = 405,

        /// <summary>
        /// Descent trace.
        /// </summary>
        DescentTrace = 404,

        /// <summary>
        /// Ridge line.
        /// </summary>
        RidgeLine = 403,

        /// <summary>
        /// Sump line.
        /// </summary>
        SumpLine = 402,

        /// <summary>
        /// High point.
        /// </summary>
        HighPoint = 401,

        /// <summary>
        /// Low point.
        /// </summary>
        LowPoint = 400,

        /// <summary>
        /// Contour.
        /// </summary>
        Contour = 110

    }

    /// <summary>
    /// This enumerates the edge options that DTM provides when browsing triangles.
    /// </summary>
    public enum DTMEdgeOption

    {
        /// <summary>
        /// Remove the maximum side.
        /// </summary>
          RemoveMaxSide = 3,

        /// <summary>
        /// Remove slivers.
        /// </summary>
        RemoveSliver = 2,

        /// <summary>
        /// No removal.
        /// </summary>
        NoRemove =1

    }


    /// <summary>
    /// This enumeration defines the kind of feature that has been encountered when scanning a DTM.
    /// </summary>
        public enum DTMFeatureType
    {
        /// <summary>
        ///  Obsolete. 
        /// </summary>
        [Obsolete ("Use PointFeature")]
        [EditorBrowsable (EditorBrowsableState.Never)]
        GroupSpot = 1,

        /// <summary>
        ///  Obsolete. Use Point.
        /// </summary>
        [Obsolete ("Use Point")]
        [EditorBrowsable (EditorBrowsableState.Never)]
        RandomSpot = 0,

        /// <summary>
        /// Slope toe. 
        /// </summary>
        SlopeToe = 220,

        /// <summary>
        /// Hole line.
        /// </summary>
        HoleLine = 32,

        /// <summary>
        /// Full hull.
        /// </summary>
        HullLine = 24,

        /// <summary>
        /// Drape a hull to extract a DTMDrapedLine.
        /// </summary>
        DrapeHull = 28,

        /// <summary>
        /// Convex full hull.
        /// </summary>
        Hull = 23,

        /// <summary>
        /// Hole in a DTM.
        /// </summary>
        Hole = 22,

        /// <summary>
        /// Single point whare the triangle surface is not defined.
        /// </summary>
        Island = 21,

        /// <summary>
        /// Drape a breakvoid to extract a DTMDrapedLine.
        /// </summary>
        BreakVoid = 25,

        /// <summary>
        /// Soft breakline that can be deleted.
        /// </summary>
        SoftBreakline = 11,

        /// <summary>
        /// Breakline.
        /// </summary>
        Breakline = 10,

        /// <summary>
        /// Feature with a single point. When it is from the spots in the DTM, this value is obsolete.
        /// </summary>
        PointFeature = 1,

        /// <summary>
        /// Drape a voidline to extract a DTMDrapedLine.
        /// </summary>
        VoidLine = 30,

        /// <summary>
        /// Drape a void to extract a DTMDrapedLine.
        /// </summary>
        DrapeVoid = 26,

        /// <summary>
        /// Point feature.
        /// </summary>
        Point = 0,

        /// <summary>
        /// Region.
        /// </summary>
        Region = 430,
        
        /// <summary>
        /// Void.
        /// </summary>
        Void = 20,

        /// <summary>
        /// Graphic break.
        /// </summary>
        GraphicBreak = 13,

        /// <summary>
        /// Contour.
        /// </summary>
        Contour = 14
    }

    /// <summary>
    /// An enumerated type for the fence method to be employed when Extracting fence features (ExtractFence).
    /// </summary>
    public enum    DTMFenceOption
    {
        /// <summary>
        /// Data internal to the fence.
        /// </summary>
        Internal =1,
        
        /// <summary>
        /// Data over-lapping the fence.
        /// </summary>
        Overlap =2,

        /// <summary>
        /// All of the data external to the fence.
        /// </summary>
        External=3
    }

    /// <summary>
    /// An enumerated type for the fence shape type to be employed when Extracting fence features (ExtractFence).
    /// </summary>
    public enum DTMFenceType {
        /// <summary>
        /// A fence Shape type.
        /// </summary>
        Shape = 2,

        /// <summary>
        /// A fence Block type.
        /// </summary>
        Block = 1
    }

    /// <summary>
    ///Purge flags which control the effect that DTM.Purge will have on the DTM.Export.
    /// </summary>
    [Flags]
    public enum DTMPurgeFlags : uint {
        /// <summary>
        /// Remove any features from which C/C++ Dtm marked as deleted.
        /// </summary>
        RemoveDeletedFeatures = 1,

        /// <summary>
        /// Remove any features with errors.
        /// </summary>
        RemoveFeatureWithErrors = 2,
    }

    /// <summary>
    /// Enumerates the Corner Options for Side Slopes.
    /// </summary>
    public enum DTMSideSlopeCornerOption {
        /// <summary>
        /// Square.
        /// </summary>
        Square = 2,

        /// <summary>
        /// Rounded.
        /// </summary>
        Rounded = 1
    }

    /// <summary>
    /// Enumerates the Cut And Fill Options for Side Slopes.
    /// </summary>
    public enum DTMSideSlopeCutFillOption {
        /// <summary>
        /// Cut and fill.
        /// </summary>
        CutAndFill,

        /// <summary>
        /// Cut only.
        /// </summary>
        CutOnly,

        /// <summary>
        /// Fill only.
        /// </summary>
        FillOnly
    }

    /// <summary>
    /// Enumerates the Options for Side Slopes.
    /// </summary>
    public enum DTMSideSlopeDirection {

        /// <summary>
        /// Left.
        /// </summary>
        Left = 2,

        /// <summary>
        /// Right.
        /// </summary>
        Right = 1
    }

    /// <summary>
    /// Enumerates the method by which the offset point is calculated in DTM based Side Slopes.
    /// </summary>
    public enum DTMSideSlopeOffsetDefinition {

        /// <summary>
        /// Along normal direction.
        /// </summary>
        AlongNormalDirection = 2,

        /// <summary>
        /// Along Radial direction to the TIN.
        /// </summary>
        AlongRadialDirection = 1
    }

    /// <summary>
    /// Enumerates the Options for processing individual points for Side Slopes.
    /// </summary>
    public enum DTMSideSlopeOption {

        /// <summary>
        /// To elevation and extend for copy parallel.
        /// </summary>
        ToElevationAndExtendForCopyParallel = 8,

        /// <summary>
        /// To tin or vertical distance.
        /// </summary>
        ToTinOrVerticalDistance = 7,

        /// <summary>
        /// To tin or horizontal distance.
        /// </summary>
        ToTinOrHorizontalDistance = 6,

        /// <summary>
        /// To tin or elevation.
        /// </summary>
        ToTinOrElevation = 5,

        /// <summary>
        /// Up / down vertical distance.
        /// </summary>
        UpDownVerticalDistance = 4,

        /// <summary>
        /// Horizontal distance.
        /// </summary>
        OutHorizontalDistance = 3,

        /// <summary>
        /// To elevation.
        /// </summary>
        ToElevation = 2,

        /// <summary>
        /// To tin.
        /// </summary>
        ToTin = 1
    }

    /// <summary>
    /// Enumerates the Corner Cutting Radial Options for Side Slopes.
    /// </summary>
    public enum DTMSideSlopeRadialOption {
        /// <summary>
        /// Radial CS.
        /// </summary>
        RadialCS = 3,

        /// <summary>
        /// Planar.
        /// </summary>
        Planar = 2,

        /// <summary>
        /// Radial
        /// </summary>
        Radial = 1
    }

    /// <summary>
    /// Represents the Civil DTM feature spot.
    /// </summary>
    public partial class DTMSpot : DTMFeature {

        #region Private Fields

        /// <summary>
        /// Native pointer for the spot.
        /// </summary>
        unsafe IBcDTMSpot* _dtmSpot;        
        #endregion
    }

    /// <summary>
    ///  Identifies the internal state of the DTM.
    /// </summary>
    public enum DtmState : uint {
        /// <summary>
        /// Mixed.
        /// </summary>
        Mixed = 3,

        /// <summary>
        /// Tin.
        /// </summary>
        Tin = 2,

        /// <summary>
        /// Data.
        /// </summary>
        Data = 1,
    }


    /// <summary>
    /// Delegate function for reporting the situation of duplicate points in the point set data when a Tin is being created 
    /// by Triangulation and there are duplicate point errors..
    /// </summary>
    /// <value>
    ///  X and Y.
    ///These values are the X and Y co-ordinates of the point where the duplicate point error occured.
    ///dupErr.
    ///This is the error code returned by the DTM for the duplicate point error which will be one of the 
    ///following.
    /// dtmError:	duplicate point error type.
    /// displacement:	displacement of the two duplicates points in the point set data.
    /// oppositeSlope:	Angle of opposite slope. 
    /// startPtNum:	The first point number. i.e. 1 on "the first point number and the second point number are 1 and 2".
    /// endPtNum:	The second point number. i.e. 2 on "the first point number and the second point number are 1 and 2".
    ///  numDupPoints: The duplicate point count of the two duplicates points in the point set data.</value>
    ///  <param name="userP">
    /// User defined object that is passed on to the callback function.
    /// </param>
    [return: MarshalAs (UnmanagedType.U1)]
    public delegate bool DuplicatePointsBrowsingDelegate(
        Double X,
        Double Y,
        DTMDuplicatePointError[] dupErrors,
        object userP
        );

    /// <summary>
    /// Delegate function that specifies the sub feature at each stage of the feature Processing (FeaturePointsForm, SegmentTopology).
    /// </summary>
    /// <param name="featureInfo">
    /// DTMFeatureInfo class containing information on the Dtm feature.
    /// </param>
    /// <param name="tPoint">
    /// sub Feature Points to be used.
    /// </param>
    /// <param name="oArg">
    /// User defined object that is passed on to the call back function.
    /// </param>
    /// <returns>
    /// A Boolean value which determines if this Sub Feature Operation should continue.
    /// If false is returned Sub Feature operation will stop.
    /// </returns>
    [System.Obsolete ("Use LinearFeaturesBrowsingDelegate")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [return: MarshalAs (UnmanagedType.U1)]
    public delegate bool FeaturesBrowsingDelegate (
        DTMFeatureInfo featureInfo,
        DPoint3d[] tPoint,
        object oArg
    );

    /// <summary>
    /// The filter point option enumeration.
    /// </summary>
    public enum FilterOption {

        /// <summary>
        /// A fine grained filter.
        /// </summary>
        Fine = 1,
        /// <summary>
        /// A coarse filter.
        /// </summary>
        Coarse = 2
    }

    /// <summary>
    /// An interface persisting dtm.
    /// </summary>
    public interface IDTMExportProvider {

        /// <summary>
        /// Export the given dtm into the object.
        /// </summary>
        /// <param name="dtm">
        /// The dtm to export into the object.
        /// </param>
        void DTMExport (DTM dtm);
    }

    /// <summary>
    /// An interface persisting dtm.
    /// </summary>
    public interface IDTMImportProvider {
        /// <summary>
        /// Create a DTM from an user implemented import object.
        /// </summary>
        /// <exception cref="DTMException">
        /// If an internal DTM error occurs while importing.
        /// </exception>
        /// <param name="dtm">
        /// Specifies the object to import into a dtm.
        /// </param>
        void DTMImport (DTM dtm);
    }

    /// <summary>
    /// Values are positional. CreateLasFeatureArray casts slot index i directly to this enum, so
    /// each number must stay equal to its slot, 0 through 11.
    /// </summary>
    public enum LasFeatureType {
        /// <summary>
        /// Slot 10.
        /// </summary>
        Overlap = 10,
        LowPoint = 7,
        /// <summary>
        /// Slot 11 is the highest; the loop bound of 12 depends on it.
        /// </summary>
        Others = 11,
        Water = 9,
        ModelKeyPoint = 8,
        Building = 6,
        HighVegetation = 5,
        MediumVegetation = 4,
        LowVegetation = 3,
        Ground = 2,
        UnClassified = 1,
        /// <summary>
        /// Slot 0 is included only when its entry in the type array is nonzero, like every other
        /// slot.
        /// </summary>
        Created = 0
    }

    /// <summary>
    /// Delegate type used when resolving linear feature browsing.
    /// </summary>
    /// <param name="featureInfo">
    /// The DTM feature definition for which the callback is being generated.
    /// This value may be null.
    /// This may be null if the browsed linear type was LinearType.FlowArrow or LinearType.SideSlopeLine.</param>
    /// <param name="tPoint">
    /// The 2 points array. When a LinearType other than LineType.FlowArrow or LinearType.SideSlopeLine was browsed
    /// this array represents the linear feature geometry. For linear types that are LinearType.FlowArrow or LinearType.SideSlopeLine
    /// this array represents the internal associated points.
    /// This array can be null if LinearType.SideSlopeLine was specified.</param>
    /// <param name="oArg">The User defined object that is passed on to the callback function.</param>
    /// <returns>
    /// A boolean value which determines if this browsing should continue.
    /// If false is returned browsing of the contours will always stop.</returns>
    [return: MarshalAs (UnmanagedType.U1)]
    public delegate bool LinearFeaturesBrowsingDelegate (
        DTMFeatureInfo featureInfo,
        DPoint3d[] tPoint,
        object oArg
    );

    /// <summary>
    /// Deleagate function for the Browse Point Features.
    /// </summary>
    /// <param name="dtmFeatureInfo">
    /// A DTMFeatureInfo instance containing dtm Feature information.
    /// </param>
    /// <param name="tPoint">
    /// Feature Points used.
    /// </param>
    /// <param name="oArg">
    /// User object.
    /// </param>
    /// <returns>
    /// A continuation Boolean value.
    /// </returns>    
    [return: MarshalAs (UnmanagedType.U1)]
    public delegate bool PointFeaturesBrowsingDelegate (
        DTMFeatureInfo dtmFeatureInfo,
        DPoint3d[] tPoint,
        object oArg
    );

    /// <summary>
    /// Enumerates the points that are selected.
    /// </summary>
    public enum PointSelection {
        /// <summary>
        /// All points.
        /// </summary>
        AllPoints = 3,

        /// <summary>
        /// Feature points only.
        /// </summary>
        FeaturePoints = 2,

        /// <summary>
        /// Points that are not feature points.
        /// </summary>
        NoneFeaturePoints = 1
    }

    /// <summary>
    /// Delegate function for the FindNearestPointWithFunctor.
    /// </summary>
    /// <value>
    /// tPoint DTM point under consideration.</value>
    /// <param name="oArg">
    /// tPoint User defined object that is passed on to the call back function.</param>
    /// <returns>
    /// A boolean whih determines if the point is of acceptable form.</returns>
    [return: MarshalAs (UnmanagedType.U1)]
    public delegate bool PointsBrowsingDelegate (
        DPoint3d[] tPoint,
        object oArg
    );

    /// <summary>
    /// Delegate function for the SelectPointCriteria.
    /// </summary>
    /// <value>
    /// tPoint DTM point under consideration.</value>
    /// <param name="oArg">
    /// tPoint User defined object that is passed on to the call back function.</param>
    /// <returns>
    /// A boolean whih determines if this browsing should continue. 
    /// If false is returned browsing of the contours will always stop.</returns>
    [return: MarshalAs (UnmanagedType.U1)]
    public delegate bool SinglePointFeaturesBrowsingDelegate (
       DTMDynamicFeatureType featureType,
        DPoint3d point,
        object oArg
    );

    /// <summary>
    /// Delegate type used when resolving browsing of Slope Indicators.
    /// </summary>
    /// <param name="startPoint">
    /// The starting point.</param>
    /// <param name="endPoint">
    /// The end point.</param>
    /// <param name="oArg">
    /// An application defined argument.</param>
    /// <param name="major">
    /// Whether or not the slope indicator is major.</param>
    /// <returns>
    /// A boolean value which determines if this browsing should continue. 
    /// If false is returned the slope indicators browsing will stop.</returns>
    [return: MarshalAs (UnmanagedType.U1)]
    public delegate bool SlopeIndicatorsBrowsingDelegate (
        [MarshalAs (UnmanagedType.U1)] bool major,
        DPoint3d startPoint,
        DPoint3d endPoint,
        object oArg
    );

    /// <summary>
    /// A struct defining triangulation report.
    /// </summary>
    public struct TriangulationReport {

        /// <summary>
        /// set true for successfull triangulation report.
        /// </summary>
        public bool Success;
    }

    /// <summary>
    /// Delegate function for processing the triangles of a DTM.
    /// </summary>
    /// <value>
    /// meshPoints  The co-ordinates of the individual points in the mesh.
    ///meshTriangles Pointer to array of triangle data validation flags information.  If pointer set to NULL data flags
    ///information is not generated.
    ///</value>
    ///
    ///<param name="userP">
    /// User defined object that is passed on to the callback function.
    /// </param>
    /// <returns>
    /// A boolean value which determines if the triangle processing should continue. 
    /// If false is returned, triqangle processing will stop.
    /// </returns>
    [return: MarshalAs (UnmanagedType.U1)]
    public delegate bool TriangleMeshBrowsingDelegate(
        DPoint3d[] meshPoints,
        int[] meshTriangles,
        object userP
    );

}
