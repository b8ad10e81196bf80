/*
 * Draws up to eight flange splice filler plates, four on the right and four on the left, using the
 * thicknesses and Y positions from FlangeSpliceProperties. Top fillers take the top length and
 * width, and bottom fillers take the bottom ones. Left fillers use the same call as right fillers
 * but are turned 180 degrees about Y first, so the setback shift lands on the other side. A filler
 * thinner than 1/16 of GlobalUnitSystem.Length.In is skipped, so a zero thickness means no plate.
 */
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Calculators;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Splice fillers drawer 
    /// </summary>
    public class FlangeSpliceFillersDraw3D
    {
        readonly Id3d m_d3d;
        /// <summary>
        /// Source of every filler's thickness and Y position; the other fields only give plate
        /// sizes and the shared setback.
        /// </summary>
        readonly FlangeSpliceProperties m_spliceProperties;
        readonly double m_topLength;
        readonly double m_topWidth;
        readonly double m_bottomLength;
        readonly double m_bottomWidth;
        readonly double m_setback;

        /// <summary>
        /// Draw flange filler plate (top left and right, bottom left and right)
        /// </summary>
        /// <param name="tp"></param>
        /// <param name="position"></param>
        /// <param name="length"></param>
        /// <param name="width"></param>
        /// <param name="rotate"></param>
        void DrawFlangeFillerPlate(double tp, double position, double length, double width, bool rotate)
        {
            // Thin or zero thickness skips the filler before any push, so nothing needs popping on
            // that path.
            if (tp < 1.0 / 16 * GlobalUnitSystem.Length.In)
                return;

            m_d3d.PushMatrix();

            // Rotating before the translation mirrors the X shift: with setback 0.5 a right filler
            // is centered at +0.25 and a left one at -0.25.
            if (rotate)
                m_d3d.RotateAboutY(180);

            // Center plate
            m_d3d.Translate(
                dX: m_setback / 2,
                dY: position);

            // Filler is drawn flat in the XZ plane, placed vertically only by its Y position.
            m_d3d.DrawPlateXZPlane(
                length: length,
                thickness: tp,
                width: width,
                type: PlateTypes.Filler);

            m_d3d.PopMatrix();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="spliceProperties"></param>
        /// <param name="topLength"></param>
        /// <param name="topWidth"></param>
        /// <param name="bottomLength"></param>
        /// <param name="bottomWidth"></param>
        /// <param name="setback"></param>
        public FlangeSpliceFillersDraw3D(Id3d d3d, FlangeSpliceProperties spliceProperties, double topLength, double topWidth, double bottomLength, double bottomWidth, double setback)
        {
            m_d3d = d3d;

            m_spliceProperties = spliceProperties;
            m_topLength = topLength;
            m_topWidth = topWidth;
            m_bottomLength = bottomLength;
            m_bottomWidth = bottomWidth;
            m_setback = setback;
        }

        /// <summary>
        /// Draw
        /// </summary>
        public void Draw()
        {
            // RIGHT
            DrawFlangeFillerPlate(
                tp: m_spliceProperties.RightOuterTopFillerThickness,
                position: m_spliceProperties.RightOuterTopFillerY,
                length: m_topLength,
                width: m_topWidth,
                rotate: false);

            // Each call restores the matrix, so every filler is positioned from the same origin
            // independently.
            DrawFlangeFillerPlate(
                tp: m_spliceProperties.RightInnerTopFillerThickness,
                position: m_spliceProperties.RightInnerTopFillerY,
                length: m_topLength,
                width: m_topWidth,
                rotate: false);

            DrawFlangeFillerPlate(
                tp: m_spliceProperties.RightInnerBottomFillerThickness,
                position: m_spliceProperties.RightInnerBottomFillerY,
                length: m_bottomLength,
                width: m_bottomWidth,
                rotate: false);

            DrawFlangeFillerPlate(
                tp: m_spliceProperties.RightOuterBottomFillerThickness,
                position: m_spliceProperties.RightOuterBottomFillerY,
                length: m_bottomLength,
                width: m_bottomWidth,
                rotate: false);

            // LEFT
            DrawFlangeFillerPlate(
                tp: m_spliceProperties.LeftOuterTopFillerThickness,
                position: m_spliceProperties.LeftOuterTopFillerY,
                length: m_topLength,
                width: m_topWidth,
                rotate: true);

            // Left fillers repeat the right side's four slots, with rotate set so they mirror
            // across the splice.
            DrawFlangeFillerPlate(
                tp: m_spliceProperties.LeftInnerTopFillerThickness,
                position: m_spliceProperties.LeftInnerTopFillerY,
                length: m_topLength,
                width: m_topWidth,
                rotate: true);

            DrawFlangeFillerPlate(
                tp: m_spliceProperties.LeftInnerBottomFillerThickness,
                position: m_spliceProperties.LeftInnerBottomFillerY,
                length: m_bottomLength,
                width: m_bottomWidth,
                rotate: true);

            DrawFlangeFillerPlate(
                tp: m_spliceProperties.LeftOuterBottomFillerThickness,
                position: m_spliceProperties.LeftOuterBottomFillerY,
                length: m_bottomLength,
                width: m_bottomWidth,
                rotate: true);
        }
    }
}
