/*
 * Lays out a linear dimension between two vertices and emits it as drawing events: extension
 * lines, dots, the dimension line with arrowheads, and text placed inside, outside or aside
 * according to the command's DimStyle. Points are built in local coordinates of an Axis through
 * both vertex locations, where x runs from 0 to m_DistanceBetweenVertexes, and converted with
 * ToGlobal. The constructor runs Draw once in calculation mode: the helpers then record extents in
 * m_MinLimit/m_MaxLimit instead of raising events, and arrowheads are skipped. Events are raised
 * only by a later explicit Draw call, so handlers must be attached first.
 */
using System;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
    public class TDrawDimension
    {
        /// <summary>
        /// Threshold on a unit direction component: since dx² + dy² = 1, at most one of |dx| and
        /// |dy| can exceed 0.71, though both can fall below it. The alignment helpers and the text
        /// sizing all compare against it.
        /// </summary>
        const double PERCENT_TEXT_IN = 0.71; // PERCENT_TEXT_IN >= .5
        /// <summary>
        /// Padding factor applied to the text extent when reserving the gap in the dimension line.
        /// </summary>
        const double FACTOR_TEXT_SIZE = 1.05;

        // Members
        private Command m_Command;
        private TVertex m_V1;
        private TVertex m_V2;
        private Axis m_Axis;
        /// <summary>
        /// Length from V1 to V2, used as the local x of the second end and as the divisor for the
        /// direction cosines in DrawTopLinesAndText.
        /// </summary>
        private double m_DistanceBetweenVertexes;

        /// <summary>
        /// Extents start at the origin, so the bounds always include (0, 0) even when the dimension
        /// lies away from it.
        /// </summary>
        private xyz m_MaxLimit = xyz.ZERO;
        private xyz m_MinLimit = xyz.ZERO;
        /// <summary>
        /// True only while CalculateLimits runs Draw; it switches the drawing helpers from raising
        /// events to collecting extents, and the text width to its approximation.
        /// </summary>
        private bool m_CalculationMode;

        private GraphQuadrant m_GraphQuadrant;

        // Members Methods
        private double GetDimSize()
        {
            return m_Command.DimSize;
        }

        private double GetDimOffsetDirectional(double offset)
        {
            // The command's direction sign turns an unsigned vertex offset into a side of the
            // axis.
            return offset * m_Command.GetDimDirection();
        }

        private double GetArrowHeadSize(double maxLenght)
        {
            return m_Command.GetArrowHeadSizeWithFactor(maxLenght);
        }

        private double GetArrowHeadSizeLateral(double maxLenght)
        {
            // Half the across-line spread of an arrowhead: the head length divided by the
            // command's lateral factor, used as ± around the dimension line.
            return m_Command.GetArrowHeadSizeWithFactor(maxLenght) / m_Command.LateralArrowHeadSizeFactor;
        }

        private string GetDimText()
        {
            return m_Command.GetTextForDimensions(m_V1, m_V2);
        }

        /// <summary>
        /// Prefers the first text of V1, then of V2; null when neither vertex carries text.
        /// </summary>
        private uint? GetDimTextID()
        {
            if (m_V1.Texts.Count > 0)
                return m_V1.Texts[0].ID;
            if (m_V2.Texts.Count > 0)
                return m_V2.Texts[0].ID;
            return null;
        }

        private double GetTextWidthOfCommand()
        {
            // The limits pass uses the command's approximated width; real drawing uses its
            // measured width.
            return (m_CalculationMode) ? m_Command.GetTextApproximatedWidth(GetDimText()) : m_Command.GetTextWidth(GetDimText());
        }

        private double GetTextHeightOfCommand()
        {
            return m_Command.GetTextHeight();
        }

        private double GetDimDirection()
        {
            return m_Command.GetDimDirection();
        }

        private double GetDimDistanceToArrow()
        {
            return m_Command.GetDimDistanceToArrow();
        }

        private VerticalTextAlignment VerticalFlipOnTextAlignment(VerticalTextAlignment alignment)
        {
            // Outside QuadrantI, Top and Bottom swap; Center is kept in every quadrant.
            if (m_GraphQuadrant == GraphQuadrant.QuadrantI) return alignment;
            switch (alignment)
            {
                case VerticalTextAlignment.Top:
                    return VerticalTextAlignment.Bottom;
                case VerticalTextAlignment.Bottom:
                    return VerticalTextAlignment.Top;
                default:
                    return alignment;
            }
        }

        private HorizontalTextAlignment GetHorizontalJustForTextOutSide(double distancePercentInX, double distancePercentInY)
        {
            // Center for near-horizontal lines (|dx| >= 0.71); otherwise Left when dy times the
            // dimension direction is negative, else Right. Example: dx 0.6, dy 0.8, direction 1
            // gives Right.
            HorizontalTextAlignment v_Just = HorizontalTextAlignment.Center;

            if (Math.Abs(distancePercentInX) < PERCENT_TEXT_IN)
            {
                if (distancePercentInY * GetDimDirection() < MathEx.ZERO)
                {
                    v_Just = HorizontalTextAlignment.Left;
                }
                else
                {
                    v_Just = HorizontalTextAlignment.Right;
                }
            }

            return v_Just;
        }

        private VerticalTextAlignment GetVerticalJustForTextOutSide(double distancePercentInX, double distancePercentInY)
        {
            VerticalTextAlignment v_Just;

            // Steep lines (|dy| > 0.71) centre the text vertically; otherwise the sign of dx times
            // the direction picks Bottom or Top, before the quadrant flip.
            if (Math.Abs(distancePercentInY) > PERCENT_TEXT_IN)
            {
                v_Just = VerticalTextAlignment.Center;
            }
            else if (distancePercentInX * GetDimDirection() > MathEx.ZERO)
            {
                v_Just = VerticalTextAlignment.Bottom;
            }
            else
            {
                v_Just = VerticalTextAlignment.Top;
            }

            return VerticalFlipOnTextAlignment(v_Just);
        }

        private VerticalTextAlignment GetVerticalJustForTextASide(double distancePercentInY)
        {
            VerticalTextAlignment v_Just;

            // Centred unless the line is steep; then a rising line (dy > 0) gives Top and a
            // falling one Bottom, before the quadrant flip.
            if (Math.Abs(distancePercentInY) < PERCENT_TEXT_IN)
            {
                v_Just = VerticalTextAlignment.Center;
            }
            else if (distancePercentInY > MathEx.ZERO)
            {
                v_Just = VerticalTextAlignment.Top;
            }
            else
            {
                v_Just = VerticalTextAlignment.Bottom;
            }

            return VerticalFlipOnTextAlignment(v_Just);
        }

        private HorizontalTextAlignment GetHorizontalJustForTextASide(double distancePercentInX)
        {
            HorizontalTextAlignment v_Just;

            // Right for near-horizontal lines running towards +x, Left towards -x, Center
            // otherwise.
            if (Math.Abs(distancePercentInX) < PERCENT_TEXT_IN)
            {
                v_Just = HorizontalTextAlignment.Center;
            }
            else if (distancePercentInX > MathEx.ZERO)
            {
                v_Just = HorizontalTextAlignment.Right;
            }
            else
            {
                v_Just = HorizontalTextAlignment.Left;
            }

            return v_Just;
        }

        private double GetDistanceToInitialArrowPoint1ForDrawAside()
        {
            // Aside lines extend two arrowhead lengths past each vertex; the head size is asked
            // for with length 0, so it does not depend on the dimension length.
            return GetArrowHeadSize(0) * 2;
        }

        private double GetDistanceToInitialArrowPoint2ForDrawAside()
        {
            // Local x of the far end of the extension beyond V2.
            return (m_DistanceBetweenVertexes + GetDistanceToInitialArrowPoint1ForDrawAside());
        }

        private double GetDistanceBetweenDimAndTextForDrawAside()
        {
            // Gap of a quarter arrowhead between an aside extension's end and the text anchor.
            return GetArrowHeadSize(0) / 4;
        }

        private double GetTextSizeForTextInSide(double distancePercentInX)
        {
            // Reserves text height for steep or diagonal lines and text width for near-horizontal
            // ones, both padded by 5%. Example: width 4, dx 0.9 gives 4.2.
            double v_MaxSize = GetTextHeightOfCommand() * FACTOR_TEXT_SIZE;

            if (Math.Abs(distancePercentInX) > PERCENT_TEXT_IN) v_MaxSize = GetTextWidthOfCommand() * FACTOR_TEXT_SIZE;

            return v_MaxSize;
        }

        private RLimits GetBounds()
        {
            // A fresh RLimits is built on each call from the stored extents.
            RLimits v_Bounds = new RLimits();

            v_Bounds.UpdateMax(m_MaxLimit);
            v_Bounds.UpdateMin(m_MinLimit);

            return v_Bounds;
        }

        private Core.Drawing.RGBAColor GetVertexColor(TVertex vertex)
        {
            return vertex.PenColor;
        }

        private void SetMinMaxPoint(xyz p)
        {
            // z is dropped; extents are kept in the plane only.
            m_MaxLimit = new xyz(Math.Max(m_MaxLimit.x, p.x), Math.Max(m_MaxLimit.y, p.y), 0);
            m_MinLimit = new xyz(Math.Min(m_MinLimit.x, p.x), Math.Min(m_MinLimit.y, p.y), 0);
        }

        private void CalculateLimitForDrawLinesEx(xyz[] positionList)
        {
            foreach (xyz p in positionList)
                SetMinMaxPoint(p);
        }

        // Limits Calculation
        private void CalculateLimits()
        {
            // The flag is reset in finally, so a throwing Draw cannot leave later Draw calls
            // collecting limits instead of raising events.
            m_CalculationMode = true;
            try
            {
                Draw();
            }
            finally
            {
                m_CalculationMode = false;
            }
        }

        // Events Assignament
        private void AssignTextExLimits(xyz p1, HorizontalTextAlignment justHorizontal, VerticalTextAlignment justVertical)
        {
            // Records one estimated corner of the text box away from its anchor, not the anchor
            // itself: Left adds the width, Right subtracts it, Center adds half; Top adds the
            // height, Bottom subtracts it, Center goes up or down by the sign of p1.y. Example:
            // anchor (5, 2), Center/Center, width 4, height 1 records (7, 3).
            double v_DX = 0;
            double v_DY = 0;

            switch (justHorizontal)
            {
                case HorizontalTextAlignment.Left:
                    v_DX = GetTextWidthOfCommand();
                    break;
                case HorizontalTextAlignment.Center:
                    v_DX = GetTextWidthOfCommand() / 2;
                    break;
                case HorizontalTextAlignment.Right:
                    v_DX = -GetTextWidthOfCommand();
                    break;
            }

            switch (justVertical)
            {
                case VerticalTextAlignment.Top:
                    v_DY = GetTextHeightOfCommand();
                    break;
                case VerticalTextAlignment.Center:
                    v_DY = (p1.y > MathEx.ZERO) ? GetTextHeightOfCommand() : -GetTextHeightOfCommand();
                    break;
                case VerticalTextAlignment.Bottom:
                    v_DY = -GetTextHeightOfCommand();
                    break;
            }

            SetMinMaxPoint(new xyz(p1.x + v_DX, p1.y + v_DY));
        }

        // Events Support

        public event DrawLinesDelegate DrawLinesEvent;

        private void RaiseDrawLinesEvent(xyz[] locations, Core.Drawing.Element option)
        {
            // With no handler attached the call does nothing.
            if (DrawLinesEvent != null)
                DrawLinesEvent(locations, option);
        }

        public event DrawDimTextDelegate DrawDimTextEvent;

        private void RaiseDrawDimTextEvent(xyz location, TextData textData)
        {
            if (DrawDimTextEvent != null)
                DrawDimTextEvent(location, textData);
        }

        public event DrawPointsDelegate DrawPointsEvent;

        private void RaiseDrawPointsEvent(xyz[] locations)
        {
            if (DrawPointsEvent != null)
                DrawPointsEvent(locations);
        }

        public event DrawArrowHeadDelegate DrawArrowHeadEvent;

        private void RaiseDrawArrowHeadEvent(TVertex vertex, xyz v1, xyz v2, xyz v3)
        {
            if (DrawArrowHeadEvent != null)
                DrawArrowHeadEvent(vertex, v1, v2, v3);
        }

        // Constructor
        public TDrawDimension(Command command, TVertex v1, TVertex v2, GraphQuadrant graphQadrant)
        {
            m_Command = command;
            m_V1 = v1;
            m_V2 = v2;
            m_GraphQuadrant = graphQadrant;

            m_DistanceBetweenVertexes = m_V1.Location.DistanceToPoint(m_V2.Location);
            // The axis is built from x and y only; Draw returns early when it is null.
            m_Axis = AxisBuilder.Create(
                m_V1.Location.x, m_V1.Location.y,
                m_V2.Location.x, m_V2.Location.y);

            // Runs before any handler can be attached, so construction raises no events and fills
            // the extents that Bounds reports.
            CalculateLimits();
        }

        // Draw
        private void DrawTopLinesForTextOutSide()
        {
            xyz[] v_Position = new xyz[2];

            // A single dimension line at the arrow distance from the axis, spanning both vertices.
            v_Position[0] = m_Axis.ToGlobal(new xyz(0, GetDimDistanceToArrow(), 0));
            v_Position[1] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetDimDistanceToArrow(), 0));

            DrawLinesEx(v_Position);
        }

        private void DrawLinesEx(xyz[] positionList)
        {
            // In calculation mode only the extents are updated and no event is raised.
            if (m_CalculationMode)
            {
                CalculateLimitForDrawLinesEx(positionList);
                return;
            }

            RaiseDrawLinesEvent(positionList, Core.Drawing.Element.Lines);
        }

        private void DrawTopLinesForTextInSide(double distancePercentInX)
        {
            xyz[] v_Position = new xyz[4];

            v_Position[0] = m_Axis.ToGlobal(new xyz(0, GetDimDistanceToArrow(), 0));
            // The line is split around a centred gap of the reserved text size s, at 0, (d - s)/2,
            // (d + s)/2 and d. Example: d 10, s 4 gives 0, 3, 7, 10.
            v_Position[1] = m_Axis.ToGlobal(new xyz((m_DistanceBetweenVertexes - GetTextSizeForTextInSide(distancePercentInX)) / 2, GetDimDistanceToArrow(), 0));
            v_Position[2] = m_Axis.ToGlobal(new xyz((m_DistanceBetweenVertexes - GetTextSizeForTextInSide(distancePercentInX)) / 2 + GetTextSizeForTextInSide(distancePercentInX), GetDimDistanceToArrow(), 0));
            v_Position[3] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetDimDistanceToArrow(), 0));

            DrawLinesEx(v_Position);
        }

        private void DrawTextInSide(string text, uint? textID)
        {
            // Text is anchored at the midpoint of the dimension line and centred both ways.
            xyz v_Position = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes / 2, GetDimDistanceToArrow(), 0));
            // Text colour comes from V1 when V2 has no texts, otherwise from V2.
            if (m_V2.Texts.Count == 0)
            {
                DrawDimText(m_V1, text, textID, v_Position, HorizontalTextAlignment.Center, VerticalTextAlignment.Center);
            }
            else
            {
                DrawDimText(m_V2, text, textID, v_Position, HorizontalTextAlignment.Center, VerticalTextAlignment.Center);
            }
        }

        private void DrawDimText(TVertex vertex, string text, uint? textID, xyz p1, HorizontalTextAlignment justHorizontal, VerticalTextAlignment justVertical)
        {
            if (m_CalculationMode)
            {
                AssignTextExLimits(p1, justHorizontal, justVertical);
                return;
            }

            TextDataAttributes v_Attributes = new TextDataAttributes(GetVertexColor(vertex), justHorizontal, justVertical, textID, 0);
            TextData v_TextData = new TextData(text, v_Attributes);
            RaiseDrawDimTextEvent(p1, v_TextData);
        }

        private void DrawDots()
        {
            // Dots are drawn only when the command has a non-zero dimension size.
            if (Math.Abs(GetDimSize()) < MathEx.ZERO) return;

            xyz[] v_Position = new xyz[2];

            // Each dot sits at its own vertex's offset, signed by the dimension direction.
            v_Position[0] = m_Axis.ToGlobal(new xyz(0, GetDimOffsetDirectional(m_V1.DimOffset), 0));
            v_Position[1] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetDimOffsetDirectional(m_V2.DimOffset), 0));

            if (m_CalculationMode)
            {
                SetMinMaxPoint(v_Position[0]);
                SetMinMaxPoint(v_Position[1]);
                return;
            }

            RaiseDrawPointsEvent(v_Position);
        }

        private void DrawLateralLines()
        {
            xyz[] v_Position = new xyz[4];

            // With a dimension size, each extension line runs from the vertex offset plus one
            // arrowhead in the dimension direction up to DimSize; without one, short ticks of ±
            // lateral size cross the axis at each end.
            if (Math.Abs(GetDimSize()) > MathEx.ZERO)
            {
                v_Position[0] = m_Axis.ToGlobal(new xyz(0, GetDimOffsetDirectional(m_V1.DimOffset) + GetArrowHeadSize(m_DistanceBetweenVertexes) * GetDimDirection(), 0));
                v_Position[1] = m_Axis.ToGlobal(new xyz(0, GetDimSize(), 0));
                v_Position[2] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetDimOffsetDirectional(m_V2.DimOffset) + GetArrowHeadSize(m_DistanceBetweenVertexes) * GetDimDirection(), 0));
                v_Position[3] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetDimSize(), 0));
            }
            else
            {
                v_Position[0] = m_Axis.ToGlobal(new xyz(0, -GetArrowHeadSizeLateral(m_DistanceBetweenVertexes), 0));
                v_Position[1] = m_Axis.ToGlobal(new xyz(0, GetArrowHeadSizeLateral(m_DistanceBetweenVertexes), 0));
                v_Position[2] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, -GetArrowHeadSizeLateral(m_DistanceBetweenVertexes), 0));
                v_Position[3] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetArrowHeadSizeLateral(m_DistanceBetweenVertexes), 0));
            }

            DrawLinesEx(v_Position);
        }

        private void DrawTopLinesAndText()
        {
            double v_DX;
            xyz v_P2 = m_V2.Location;
            // Direction cosines of V1 to V2 in global coordinates. Example: V1 (0, 0), V2 (3, 4)
            // gives distance 5, dx 0.6, dy 0.8.
            v_DX = (v_P2.x - m_V1.Location.x) / m_DistanceBetweenVertexes;
            {
                xyz v_P2L = m_V2.Location;
                double v_DY = (v_P2L.y - m_V1.Location.y) / m_DistanceBetweenVertexes;

                // A DimStyle value not listed here draws neither dimension line nor text.
                switch (m_Command.DimStyle)
                {
                    case DimStyles.InSide:
                        DrawTopLinesAndTextInSide(GetDimText(), GetDimTextID(), v_DX, v_DY);
                        break;
                    case DimStyles.OutSide:
                        DrawTopLinesAndTextOutSide(GetDimText(), GetDimTextID(), v_DX, v_DY);
                        break;
                    case DimStyles.Aside:
                        DrawTopLinesAndTextAside(GetDimText(), GetDimTextID(), v_DX, v_DY);
                        break;
                }
            }
        }

        private void DrawTopLinesAndTextOutSide(string text, uint? textID, double distancePercentInX, double distancePercentInY)
        {
            DrawTopLinesForTextOutSide();
            // Arrows point inward, with heads sized from the full dimension length.
            DrawArrows(m_DistanceBetweenVertexes, 1);

            double v_OfsetY = 0;
            // On steep or diagonal lines the outside text is lifted by one arrowhead in the
            // dimension direction.
            if (Math.Abs(distancePercentInX) < PERCENT_TEXT_IN)
            {
                v_OfsetY = GetArrowHeadSize(m_DistanceBetweenVertexes) * GetDimDirection();
            }
            xyz v_Position = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes / 2, GetDimDistanceToArrow() + v_OfsetY, 0));

            if (m_V2.Texts.Count == 0)
            {
                DrawDimText(m_V1, text, textID, v_Position,
                    GetHorizontalJustForTextOutSide(distancePercentInX, distancePercentInY),
                    GetVerticalJustForTextOutSide(distancePercentInX, distancePercentInY));
            }
            else
            {
                DrawDimText(m_V2, text, textID, v_Position,
                    GetHorizontalJustForTextOutSide(distancePercentInX, distancePercentInY),
                    GetVerticalJustForTextOutSide(distancePercentInX, distancePercentInY));
            }
        }

        private void DrawTopLinesAndTextAside(string text, uint? textID, double distancePercentInX, double distancePercentInY)
        {
            xyz[] v_Position = new xyz[4];
            // Four points: the extension end before V1, V1, V2, and the extension end after V2.
            v_Position[0] = m_Axis.ToGlobal(new xyz(-GetDistanceToInitialArrowPoint1ForDrawAside(), GetDimDistanceToArrow(), 0));
            v_Position[1] = m_Axis.ToGlobal(new xyz(0, GetDimDistanceToArrow(), 0));
            v_Position[2] = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetDimDistanceToArrow(), 0));
            v_Position[3] = m_Axis.ToGlobal(new xyz(GetDistanceToInitialArrowPoint2ForDrawAside(), GetDimDistanceToArrow(), 0));

            // Text anchors lie just beyond each extension; V1's side is used when V2 has no texts,
            // V2's otherwise.
            xyz v_Position3 = m_Axis.ToGlobal(new xyz(-GetDistanceToInitialArrowPoint1ForDrawAside() - GetDistanceBetweenDimAndTextForDrawAside(), GetDimDistanceToArrow(), 0));
            xyz v_Position4 = m_Axis.ToGlobal(new xyz(GetDistanceToInitialArrowPoint2ForDrawAside() + GetDistanceBetweenDimAndTextForDrawAside(), GetDimDistanceToArrow(), 0));

            DrawLinesEx(v_Position);
            // Direction -1 puts the barbs outside the vertices so each tip points inward, with
            // heads sized from length 0.
            DrawArrows(0, -1);

            if (m_V2.Texts.Count == 0)
            {
                DrawDimText(m_V1, text, textID, v_Position3,
                    GetHorizontalJustForTextASide(distancePercentInX),
                    GetVerticalJustForTextASide(distancePercentInY));
            }
            else
            {
                DrawDimText(m_V2, text, textID, v_Position4,
                    GetHorizontalJustForTextASide(distancePercentInX),
                    GetVerticalJustForTextASide(distancePercentInY));
            }
        }


        private void DrawTopLinesAndTextInSide(string text, uint? textID, double distancePercentInX, double distancePercentInY)
        {
            // Falls back to Aside when the reserved text size exceeds the length left after four
            // arrowhead lengths. Example: d 10, head 1, text 7: 7 > 6, so Aside.
            if (GetTextSizeForTextInSide(distancePercentInX) >
                m_DistanceBetweenVertexes - GetArrowHeadSize(m_DistanceBetweenVertexes) * 4)
            {
                DrawTopLinesAndTextAside(text, textID, distancePercentInX, distancePercentInY);
                return;
            }

            DrawTopLinesForTextInSide(distancePercentInX);
            DrawArrows(m_DistanceBetweenVertexes, 1);
            DrawTextInSide(text, textID);
        }

        private void DrawArrows(double arrowLength, int direction)
        {
            // Arrowheads add nothing to the extents; they are skipped in calculation mode.
            if (m_CalculationMode)
                return;

            xyz v_ArrowPoint = m_Axis.ToGlobal(new xyz(0, GetDimDistanceToArrow(), 0));

            // Direction 1 puts the barbs inside the span, tip at the vertex; -1 mirrors them
            // outward.
            xyz v_Position1 = m_Axis.ToGlobal(new xyz(direction * GetArrowHeadSize(arrowLength), GetDimDistanceToArrow() - GetArrowHeadSizeLateral(arrowLength), 0));
            xyz v_Position2 = m_Axis.ToGlobal(new xyz(direction * GetArrowHeadSize(arrowLength), GetDimDistanceToArrow() + GetArrowHeadSizeLateral(arrowLength), 0));
            RaiseDrawArrowHeadEvent(m_V1, v_ArrowPoint, v_Position1, v_Position2);

            v_ArrowPoint = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes, GetDimDistanceToArrow(), 0));
            v_Position1 = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes - direction * GetArrowHeadSize(arrowLength), GetDimDistanceToArrow() - GetArrowHeadSizeLateral(arrowLength), 0));
            v_Position2 = m_Axis.ToGlobal(new xyz(m_DistanceBetweenVertexes - direction * GetArrowHeadSize(arrowLength), GetDimDistanceToArrow() + GetArrowHeadSizeLateral(arrowLength), 0));
            // Both heads are raised for m_V1; the second passes its points in reverse order, barbs
            // first and tip last.
            RaiseDrawArrowHeadEvent(m_V1, v_Position2, v_Position1, v_ArrowPoint);
        }

        public void Draw()
        {
            if (m_Axis == null) return; // Dimension not available

            // Lateral lines, then dots, then dimension line and text; the same order runs for the
            // limits pass and for real drawing.
            DrawLateralLines();
            DrawDots();
            DrawTopLinesAndText();

        }

        public RLimits Bounds
        {
            // Reflects the extents computed at construction; later Draw calls do not change them.
            get { return GetBounds(); }
        }

    }
}
