/*
 * Aligns two I-sections of possibly different depth at a bolted flange splice, then derives filler
 * thicknesses, filler centre elevations, bolt grip lengths and splice plate elevations from the
 * shifted flange faces. Every geometric getter first calls UpdateDeltaAlignment, which computes
 * the two vertical shifts once and caches them. Because of this, the constructor only stores
 * values, and an invalid alignment throws only when a property is first read. Each filler value
 * compares a face on one section with the matching face on the other through GetFillerThickess,
 * and the Y and bolt-length properties are built from those thicknesses.
 */
using System;
using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Calculators
{
    public class FlangeSpliceProperties
    {
        private readonly SectionIInfo m_leftSection;
        private readonly SectionIInfo m_rightSection;
        private readonly SpliceGirderAlignment m_girderAlignment;
        private readonly bool m_hasInterorPlates;
        private readonly double m_outerTopThickness;
        private readonly double m_innerTopThickness;
        private readonly double m_outerBottomThickness;
        private readonly double m_innerBottomThickness;

        /// <summary>
        /// Vertical shifts added to each section's face elevations, measured with that section's
        /// own mid-depth at zero; they are meaningful only once m_deltaCalculated is set.
        /// </summary>
        private double m_leftDelta;
        private double m_rightDelta;
        private bool m_deltaCalculated;

        /// <summary>
        /// Stores each section's reference-face elevation, picks the common elevation (the highest
        /// for top faces, the lowest for bottom faces), then converts both into shift = common -
        /// face. Example for OutsideTopFlange with left d 20 and right d 16: the faces are 10 and 8
        /// and the common elevation is 10, so LeftDelta is 0 and RightDelta is 2, putting both top
        /// faces at 10. Centered leaves both shifts at zero.
        /// </summary>
        private void UpdateDeltaAlignment()
        {
            // Every field read here is readonly, so the cached shifts stay valid for the life of
            // the object.
            if (m_deltaCalculated) return;

            double commonElevation;
            switch (m_girderAlignment)
            {
                case SpliceGirderAlignment.Centered:
                    m_leftDelta = 0;
                    m_rightDelta = 0;
                    commonElevation = 0;
                    break;
                case SpliceGirderAlignment.OutsideTopFlange:
                    m_leftDelta = m_leftSection.d / 2.0;
                    m_rightDelta = m_rightSection.d / 2.0;
                    commonElevation = Math.Max(m_leftDelta, m_rightDelta);
                    break;
                case SpliceGirderAlignment.InsideTopFlange:
                    m_leftDelta = m_leftSection.d / 2.0 - m_leftSection.tfTop;
                    m_rightDelta = m_rightSection.d / 2.0 - m_rightSection.tfTop;
                    commonElevation = Math.Max(m_leftDelta, m_rightDelta);
                    break;
                // Bottom cases use Math.Min, so the deeper section stays put and the shallower one
                // moves down; OutsideBottomFlange with d 20 and 16 gives LeftDelta 0 and
                // RightDelta -2.
                case SpliceGirderAlignment.InsideBottomFlange:
                    m_rightDelta = -m_rightSection.d / 2.0 + m_rightSection.tfBot;
                    m_leftDelta = -m_leftSection.d / 2.0 + m_leftSection.tfBot;
                    commonElevation = Math.Min(m_leftDelta, m_rightDelta);
                    break;
                case SpliceGirderAlignment.OutsideBottomFlange:
                    m_rightDelta = -m_rightSection.d / 2.0;
                    m_leftDelta = -m_leftSection.d / 2.0;
                    commonElevation = Math.Min(m_leftDelta, m_rightDelta);
                    break;
                // Any other enum value throws here, on the first property read rather than in the
                // constructor.
                default:
                    throw new ArgumentException("Invalid beam splice alignment.");
            }
            m_rightDelta = commonElevation - m_rightDelta;
            m_leftDelta = commonElevation - m_leftDelta;
            m_deltaCalculated = true;
        }

        /// <summary>
        /// Returns the gap between faces y1 and y2 when y2 lies beyond y1 in the direction of y2's
        /// own sign (above for a positive y2, below for a negative one), and 0 otherwise. Examples:
        /// y1 6 and y2 10 give 4; y1 10 and y2 6 give 0; y1 -6 and y2 -10 give 4. When y2 is
        /// exactly 0 the sign test passes and |y2 - y1| is returned.
        /// </summary>
        private double GetFillerThickess(double y1, double y2)
        {
            var diff = y2 - y1;
            return (Math.Sign(y2) * diff < 0) ? 0 : Math.Abs(diff);
        }

        /// <summary>
        /// These four read the left section and LeftDelta: the outer top face, the inner top face
        /// under the top flange, the outer bottom face, and the inner bottom face above the bottom
        /// flange.
        /// </summary>
        private double GetRightOuterTopY() { return m_leftSection.d / 2.0 + m_leftDelta; }
        private double GetLeftInnerTopY() { return m_leftSection.d / 2.0 - m_leftSection.tfTop + m_leftDelta; }
        private double GetRightOuterBottomY() { return -m_leftSection.d / 2.0 + m_leftDelta; }
        private double GetLeftInnerBottomY() { return -m_leftSection.d / 2.0 + m_leftSection.tfBot + m_leftDelta; }

        /// <summary>
        /// These four mirror the group above, using the right section and RightDelta.
        /// </summary>
        private double GetLeftOuterTopY() { return m_rightSection.d / 2.0 + m_rightDelta; }
        private double GetRightInnerTopY() { return m_rightSection.d / 2.0 - m_rightSection.tfTop + m_rightDelta; }
        private double GetLeftOuterBottomY() { return -m_rightSection.d / 2.0 + m_rightDelta; }
        private double GetRightInnerBottomY() { return -m_rightSection.d / 2.0 + m_rightSection.tfBot + m_rightDelta; }

        public FlangeSpliceProperties(SectionIInfo leftSection, SectionIInfo rightSection,
            SpliceGirderAlignment girderAlignment, bool hasInterorPlates,
            double outerTopThickness, double innerTopThickness,
            double outerBottomThickness, double innerBottomThickness)
        {
            m_leftSection = leftSection;
            m_rightSection = rightSection;
            m_girderAlignment = girderAlignment;
            m_hasInterorPlates = hasInterorPlates;
            m_outerTopThickness = outerTopThickness;
            m_innerTopThickness = innerTopThickness;
            m_outerBottomThickness = outerBottomThickness;
            m_innerBottomThickness = innerBottomThickness;
        }

        public double LeftDelta
        {
            get
            {
                UpdateDeltaAlignment();
                return m_leftDelta;
            }
        }

        public double RightDelta
        {
            get
            {
                UpdateDeltaAlignment();
                return m_rightDelta;
            }
        }

        /// <summary>
        /// Compares the right section's outer top face (y1) with the left's (y2), and is non-zero
        /// only when the left face is higher. With OutsideBottomFlange and d 20 left, 16 right, the
        /// right face is at 6 and the left at 10, so the filler is 4.
        /// </summary>
        public double RightOuterTopFillerThickness
        {
            get
            {
                UpdateDeltaAlignment();
                return GetFillerThickess((m_rightSection.d / 2.0 + m_rightDelta), GetRightOuterTopY());
            }
        }

        /// <summary>
        /// Inner fillers are zero without interior plates; otherwise the right inner top face is
        /// compared with the left one, and a filler results when the left face is higher.
        /// </summary>
        public double LeftInnerTopFillerThickness
        {
            get
            {
                if (!m_hasInterorPlates) return 0;
                UpdateDeltaAlignment();
                return GetFillerThickess((m_rightSection.d / 2.0 - m_rightSection.tfTop + m_rightDelta), GetLeftInnerTopY());
            }
        }

        /// <summary>
        /// Bottom counterpart: y2 is negative here, so a filler appears when the left outer bottom
        /// face is lower than the right one.
        /// </summary>
        public double RightOuterBottomFillerThickness
        {
            get
            {
                UpdateDeltaAlignment();
                return GetFillerThickess((-m_rightSection.d / 2.0 + m_rightDelta), GetRightOuterBottomY());
            }
        }

        public double LeftInnerBottomFillerThickness
        {
            get
            {
                if (!m_hasInterorPlates) return 0;
                UpdateDeltaAlignment();
                return GetFillerThickess((-m_rightSection.d / 2.0 + m_rightSection.tfBot + m_rightDelta), GetLeftInnerBottomY());
            }
        }

        /// <summary>
        /// The next four repeat the comparisons with the sections swapped: y1 is the left face and
        /// y2 the right face.
        /// </summary>
        public double LeftOuterTopFillerThickness
        {
            get
            {
                UpdateDeltaAlignment();
                return GetFillerThickess((m_leftSection.d / 2.0 + m_leftDelta), GetLeftOuterTopY());
            }
        }

        public double RightInnerTopFillerThickness
        {
            get
            {
                if (!m_hasInterorPlates) return 0;
                UpdateDeltaAlignment();
                return GetFillerThickess((m_leftSection.d / 2.0 - m_leftSection.tfTop + m_leftDelta), GetRightInnerTopY());
            }
        }

        public double LeftOuterBottomFillerThickness
        {
            get
            {
                UpdateDeltaAlignment();
                return GetFillerThickess((-m_leftSection.d / 2.0 + m_leftDelta), GetLeftOuterBottomY());
            }
        }

        public double RightInnerBottomFillerThickness
        {
            get
            {
                if (!m_hasInterorPlates) return 0;
                UpdateDeltaAlignment();
                return GetFillerThickess((-m_leftSection.d / 2.0 + m_leftSection.tfBot + m_leftDelta), GetRightInnerBottomY());
            }
        }

        /// <summary>
        /// Centre of the filler, half its thickness below the face returned by GetRightOuterTopY;
        /// when the thickness is zero this is that face itself.
        /// </summary>
        public double RightOuterTopFillerY
        {
            get
            {
                UpdateDeltaAlignment();
                return (GetRightOuterTopY() - RightOuterTopFillerThickness / 2.0);
            }
        }

        public double LeftInnerTopFillerY
        {
            get
            {
                UpdateDeltaAlignment();
                return (GetLeftInnerTopY() - LeftInnerTopFillerThickness / 2.0);
            }
        }

        /// <summary>
        /// Bottom fillers are centred half a thickness above their face, because they stack upward
        /// from the bottom faces.
        /// </summary>
        public double RightOuterBottomFillerY
        {
            get
            {
                UpdateDeltaAlignment();
                return (GetRightOuterBottomY() + RightOuterBottomFillerThickness / 2.0);
            }
        }

        public double LeftInnerBottomFillerY
        {
            get
            {
                UpdateDeltaAlignment();
                return (GetLeftInnerBottomY() + LeftInnerBottomFillerThickness / 2.0);
            }
        }

        public double LeftOuterTopFillerY
        {
            get
            {
                UpdateDeltaAlignment();
                return (GetLeftOuterTopY() - LeftOuterTopFillerThickness / 2.0);
            }
        }

        public double RightInnerTopFillerY
        {
            get
            {
                UpdateDeltaAlignment();
                return (GetRightInnerTopY() - RightInnerTopFillerThickness / 2.0);
            }
        }

        public double LeftOuterBottomFillerY
        {
            get
            {
                UpdateDeltaAlignment();
                return (GetLeftOuterBottomY() + LeftOuterBottomFillerThickness / 2.0);
            }
        }

        public double RightInnerBottomFillerY
        {
            get
            {
                UpdateDeltaAlignment();
                return (GetRightInnerBottomY() + RightInnerBottomFillerThickness / 2.0);
            }
        }

        /// <summary>
        /// Grip through both top plates, both top fillers and the right top flange. The inner plate
        /// thickness is added in every case, while the inner filler is zero without interior
        /// plates. Example: fillers 4 and 0, plates 0.5 and 0.5 and tfTop 1 give 6.
        /// </summary>
        public double RightTopBoltLength
        {
            get
            {
                return RightOuterTopFillerThickness + RightInnerTopFillerThickness + m_outerTopThickness +
                       m_innerTopThickness + m_rightSection.tfTop;
            }
        }

        /// <summary>
        /// The bottom grip uses tfBot, as do the filler and face calculations for bottom flanges.
        /// </summary>
        public double RightBottomBoltLength
        {
            get
            {
                return RightOuterBottomFillerThickness + RightInnerBottomFillerThickness + m_outerBottomThickness +
                       m_innerBottomThickness + m_rightSection.tfBot;
            }
        }

        public double LeftTopBoltLength
        {
            get
            {
                return LeftOuterTopFillerThickness + LeftInnerTopFillerThickness + m_outerTopThickness +
                       m_innerTopThickness + m_leftSection.tfTop;
            }
        }

        public double LeftBottomBoltLength
        {
            get
            {
                return LeftOuterBottomFillerThickness + LeftInnerBottomFillerThickness + m_outerBottomThickness +
                       m_innerBottomThickness + m_leftSection.tfBot;
            }
        }

        /// <summary>
        /// The outer top plate bears on the higher of the two shifted outer top faces, which is 10
        /// in the 20/16 example above.
        /// </summary>
        public double OuterTopPlateY
        {
            get
            {
                UpdateDeltaAlignment();
                return Math.Max(m_rightSection.d / 2.0 + m_rightDelta, m_leftSection.d / 2.0 + m_leftDelta);
            }
        }

        /// <summary>
        /// Negating the larger of (d/2 - delta) gives the lower of the two shifted outer bottom
        /// faces.
        /// </summary>
        public double OuterBottomPlateY
        {
            get
            {
                UpdateDeltaAlignment();
                return -Math.Max(m_rightSection.d / 2.0 - m_rightDelta, m_leftSection.d / 2.0 - m_leftDelta);
            }
        }

        /// <summary>
        /// The inner top plate bears on the lower of the two inner top faces, so that it fits under
        /// both flanges.
        /// </summary>
        public double InnerTopPlateY
        {
            get
            {
                UpdateDeltaAlignment();
                return Math.Min(m_rightSection.d / 2.0 - m_rightSection.tfTop + m_rightDelta,
                    m_leftSection.d / 2.0 - m_leftSection.tfTop + m_leftDelta);
            }
        }

        /// <summary>
        /// Negating the smaller of (d/2 - tfBot - delta) gives the higher of the two inner bottom
        /// faces.
        /// </summary>
        public double InnerBottomPlateY
        {
            get
            {
                UpdateDeltaAlignment();
                return -Math.Min(m_rightSection.d / 2.0 - m_rightSection.tfBot - m_rightDelta,
                    m_leftSection.d / 2.0 - m_leftSection.tfBot - m_leftDelta);
            }
        }
    }
}
