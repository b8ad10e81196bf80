/*
 * Works out the filler and splice plate sizes for a flange plate splice between two members, using
 * their section depths and flange thicknesses. FlangePlateMemberInfo reduces a Section to a depth,
 * two flange thicknesses in the orientation asked for, and a web gap. FillersDrawingInfo and
 * FlangePlateSpliceDrawingInfo each compare two of these to give filler thicknesses, plate offsets
 * and bolt lengths. All values are computed on demand from fields set in the constructors. The one
 * exception is that FlangePlateSpliceDrawingInfo gains an inner plate only after IncludeInnerPlate
 * is called, and that changes its bolt lengths and separations.
 */
using ConnectionDesignFramework.Database;
using System;
using Bentley.Structural.Units;
using MathExtensions;

namespace SteelFrameConnectionElements.Drawing
{
    /// <summary>
    /// Immutable summary of one member's section. When topOriented is false the top and bottom
    /// flange thicknesses are swapped, so TopTf is always the flange on the side the caller treats
    /// as top.
    /// </summary>
    public struct FlangePlateMemberInfo
    {
        readonly double m_depth;
        readonly double m_topTf;
        readonly double m_bottomTf;
        readonly double m_gap;

        public FlangePlateMemberInfo(Section section, bool topOriented)
        {
            m_depth = section.Depth;
            if (topOriented)
            {
                m_topTf = section.tfTop;
                m_bottomTf = section.tfBot;
            }
            else
            {
                m_topTf = section.tfBot;
                m_bottomTf = section.tfTop;
            }

            // Gap is the width kept clear around the web. When r is below MathEx.ZERO it is 1.5
            // times tw. Otherwise it is the web plus k1 on each side, so tw 10 and k1 20 give 10 +
            // 40 = 50.
            if(section.r < MathEx.ZERO)
            {
                m_gap = section.tw * 1.5;
            }
            else
            {
                m_gap = section.tw + 2 * section.k1;
            }
        }

        public double Depth { get { return m_depth; } }
        public double TopTf { get { return m_topTf; } }
        public double BottomTf { get { return m_bottomTf; } }
        public double Gap { get { return m_gap; } }
    }

    /// <summary>
    /// Sizes the fillers that make up the depth and flange differences between the current member
    /// and the member it is spliced to. A thickness above MathEx.ZERO means that filler is drawn;
    /// zero or less means it is left out.
    /// </summary>
    public class FillersDrawingInfo
    {
        const double EXTRA_FILLER_CLEARANCE = 10d;

        readonly FlangePlateMemberInfo m_currentMember;
        readonly FlangePlateMemberInfo m_additionalMember;
        readonly double m_width;
        readonly double m_length;

        public FillersDrawingInfo(FlangePlateMemberInfo currentMember, FlangePlateMemberInfo additionalMember, double width, double length)
        {
            m_currentMember = currentMember;
            m_additionalMember = additionalMember;
            m_width = width;

            m_length = length;
        }

        public double InnerFillersGap
        {
            // Inner fillers have to clear the wider of the two members' web gaps.
            get { return Math.Max(m_currentMember.Gap, m_additionalMember.Gap); }
        }
        public double Width
        {
            // Both plan dimensions grow by EXTRA_FILLER_CLEARANCE times GlobalUnitSystem.Length.mm
            // over the values passed to the constructor; Length does the same.
            get { return m_width + EXTRA_FILLER_CLEARANCE * GlobalUnitSystem.Length.mm; }
        }
        public double Length
        {
            get { return m_length + EXTRA_FILLER_CLEARANCE * GlobalUnitSystem.Length.mm; }
        }

        public bool HasOuterFillers
        {
            get { return OuterThickness > MathEx.ZERO; }
        }
        public bool HasLeftInnerFillers
        {
            get { return LeftInnerThickness > MathEx.ZERO; }
        }
        public bool HasRightInnerFillers
        {
            get { return RightInnerThickness > MathEx.ZERO; }
        }

        public double OuterThickness
        {
            // Half the depth difference, because there is one filler per side. Depths 400 and 360
            // give 20. An additional member that is shallower or equal gives zero or less, so
            // HasOuterFillers is false.
            get { return (m_additionalMember.Depth - m_currentMember.Depth) / 2; }
        }
        public double OuterOffset
        {
            // Outer fillers sit against the current member's outer flange faces, at plus and minus
            // half its depth.
            get { return m_currentMember.Depth / 2d; }
        }
        public double LeftInnerThickness
        {
            get
            {
                // With outer fillers, this is the thicker top flange less the outer filler and the
                // current flange. Flanges 12 and 16 with outer 20 give 16 - 20 - 12 = -16, so no
                // inner filler. Without outer fillers only the additional flange counts: 16 - 0 -
                // 12 = 4, or 16 + 5 - 12 = 9 when the additional member is 10 shallower.
                if (OuterThickness > MathEx.ZERO)
                {
                    return Math.Max(m_currentMember.TopTf, m_additionalMember.TopTf) - OuterThickness - m_currentMember.TopTf;
                }
                return m_additionalMember.TopTf - OuterThickness - m_currentMember.TopTf;
            }
        }
        public double LeftInnerOffset
        {
            // Inner face of the current member's top flange, measured from the member's centre.
            get { return m_currentMember.Depth / 2 - m_currentMember.TopTf; }
        }
        public double RightInnerThickness
        {
            get
            {
                // Same rule as LeftInnerThickness, applied to the bottom flanges.
                if (OuterThickness > MathEx.ZERO)
                {
                    return Math.Max(m_currentMember.BottomTf, m_additionalMember.BottomTf) - OuterThickness - m_currentMember.BottomTf;
                }
                return m_additionalMember.BottomTf - OuterThickness - m_currentMember.BottomTf;
            }
        }
        public double RightInnerOffset
        {
            get { return m_currentMember.Depth / 2 - m_currentMember.BottomTf; }
        }
    }

    /// <summary>
    /// Geometry of the splice plates and bolts that join a bottom member to a top member. The
    /// constructor takes the bottom member first.
    /// </summary>
    public class FlangePlateSpliceDrawingInfo
    {
        readonly FlangePlateMemberInfo m_topMember;
        readonly FlangePlateMemberInfo m_bottomMember;
        readonly double m_plateThickness;
        double m_innerPlateThickness;
        double m_innerPlateWidth;
        bool m_includeInnerPlate;
        readonly double m_width;
        readonly double m_length;

        public FlangePlateSpliceDrawingInfo(FlangePlateMemberInfo bottomMember, FlangePlateMemberInfo topMember,
            double plateThickness, double width, double length)
        {
            m_topMember = topMember;
            m_bottomMember = bottomMember;

            m_width = width;
            m_length = length;
            m_plateThickness = plateThickness;
        }

        /// <summary>
        /// With an inner plate the argument is ignored and both members share one separation. It is
        /// the larger of the top member's flange shifted by DepthsDifference and the bottom
        /// member's flange. Without an inner plate the given flange thickness is returned.
        /// </summary>
        double LeftPlateSeparation(double currentTf)
        {
            if (m_includeInnerPlate)
            {
                return Math.Max(DepthsDifference() + m_topMember.BottomTf, m_bottomMember.BottomTf);
            }
            return currentTf;
        }
        double RightPlateSeparation(double currentTf)
        {
            if (m_includeInnerPlate)
            {
                return Math.Max(DepthsDifference() + m_topMember.TopTf, m_bottomMember.TopTf);
            }
            return currentTf;
        }

        /// <summary>
        /// Changes this object's state. Call it before reading bolt lengths, side separations or
        /// HasInnerPlate, because they all read m_includeInnerPlate. Nothing sets the flag back to
        /// false.
        /// </summary>
        public void IncludeInnerPlate(double thickness, double width)
        {
            m_includeInnerPlate = true;
            m_innerPlateThickness = thickness;
            m_innerPlateWidth = width;
        }
        public double DepthsDifference()
        {
            // Positive when the bottom member is deeper; depths 400 and 360 give 20 per side.
            return (m_bottomMember.Depth - m_topMember.Depth) / 2d;
        }

        public double OuterPlateOffset
        {
            // Centre of the outer plate, resting on the bottom member's outer face.
            get { return m_bottomMember.Depth / 2 + m_plateThickness / 2; }
        }

        public double LeftPlatesVerticalAlignment(double boltedPlateLength)
        {
            // With length 600 and a bolted length of 250 this gives -50, and the right side gives
            // 50.
            return -m_length / 2 + boltedPlateLength;
        }
        public double RightPlatesVerticalAlignment(double boltedPlateLength)
        {
            return m_length / 2 - boltedPlateLength;
        }

        double PlateCompoundThickness()
        {
            if (m_includeInnerPlate)
            {
                return m_plateThickness + m_innerPlateThickness;
            }
            return m_plateThickness;
        }

        public double TopLeftBoltLength
        {
            get
            {
                // With an inner plate, the top and bottom bolts on this side get the same length.
                // For example, a difference of 20, top flange 12 and bottom flange 16 give max(32,
                // 16) = 32; adding plate 10 and inner plate 8 gives 50. Without an inner plate the
                // top bolt also spans DepthsDifference.
                if (m_includeInnerPlate)
                {
                    return PlateCompoundThickness() + LeftPlateSeparation(m_topMember.BottomTf);
                }
                return PlateCompoundThickness() + m_topMember.BottomTf + DepthsDifference();
            }
        }
        public double BottomLeftBoltLength
        {
            get
            {
                if (m_includeInnerPlate)
                {
                    return PlateCompoundThickness() + LeftPlateSeparation(m_bottomMember.BottomTf);
                }
                return PlateCompoundThickness() + m_bottomMember.BottomTf;
            }
        }
        public double TopRightBoltLength
        {
            get
            {
                if (m_includeInnerPlate)
                {
                    return PlateCompoundThickness() + RightPlateSeparation(m_topMember.TopTf);
                }
                return PlateCompoundThickness() + m_topMember.TopTf + DepthsDifference();
            }
        }
        public double BottomRightBoltLength
        {
            get
            {
                if (m_includeInnerPlate)
                {
                    return PlateCompoundThickness() + RightPlateSeparation(m_bottomMember.TopTf);
                }
                return PlateCompoundThickness() + m_bottomMember.TopTf;
            }
        }
        public double LeftSidePlatesSeparation
        {
            // m_innerPlateThickness stays 0 until IncludeInnerPlate is called. Without an inner
            // plate, this is therefore the flange thickness plus half the outer plate.
            get { return LeftPlateSeparation(m_bottomMember.BottomTf) + m_plateThickness / 2 + m_innerPlateThickness / 2; }
        }
        public double RightSidePlatesSeparation
        {
            get { return RightPlateSeparation(m_bottomMember.TopTf) + m_plateThickness / 2 + m_innerPlateThickness / 2; }
        }

        public bool HasInnerPlate { get { return m_includeInnerPlate; } }
        public double InnerPlateThickness { get { return m_innerPlateThickness; } }
        public double InnerPlateWidth { get { return m_innerPlateWidth; } }
        public double Width { get { return m_width; } }
        public double Length { get { return m_length; } }
        public double Thickness { get { return m_plateThickness; } }
        public double InnerPlateGap
        {
            get { return Math.Max(m_topMember.Gap, m_bottomMember.Gap); }
        }
    }
}
