using System;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Class to capture concrete support geometry
    /// </summary>
    public struct ConcreteSupportGeometry
    {
        /// <summary>
        /// Baseplate longitudinal dimension
        /// </summary>
        private readonly double m_BPLongitudinalDim;
        /// <summary>
        /// Baseplate transversal dimension
        /// </summary>
        private readonly double m_BPTransversalDim;
        /// <summary>
        /// Baseplate location on the concrete support
        /// </summary>
        private readonly BasePlateLocationOnSupport m_locationOnSupport;
        /// <summary>
        /// Longitudinal offset from the center of the concrete support
        /// </summary>
        private readonly double m_longitudinalOffsetOnSupport;
        /// <summary>
        ///  Transversal offset from the center of the concrete support
        /// </summary>
        private readonly double m_transversalOffsetOnSupport;
        /// <summary>
        /// Longitudinal dimension
        /// </summary>
        private readonly double m_longitudinalDim;
        /// <summary>
        /// Transversal dimension
        /// </summary>
        private readonly double m_transversalDim;
        /// <summary>
        /// Thickness of the support
        /// </summary>
        private readonly double m_thickness;
        /// <summary>
        /// Flag to indicate support has a pedestal
        /// </summary>
        private readonly bool m_withPedestal;
        /// <summary>
        /// Calculate X delta given the width
        /// </summary>
        private double GetDeltaX(double Width)
        {
            switch (m_locationOnSupport)
            {
                case BasePlateLocationOnSupport.TopRight:
                case BasePlateLocationOnSupport.CenterRight:
                case BasePlateLocationOnSupport.BottomRight:
                    // Right-hand positions shift the support so its left edge lies the offset away
                    // from the plate's left edge. Example: support 600, plate 300, offset 50 gives
                    // -300 + 150 + 50 = -100.
                    return -m_transversalDim / 2 + Width / 2 + m_transversalOffsetOnSupport;
                case BasePlateLocationOnSupport.TopCenter:
                case BasePlateLocationOnSupport.Center:
                case BasePlateLocationOnSupport.BottomCenter:
                    return 0.0;
                case BasePlateLocationOnSupport.TopLeft:
                case BasePlateLocationOnSupport.CenterLeft:
                case BasePlateLocationOnSupport.BottomLeft:
                    // Mirror of the right-hand case, so the support's right edge sits the offset
                    // away from the plate's right edge.
                    return m_transversalDim / 2 - Width / 2 - m_transversalOffsetOnSupport;
                // Any unlisted location is treated as centred in this direction.
                default: return 0.0;
            }
        }
        /// <summary>
        /// Calculate Y delta given the length
        /// </summary>
        private double GetDeltaY(double Length)
        {
            switch (m_locationOnSupport)
            {
                case BasePlateLocationOnSupport.TopLeft:
                case BasePlateLocationOnSupport.TopCenter:
                case BasePlateLocationOnSupport.TopRight:
                    // Top positions measure the offset from the support's low Y edge to the
                    // plate's low Y edge; bottom positions mirror this.
                    return -m_longitudinalDim / 2 + Length / 2 + m_longitudinalOffsetOnSupport;
                case BasePlateLocationOnSupport.CenterLeft:
                case BasePlateLocationOnSupport.Center:
                case BasePlateLocationOnSupport.CenterRight:
                    return 0.0;
                case BasePlateLocationOnSupport.BottomLeft:
                case BasePlateLocationOnSupport.BottomCenter:
                case BasePlateLocationOnSupport.BottomRight:
                    return m_longitudinalDim / 2 - Length / 2 - m_longitudinalOffsetOnSupport;
                default: return 0.0;
            }
        }
        /// <summary>
        /// Calculate the cordinates given the plate dimensions
        /// </summary>
        private xyz[] CalculateCoordinates(double BPLength, double BPWidth)
        {
            // Corners are the support outline in plate-centred coordinates, ordered
            // counter-clockwise from the minimum X and Y corner.
            xyz P1 = new xyz(-m_transversalDim / 2 + GetDeltaX(BPWidth), -m_longitudinalDim / 2 + GetDeltaY(BPLength));
            xyz P2 = new xyz(+m_transversalDim / 2 + GetDeltaX(BPWidth), -m_longitudinalDim / 2 + GetDeltaY(BPLength));
            xyz P3 = new xyz(+m_transversalDim / 2 + GetDeltaX(BPWidth), +m_longitudinalDim / 2 + GetDeltaY(BPLength));
            xyz P4 = new xyz(-m_transversalDim / 2 + GetDeltaX(BPWidth), +m_longitudinalDim / 2 + GetDeltaY(BPLength));
            return new[] { P1,P2,P3,P4 };
        }
        /// <summary>
        /// Transpose the location on the support
        /// </summary>
        private BasePlateLocationOnSupport GetTransposedLocation(ConcreteSupportGeometry ConcreteSupport)
        {
            switch (ConcreteSupport.m_locationOnSupport)
            {
                case BasePlateLocationOnSupport.TopLeft: return BasePlateLocationOnSupport.TopRight;
                case BasePlateLocationOnSupport.TopCenter: return BasePlateLocationOnSupport.CenterRight;
                case BasePlateLocationOnSupport.TopRight: return BasePlateLocationOnSupport.BottomRight;
                case BasePlateLocationOnSupport.CenterLeft: return BasePlateLocationOnSupport.TopCenter;
                case BasePlateLocationOnSupport.Center: return BasePlateLocationOnSupport.Center;
                case BasePlateLocationOnSupport.CenterRight: return BasePlateLocationOnSupport.BottomCenter;
                case BasePlateLocationOnSupport.BottomLeft: return BasePlateLocationOnSupport.TopLeft;
                case BasePlateLocationOnSupport.BottomCenter: return BasePlateLocationOnSupport.CenterLeft;
                case BasePlateLocationOnSupport.BottomRight: return BasePlateLocationOnSupport.BottomLeft;
            }
            // Reached only for a location not covered by the switch.
            return BasePlateLocationOnSupport.TopLeft;
        }
        /// <summary>
        /// Default contructor
        /// </summary>
        public ConcreteSupportGeometry(double BPLongitudinalDim, double BPTransversalDim, BasePlateLocationOnSupport LocationOnSupport,
            double LongitudinalOffsetOnSupport, double TransversalOffsetOnSupport, 
            double LongitudinalDim, double TransversalDim, double Thickness, bool WithPedestal)
        {
            m_BPLongitudinalDim = BPLongitudinalDim;
            m_BPTransversalDim = BPTransversalDim;
            m_locationOnSupport = LocationOnSupport;
            m_longitudinalOffsetOnSupport = LongitudinalOffsetOnSupport;
            m_transversalOffsetOnSupport = TransversalOffsetOnSupport;
            m_longitudinalDim = LongitudinalDim;
            m_transversalDim = TransversalDim;
            m_thickness = Thickness;
            m_withPedestal = WithPedestal;
        }
        /// <summary>
        /// Copy contructor that transposes the longitudinal and transversal directions
        /// </summary>
        public ConcreteSupportGeometry(ConcreteSupportGeometry ConcreteSupport)
        {
            // A struct constructor must assign every field before use, so the instance is reset
            // first; this also means none of the other members can be called before it.
            this = new ConcreteSupportGeometry();

            m_withPedestal = ConcreteSupport.m_withPedestal;
            m_thickness = ConcreteSupport.m_thickness;
            m_BPLongitudinalDim = ConcreteSupport.m_BPTransversalDim;
            m_BPTransversalDim = ConcreteSupport.m_BPLongitudinalDim;
            m_longitudinalDim = ConcreteSupport.m_transversalDim;
            m_transversalDim = ConcreteSupport.m_longitudinalDim;
            // Offsets swap along with the dimensions so the plate keeps the same relative
            // placement after the axes trade roles.
            m_longitudinalOffsetOnSupport = ConcreteSupport.m_transversalOffsetOnSupport;
            m_transversalOffsetOnSupport = ConcreteSupport.m_longitudinalOffsetOnSupport;
            // The location is rotated by a quarter turn, so corners and edge midpoints move to the
            // next position, while Center stays put.
            m_locationOnSupport = GetTransposedLocation(ConcreteSupport);
        }
        /// <summary>
        /// Calculates the concrete effective area
        /// </summary>
        public void CalculateEffectiveArea(double BPLength, double BPWidth, out double EffectiveLength, out double EffectiveWidth, out double EffectiveArea)
        {
            xyz[] coordinates = CalculateCoordinates(BPLength, BPWidth);
            MathXYZ.LimitsXY(coordinates, out double Xmin, out double Xmax, out double Ymin, out double Ymax);
            // The plate is centred at the origin, so each side's free margin is the support edge
            // minus the half plate; the smaller of the two opposite margins governs and a negative
            // margin is clamped to zero.
            double maxExtendTransversal = Math.Max(0, Math.Min(Xmax - (BPWidth / 2), -1 * BPWidth / 2 - Xmin));
            double maxExtendLongitudinal = Math.Max(0, Math.Min(Ymax - (BPLength / 2), -1 * BPLength / 2 - Ymin));
            // The direction with the smaller margin limits growth, and the other side is scaled so
            // the effective area keeps the plate's aspect ratio. Example: plate 400 x 300 with
            // margins 50 transversal and 100 longitudinal gives width 400, length 533.3.
            if (maxExtendTransversal < maxExtendLongitudinal - MathExtensions.MathEx.ZERO)
            {
                EffectiveWidth = BPWidth + 2 * maxExtendTransversal;
                EffectiveLength = EffectiveWidth / BPWidth * BPLength;
            }
            else
            {
                EffectiveLength = BPLength + 2 * maxExtendLongitudinal;
                EffectiveWidth = EffectiveLength / BPLength * BPWidth;
            }
            EffectiveArea = EffectiveLength * EffectiveWidth;
        }
        /// <summary>
        /// Return the concrete support longitudinal dimension
        /// </summary>
        public double LongitudinalDim => m_longitudinalDim;
        /// <summary>
        /// Return the concrete support transversal dimension
        /// </summary>
        public double TransversalDim => m_transversalDim;
        /// <summary>
        /// Return the concrete support thickness
        /// </summary>
        public double Thickness => m_thickness;
        /// <summary>
        /// Flag to indicate support is using a pedestal
        /// </summary>
        public bool WithPedestal => m_withPedestal;
        /// <summary>
        /// Return the concrete support longitudinal offset
        /// </summary>
        public double LongitudinalOffset => m_longitudinalOffsetOnSupport;
        /// <summary>
        /// Return the concrete support transversal offset
        /// </summary>
        public double TransversalOffset => m_transversalOffsetOnSupport;
        /// <summary>
        /// Return the concrete support effective length
        /// </summary>
        public double EffectiveLength
        {
            get
            {
                // Each effective property reruns the whole calculation on the stored plate
                // dimensions, so reading all three costs three computations.
                CalculateEffectiveArea(m_BPLongitudinalDim, m_BPTransversalDim, out double EffL, out double W, out double A);
                return EffL;
            }
        }
        /// <summary>
        /// Return the concrete support effective width
        /// </summary>
        public double EffectiveWidth
        {
            get
            {
                CalculateEffectiveArea(m_BPLongitudinalDim, m_BPTransversalDim, out double L, out double EffW, out double A);
                return EffW;
            }
        }
        /// <summary>
        /// Return the concrete support effective area
        /// </summary>
        public double EffectiveArea
        {
            get
            {
                CalculateEffectiveArea(m_BPLongitudinalDim, m_BPTransversalDim, out double L, out double W, out double EffA);
                return EffA;
            }
        }
        /// <summary>
        /// Return the concrete support longitudinal delta
        /// </summary>
        public double LongitudinalDelta => GetDeltaY(m_BPLongitudinalDim);
        /// <summary>
        /// Return the concrete support transversal delta
        /// </summary>
        public double TransversalDelta => GetDeltaX(m_BPTransversalDim);
        /// <summary>
        /// Return the four corner cordinates of the concrete support
        /// </summary>
        public xyz[] Coordinates => CalculateCoordinates(m_BPLongitudinalDim, m_BPTransversalDim);
    }
}
