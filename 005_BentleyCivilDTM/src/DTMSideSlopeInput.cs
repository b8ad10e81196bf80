using System.Collections;
using System.Runtime.InteropServices;
using Bentley.Geometry;

namespace Bentley.Civil.DTM {
    /// <summary>
    /// Represents a single point of a side slope input.
    /// </summary>
    public class DTMSideSlopeInputPoint {

        #region Private Fields

        /// <summary>
        /// Only the start point, the two DTMs and the cut and fill slopes come from the
        /// constructor. The other fields keep their type defaults until set; for example,
        /// CutFillSlopeOption starts as CutAndFill because that member is 0.
        /// </summary>
        DPoint3d m_startPoint;
        DTMSideSlopeRadialOption m_radialOption;
        DTMSideSlopeOption m_option;
        DTM m_slopeToDTM;
        double m_toElevation;
        double m_toDeltaElevation;
        double m_toHorizontalDistance;
        double m_cutSlope;
        double m_fillSlope;
        DTMSideSlopeCutFillOption m_cutFillOption;
        DTM m_cutFillDTM;
        /// <summary>
        /// The U1 marshalling on IsSlopeForced exposes this field to native code as a one-byte
        /// bool.
        /// </summary>
        bool m_isSlopeForced;
        double m_forcedSlope;
        #endregion

        /// <summary>
        /// Internal, so points can only be created through DTMSideSlopeInput.AddPoint or
        /// InsertPoint, which also place them in the list.
        /// </summary>
        internal DTMSideSlopeInputPoint (DPoint3d startPoint, DTM slopeToDTM, double cutSlope, double fillSlope) {
            m_startPoint = startPoint;
            // Stored as a reference; the DTM is neither copied nor disposed by this point.
            m_slopeToDTM = slopeToDTM;
            m_cutSlope = cutSlope;
            m_fillSlope = fillSlope;
        }

        /// <summary>
        /// Gets the start point.
        /// </summary>
        public DPoint3d StartPoint {
            get { return m_startPoint; }
        }

        /// <summary>
        /// Gets the DTM to slope to.
        /// </summary>
        public DTM SlopeToDTM {
            get { return m_slopeToDTM; }
        }

        /// <summary>
        /// Gets or sets the DTM used to decide between cut and fill.
        /// </summary>
        public DTM CutFillDTM {
            get { return m_cutFillDTM; }
            set { m_cutFillDTM = value; }
        }

        /// <summary>
        /// Gets or sets the corner cutting radial option.
        /// </summary>
        public DTMSideSlopeRadialOption RadialOption {
            get { return m_radialOption; }
            set { m_radialOption = value; }
        }

        /// <summary>
        /// Gets or sets the side slope option.
        /// </summary>
        public DTMSideSlopeOption SideSlopeOption {
            get { return m_option; }
            set { m_option = value; }
        }

        /// <summary>
        /// Gets or sets the elevation to slope to.
        /// </summary>
        public double ToElevation {
            get { return m_toElevation; }
            set { m_toElevation = value; }
        }

        /// <summary>
        /// Gets or sets the elevation difference to slope to.
        /// </summary>
        public double ToDeltaElevation {
            get { return m_toDeltaElevation; }
            set { m_toDeltaElevation = value; }
        }

        /// <summary>
        /// Gets or sets the horizontal distance to slope to.
        /// </summary>
        public double ToHorizontalDistance {
            get { return m_toHorizontalDistance; }
            set { m_toHorizontalDistance = value; }
        }

        /// <summary>
        /// Gets the cut slope.
        /// </summary>
        public double CutSlope {
            get { return m_cutSlope; }
        }

        /// <summary>
        /// Gets the fill slope.
        /// </summary>
        public double FillSlope {
            get { return m_fillSlope; }
        }

        /// <summary>
        /// Gets or sets the cut and fill option.
        /// </summary>
        public DTMSideSlopeCutFillOption CutFillSlopeOption {
            get { return m_cutFillOption; }
            set { m_cutFillOption = value; }
        }

        /// <summary>
        /// Gets or sets whether the slope is forced.
        /// </summary>
        public bool IsSlopeForced {
            // Getter and setter both marshal as a single byte to match the native bool.
            [return: MarshalAs (UnmanagedType.U1)]
            get { return m_isSlopeForced; }
            [param: MarshalAs (UnmanagedType.U1)]
            set { m_isSlopeForced = value; }
        }

        /// <summary>
        /// Gets or sets the forced slope.
        /// </summary>
        public double ForcedSlope {
            get { return m_forcedSlope; }
            set { m_forcedSlope = value; }
        }
    }

    /// <summary>
    /// A collection of side slope input points.
    /// </summary>
    public class DTMSideSlopeInput : CollectionBase {

        #region Private Fields

        DTMSideSlopeDirection m_direction;
        DTMSideSlopeCornerOption m_cornerOption;
        /// <summary>
        /// Both tolerances are stored as given, with no range check here.
        /// </summary>
        double m_cornerStrokeTolearance;
        double m_pointToPointTolerance;
        #endregion

        /// <summary>
        /// Creates an instance of the side slope input.
        /// </summary>
        /// <param name="direction">
        /// The side slope direction.</param>
        /// <param name="cornerOption">
        /// The corner option.</param>
        /// <param name="cornerStrokeTolearance">
        /// The corner stroke tolerance.</param>
        /// <param name="pointToPointTolerance">
        /// The point to point tolerance.</param>
        public DTMSideSlopeInput (DTMSideSlopeDirection direction, DTMSideSlopeCornerOption cornerOption, double cornerStrokeTolearance, double pointToPointTolerance) {
            m_direction = direction;
            m_cornerOption = cornerOption;
            m_cornerStrokeTolearance = cornerStrokeTolearance;
            m_pointToPointTolerance = pointToPointTolerance;
        }

        /// <summary>
        /// Adds a point to the end of the input.
        /// </summary>
        public DTMSideSlopeInputPoint AddPoint (DPoint3d startPoint, DTM slopeToDTM, double cutSlope, double fillSlope) {
            // The same object is returned after it is added, so callers set optional properties on
            // it, and those changes are visible in the collection.
            DTMSideSlopeInputPoint sideSlopePoint = new DTMSideSlopeInputPoint (startPoint, slopeToDTM, cutSlope, fillSlope);
            // Uses InnerList, which bypasses CollectionBase's OnInsert and OnValidate hooks.
            InnerList.Add (sideSlopePoint);
            return sideSlopePoint;
        }

        /// <summary>
        /// Inserts a point at the given index of the input.
        /// </summary>
        public DTMSideSlopeInputPoint InsertPoint (int index, DPoint3d startPoint, DTM slopeToDTM, double cutSlope, double fillSlope) {
            DTMSideSlopeInputPoint sideSlopePoint = new DTMSideSlopeInputPoint (startPoint, slopeToDTM, cutSlope, fillSlope);
            // An index outside 0 to Count raises ArgumentOutOfRangeException from
            // ArrayList.Insert. Count itself is allowed and appends.
            InnerList.Insert (index, sideSlopePoint);
            return sideSlopePoint;
        }

        /// <summary>
        /// Removes a point from the input.
        /// </summary>
        public void RemovePoint (DTMSideSlopeInputPoint sideSlopePoint) {
            // Removing a point that is not in the list does nothing.
            InnerList.Remove (sideSlopePoint);
        }
    }
}
