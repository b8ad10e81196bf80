/*
 * Holds plain input data for a column base: an opposite stiffener, a custom bolt layout, the base
 * plate, a shear lug and the concrete support. Most members are stored values. The derived ones
 * compute rotation, weld size, bolt separation, plate corners, distances to the support edge and
 * lug widths from the stored fields each time they are read. RBasePlateData keeps its three
 * dimensions in value wrappers and reads and writes them through those.
 */
using System;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public struct ROppositeStiffenerData
    {
        public bool HasRightBrace;
        public bool ConnectedToWebColumn;
        public double DimOnBasePlate;
        public double DimOnColumn;
        public ConnectionDesignFramework.Database.Weld BasePlateWeld;
        public int BasePlateWeldD;
        public ConnectionDesignFramework.Database.Weld ColumnWeld;
        public int ColumnWeldD;
        public double Thickness;
        public double ColumnCenterOffset;

        /// <summary>
        /// Weld sizes are converted from the stored D values by WeldTools on each read.
        /// </summary>
        public double BasePlateWeldSize { get { return global::SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(BasePlateWeldD); } }
        public double ColumnWeldSize { get { return global::SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(ColumnWeldD); } }

        /// <summary>
        /// Rotation in degrees: on the column web, 180 with a right brace and 0 without; otherwise
        /// -90 with a right brace and 90 without.
        /// </summary>
        public double RotationAngle { get { if (ConnectedToWebColumn) return HasRightBrace ? 180 : 0; else return HasRightBrace ? -90 : 90; } }

        /// <summary>
        /// The stiffener goes on the right side only when there is no right brace.
        /// </summary>
        public bool RightSideStiffener { get { return !HasRightBrace; } }
    }

    public class TCustomBoltConfiguration
    {
        private int m_supportNrowTension;
        private int m_supportNrowShear;
        private readonly double m_distBoltsFlangeInside;
        private readonly double m_internalBoltsSeparationV;

        public TCustomBoltConfiguration(int NRowTension, int NRowShear, double DistBoltsFlangeInside,
                                        double InternalBoltsSeparationV)
        {
            m_supportNrowTension = NRowTension;
            m_supportNrowShear = NRowShear;
            m_distBoltsFlangeInside = DistBoltsFlangeInside;
            m_internalBoltsSeparationV = InternalBoltsSeparationV;
        }

        public int SupportNrowTension
        {
            get { return m_supportNrowTension; }
            set { m_supportNrowTension = value; }
        }

        public int SupportNrowShear
        {
            get { return m_supportNrowShear; }
            set { m_supportNrowShear = value; }
        }

        public double DistBoltsFlangeInside { get { return m_distBoltsFlangeInside; } }

        /// <summary>
        /// The vertical separation between internal bolts applies only when at least one of the two
        /// row counts exceeds 1. For example, one tension row and one shear row give 0, while two
        /// tension rows give the stored separation.
        /// </summary>
        public double InternalBoltsSeparationV
        {
            get
            {
                if (m_supportNrowShear > 1 || m_supportNrowTension > 1)
                    return m_internalBoltsSeparationV;
                else
                    return 0;
            }
        }
    }

    public struct RBasePlateData
    {
        TValueAlertDbl m_longitudinalDim;
        TValueAlertDbl m_transversalDim;
        TValueAlertDbl m_thickness;

        /// <summary>
        /// Chaining to this() zero-initialises every field, including the hidden backing fields of
        /// the auto-properties. The body never assigns those fields, but C# requires them to be
        /// assigned in a struct constructor.
        /// </summary>
        public RBasePlateData(TValueAlertDbl LongitudinalDim, TValueAlertDbl TransversalDim, TValueAlertDbl Thickness) : this()
        {
            m_longitudinalDim = LongitudinalDim;
            m_transversalDim = TransversalDim;
            m_thickness = Thickness;
        }

        public BasePlateType ConnectionType { get; set; }

        public ConnectionDesignFramework.Database.Material Material { get; set; }

        public BasePlateLocationOnSupport LocationOnSupport { get; set; }

        public double LongitudinalOffsetOnSupport { get; set; }

        public double TransversalOffsetOnSupport { get; set; }

        /// <summary>
        /// Returns the four corners of a Width by Length rectangle centred on the origin, with X
        /// across the width, going counterclockwise from (-W/2, -L/2). For example, Length 30 and
        /// Width 20 give (-10,-15), (10,-15), (10,15), (-10,15). It reads no fields of the struct.
        /// </summary>
        public xyz[] CalculateCoordinates(double Length, double Width)
        {
            return new xyz[]
                                {
                                        new xyz(-Width / 2, - Length / 2),
                                        new xyz(Width / 2, - Length / 2),
                                        new xyz(Width / 2, Length / 2),
                                        new xyz(-Width / 2, Length / 2),
                                };
        }

        public double LongitudinalDim { get { return m_longitudinalDim.Value; } set { m_longitudinalDim.Value = value; } }

        public double TransversalDim { get { return m_transversalDim.Value; } set { m_transversalDim.Value = value; } }

        public double Thickness { get { return m_thickness.Value; } set { m_thickness.Value = value; } }

        /// <summary>
        /// Half the plate dimension plus the offset on the support, e.g. a 30 plate with offset 5
        /// gives 20.
        /// </summary>
        public double LongitudinalDistBasePlateToSupportEdge { get { return m_longitudinalDim.Value / 2 + LongitudinalOffsetOnSupport; } }

        public double TransversalDistBasePlateToSupportEdge { get { return m_transversalDim.Value / 2 + TransversalOffsetOnSupport; } }

        /// <summary>
        /// The longitudinal dimension is passed as the length (Y) and the transversal dimension as
        /// the width (X).
        /// </summary>
        public xyz[] Coordinates { get { return CalculateCoordinates(LongitudinalDim, TransversalDim); } }
    }

    public struct RShearLugData
    {
        public bool WidthSameAsPlate;
        public double Depth;
        public double Thickness;
        public double LongitudinalThickness;
        double m_width;
        double m_longitudinalWidth;
        public double BasePlateTransvDim;
        public double BasePlateLongDim;

        public BasePlateShearLugOrientation Orientation;

        /// <summary>
        /// When WidthSameAsPlate is set, the stored width is ignored and the plate dimension
        /// matching the orientation is returned. Longitudinal lugs take the longitudinal dimension;
        /// transversal and two-way lugs take the transversal one. Any other orientation throws
        /// ArgumentException.
        /// </summary>
        public double Width
        {
            get
            {
                if (WidthSameAsPlate)
                    switch (Orientation)
                    {
                        case BasePlateShearLugOrientation.Longitudinal:
                            return BasePlateLongDim;
                        case BasePlateShearLugOrientation.Transversal:
                        case BasePlateShearLugOrientation.BothDirections:
                            return BasePlateTransvDim;
                        default:
                            throw new ArgumentException();
                    }
                else
                    return m_width;
            }
            // Stores the value even while WidthSameAsPlate is set; it is only used once that flag
            // is cleared.
            set { m_width = value; }
        }

        /// <summary>
        /// Only two-way lugs have a longitudinal width; other orientations give 0. For two-way lugs
        /// it follows WidthSameAsPlate like Width, using the longitudinal plate dimension.
        /// </summary>
        public double LongitudinalWidth
        {
            get
            {
                if (Orientation != BasePlateShearLugOrientation.BothDirections)
                    return 0;
                else
                    if (WidthSameAsPlate)
                    return BasePlateLongDim;
                else
                    return m_longitudinalWidth;
            }
            set { m_longitudinalWidth = value; }
        }
    }

    public struct RConcreteSupportData
    {
        public bool WithPedestal;
        public ConnectionDesignFramework.Database.Material Material;
        public double LongitudinalDim;
        public double TransversalDim;
        public double PedestalLongitudinalDim;
        public double PedestalTransversalDim;
        public double Thickness;

        /// <summary>
        /// Material is a reference type, so reading this on a support with no material throws.
        /// </summary>
        public double MaterialFc { get { return Material.Fc; } }
    }
}
