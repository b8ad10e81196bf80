/*
 * Carries the geometry a column splice plate drawer reads as one immutable value: plate size,
 * per-column lengths and LeH/LeV values, edge distances, a double plate flag and filler data. The
 * constructor stores every argument once, and each property returns its field unchanged, with no
 * derivation or checks. It is the column counterpart of the beam splice data, with bottom and top
 * in place of left and right.
 */
namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Drawing data for a column splice plate, the column counterpart of
    /// SinglePlateBeamSpliceDrawingInfo: one plate width, separate lengths and edge distances on
    /// the bottom and top columns, doubling and fillers.
    /// </summary>
    internal struct SinglePlateColumnSpliceDrawingInfo
    {
        /// <summary>
        /// Stored alongside the separate bottom and top values. The struct does not force those
        /// pairs to match when this is true, so they can still differ.
        /// </summary>
        private readonly bool m_symmetrical;
        private readonly double m_thickness;
        private readonly double m_plateWidth;
        private readonly double m_bottomPlateLength;
        private readonly double m_topPlateLength;
        private readonly double m_singlePlateBottomLeH;
        private readonly double m_singlePlateTopLeH;
        private readonly double m_singlePlateBottomLeV;
        private readonly double m_singlePlateTopLeV;
        private readonly double m_distTopEdge;
        /// <summary>
        /// A flag only: no separate thickness or width for a second plate is stored here.
        /// </summary>
        private readonly bool m_doublePlate;
        private readonly bool m_hasBottomFiller;
        /// <summary>
        /// The two filler flags are independent, but FillerThickness is a single value shared by
        /// both fillers.
        /// </summary>
        private readonly bool m_hasTopFiller;
        private readonly double m_fillerThickness;
        /// <summary>
        /// Each filler side has its own translation. The value is stored even when the matching
        /// filler flag is false; the struct does not zero it.
        /// </summary>
        private readonly double m_fillerBottomSideOutOfPlateTraslation;
        private readonly double m_fillerTopSideOutOfPlateTraslation;
        private readonly double m_bottomLongDistToEdge;
        private readonly double m_topLongDistToEdge;

        /// <summary>
        /// Eighteen positional arguments, many of them adjacent doubles in bottom/top pairs. A
        /// swapped pair compiles silently, so named arguments are the only guard on the order.
        /// </summary>
        public SinglePlateColumnSpliceDrawingInfo(
            bool symmetrical, double thickness, double plateWidth, double bottomPlateLength, double topPlateLength,
            double singlePlateBottomLeH, double singlePlateTopLeH, double singlePlateBottomLeV, double singlePlateTopLeV,
            double distTopEdge, bool doublePlate, bool hasBottomFiller, bool hasTopFiller, double fillerThickness,
            double fillerBottomSideOutOfPlateTraslation, double fillerTopSideOutOfPlateTraslation,
            double bottomLongDistToEdge, double topLongDistToEdge)
        {
            m_symmetrical = symmetrical;
            m_thickness = thickness;
            m_plateWidth = plateWidth;
            m_bottomPlateLength = bottomPlateLength;
            m_topPlateLength = topPlateLength;
            m_singlePlateBottomLeH = singlePlateBottomLeH;
            m_singlePlateTopLeH = singlePlateTopLeH;
            m_singlePlateBottomLeV = singlePlateBottomLeV;
            m_singlePlateTopLeV = singlePlateTopLeV;
            m_distTopEdge = distTopEdge;
            m_doublePlate = doublePlate;
            m_hasBottomFiller = hasBottomFiller;
            m_hasTopFiller = hasTopFiller;
            m_fillerThickness = fillerThickness;
            m_fillerBottomSideOutOfPlateTraslation = fillerBottomSideOutOfPlateTraslation;
            m_fillerTopSideOutOfPlateTraslation = fillerTopSideOutOfPlateTraslation;
            m_bottomLongDistToEdge = bottomLongDistToEdge;
            m_topLongDistToEdge = topLongDistToEdge;
        }

        public bool Symmetrical => m_symmetrical;

        public double Thickness => m_thickness;

        public double PlateWidth => m_plateWidth;

        public double BottomPlateLength => m_bottomPlateLength;

        public double TopPlateLength => m_topPlateLength;

        public double SinglePlateBottomLeH => m_singlePlateBottomLeH;

        public double SinglePlateTopLeH => m_singlePlateTopLeH;

        public double SinglePlateBottomLeV => m_singlePlateBottomLeV;

        public double SinglePlateTopLeV => m_singlePlateTopLeV;

        public double DistTopEdge => m_distTopEdge;

        public bool DoublePlate => m_doublePlate;

        public bool HasBottomFiller => m_hasBottomFiller;

        public bool HasTopFiller => m_hasTopFiller;

        public double FillerThickness => m_fillerThickness;

        public double FillerBottomSideOutOfPlateTraslation => m_fillerBottomSideOutOfPlateTraslation;

        public double FillerTopSideOutOfPlateTraslation => m_fillerTopSideOutOfPlateTraslation;

        public double BottomLongDistToEdge => m_bottomLongDistToEdge;

        public double TopLongDistToEdge => m_topLongDistToEdge;
    }
}
