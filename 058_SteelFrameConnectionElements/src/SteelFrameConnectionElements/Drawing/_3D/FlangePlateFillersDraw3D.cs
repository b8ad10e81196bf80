/*
 * Draws the filler plates of a flange plate splice on both sides of the gap between two members,
 * using one FillersDrawingInfo per member. Draw moves the top member's fillers up by half their
 * length plus half the gap. It then turns the frame 180 degrees and places the bottom member's
 * fillers the same way. Each set gets a pair of outer fillers when HasOuterFillers is true. Only
 * when includeInnerTopFillers is set does it also get inner fillers, split into two plates of
 * innerPlateWidth on either side of the web.
 */
using Bentley.Structural.Units;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class FlangePlateFillersDraw3D
    {
        readonly Id3d m_d3d;
        readonly double m_gap;
        readonly FillersDrawingInfo m_topInfo;
        readonly FillersDrawingInfo m_bottomInfo;
        readonly bool m_includeInnerTopFillers;
        readonly double m_innerPlateWidth;

        /// <summary>
        /// Takes the bottom member's info before the top member's.
        /// </summary>
        public FlangePlateFillersDraw3D(Id3d d3d, FillersDrawingInfo bottomMember, FillersDrawingInfo topMember, bool includeInnerTopFillers, double innerPlateWidth, double gap)
        {
            m_d3d = d3d;
            m_gap = gap;
            m_includeInnerTopFillers = includeInnerTopFillers;
            m_innerPlateWidth = innerPlateWidth;
            m_bottomInfo = bottomMember;
            m_topInfo = topMember;
        }

        void DrawInnerFillers(FillersDrawingInfo info)
        {
            if (info.HasLeftInnerFillers)
            {
                m_d3d.PushMatrix();
                try
                {
                    m_d3d.Translate(-info.LeftInnerOffset, 0);
                    // The two inner plates sit at plus and minus half the plate width plus half
                    // InnerFillersGap; a width of 100 and a gap of 20 give z offsets of 60 and
                    // -60.
                    m_d3d.Translate(0, 0, m_innerPlateWidth / 2 + info.InnerFillersGap / 2);
                    m_d3d.DrawPlateXZPlane(info.LeftInnerThickness, info.Length, m_innerPlateWidth, PlateTypes.Filler);
                    m_d3d.Translate(0, 0, -m_innerPlateWidth - info.InnerFillersGap);
                    m_d3d.DrawPlateXZPlane(info.LeftInnerThickness, info.Length, m_innerPlateWidth, PlateTypes.Filler);
                }
                finally
                {
                    m_d3d.PopMatrix();
                }
            }

            if (info.HasRightInnerFillers)
            {
                m_d3d.PushMatrix();
                try
                {
                    // Subtracting the thickness makes the right filler end at RightInnerOffset,
                    // inside the flange, just as the left one starts at -LeftInnerOffset.
                    m_d3d.Translate(info.RightInnerOffset - info.RightInnerThickness, 0);
                    m_d3d.Translate(0, 0, m_innerPlateWidth / 2 + info.InnerFillersGap / 2);
                    m_d3d.DrawPlateXZPlane(info.RightInnerThickness, info.Length, m_innerPlateWidth, PlateTypes.Filler);
                    m_d3d.Translate(0, 0, -m_innerPlateWidth - info.InnerFillersGap);
                    m_d3d.DrawPlateXZPlane(info.RightInnerThickness, info.Length, m_innerPlateWidth, PlateTypes.Filler);
                }
                finally
                {
                    m_d3d.PopMatrix();
                }
            }
        }

        void DrawFillers(FillersDrawingInfo info)
        {
            if (info.HasOuterFillers)
            {
                m_d3d.PushMatrix();
                try
                {
                    // The left outer filler runs from -OuterOffset - OuterThickness to
                    // -OuterOffset, and the right one starts at +OuterOffset. Together they
                    // bracket the current member's outer faces.
                    m_d3d.Translate(-info.OuterThickness - info.OuterOffset, 0d);
                    m_d3d.DrawPlateXZPlane(info.OuterThickness, info.Length, info.Width, PlateTypes.Filler);
                }
                finally
                {
                    m_d3d.PopMatrix();
                }
                m_d3d.PushMatrix();
                try
                {
                    m_d3d.Translate(info.OuterOffset, 0d);
                    m_d3d.DrawPlateXZPlane(info.OuterThickness, info.Length, info.Width, PlateTypes.Filler);
                }
                finally
                {
                    m_d3d.PopMatrix();
                }
            }
            if (m_includeInnerTopFillers)
            {
                DrawInnerFillers(info);
            }
        }

        public void Draw()
        {
            m_d3d.PushMatrix();
            try
            {
                // The Length used here already includes the filler clearance.
                m_d3d.Translate(0, m_topInfo.Length / 2 + m_gap / 2);
                DrawFillers(m_topInfo);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
            m_d3d.PushMatrix();
            try
            {
                // The 180 degree turn mirrors the bottom member's fillers. The offset uses the
                // bottom member's length, so both sets stay the same distance from the gap.
                m_d3d.RotateAboutZ(180);
                m_d3d.Translate(0, m_bottomInfo.Length / 2 + m_gap / 2);
                DrawFillers(m_bottomInfo);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
    }
}
