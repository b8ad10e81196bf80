/*
 * Turns one recorded Command into drawing calls, and leaves the rendering primitives (lines,
 * points, text, arcs, circles, ellipses, solids, arrow heads) to a subclass. Draw first skips a
 * null command, a command with no vertexes, or one whose layer ID is in the inactive list, then
 * dispatches on the command mode. Dimensions are drawn in vertex pairs through TDrawDimension,
 * whose events are wired back to this class's abstract primitives. Arrow arcs are built here from
 * an ellipse outline, arrow heads and a label. Each head is found by stepping along the ellipse
 * from an end angle until the chord reaches the arrow-head length.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
    public abstract class DxfCommandDrawer
    {
        /// <summary>
        /// Command being drawn; protected so subclass primitives can read its vertexes and
        /// attributes.
        /// </summary>
        protected Command m_Command;
        
        /// <summary>
        /// Layer IDs whose commands are skipped; IsInactiveLayer compares the command's LayerID
        /// against it, so it must be set before Draw.
        /// </summary>
        private string[] m_InactiveLayers;
        /// <summary>
        /// Only forwarded to TDrawDimension; the other drawing paths here do not read it.
        /// </summary>
        private GraphQuadrant m_GraphQadrant;
        /// <summary>
        /// Primitives the subclass supplies; this class decides which to call for each mode and
        /// with which points.
        /// </summary>
        protected abstract void DrawArrowArcsText(TVertex v, xyz p);
        protected abstract void DrawSolid();
        protected abstract void DrawCircles();
        protected abstract void DrawSolidCircles();
        protected abstract void DrawArcs();
        protected abstract void DrawLeader();
        protected abstract void DrawEllipse(TVertex v);
        public abstract void DrawTextData(xyz location, TextData textData);
        public abstract void DrawPoints(xyz[] locations);
        public abstract void DrawLines(xyz[] locations, Element option);
        public abstract void DrawArrowHead(TVertex vertex, xyz v1, xyz v2, xyz v3);

        private double GetPointYForEllipseText(VerticalTextAlignment jv, TVertex v)
        {
            double r;
            switch (jv)
            {
                // Above shifts the anchor by -Radius2 and Below by +Radius2. For example, a centre
                // y of 50 and a Radius2 of 10 give 40 for Above, 60 for Below, and 50 otherwise.
                case VerticalTextAlignment.Above:
                    r = v.Location.y - v.Radius2;
                    break;
                case VerticalTextAlignment.Below:
                    r = v.Location.y + v.Radius2;
                    break;
                default:
                    r = v.Location.y;
                    break;
            }

            return r;
        }

        private double GetPointXForEllipseText(HorizontalTextAlignment jh, TVertex v)
        {
            double r;
            switch (jh)
            {
                case HorizontalTextAlignment.Right:
                    r = v.Location.x + v.Radius;
                    break;
                case HorizontalTextAlignment.Left:
                    r = v.Location.x - v.Radius;
                    break;
                default:
                    r = v.Location.x;
                    break;
            }

            return r;
        }

        /// <summary>
        /// The C# remainder keeps the sign, so results lie in (-360, 360): 370 gives 10, -30 stays
        /// -30, 720 gives 0.
        /// </summary>
        private double ClampAngleTo360(double angleDeg)
        {
            return angleDeg % 360;
        }
        
        private void DrawAbstractArrowArcs(TVertex v)
        {
            DrawEllipse(v);
            DrawArrowHeadForEllipse(v);
            DrawEllipseText(v);
        }

        private void DrawArrowHeadForEllipse(TVertex v)
        {
            // None draws no head; Left puts one at StartAngle, Right at EndAngle, and Both at
            // each.
            if (v.ArrowDirection == ArrowPosition.None) return;
            xyz p1 = xyz.ZERO;
            xyz p2 = xyz.ZERO;
            if (v.ArrowDirection == ArrowPosition.Left || v.ArrowDirection == ArrowPosition.Both)
            {
                p1 = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.StartAngle), v);
                // Walks forward one degree at a time until the chord from p1 is at least the
                // arrow-head length. If it never gets there, p2 ends a full turn on, back at p1's
                // position.
                for (int i = 1; i <= 360; i++)
                {
                    p2 = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.StartAngle + i), v);
                    if (p1.DistanceToPoint(p2) >= GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v)))
                        break;
                }
                DrawArrowHeadForEllipseEx(p1, p2, v);
            }

            if (v.ArrowDirection == ArrowPosition.Right || v.ArrowDirection == ArrowPosition.Both)
            {
                p1 = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.EndAngle), v);
                for (int i = 1; i <= 360; i++)
                {
                    // Mirror of the left case: it walks backwards from EndAngle, so the second
                    // point lies inside the arc.
                    p2 = GetDrawingPointForArrowHead(TransformAngleForDrawArrowHead(v.Radius, v.Radius2, v.EndAngle - i), v);
                    if (p1.DistanceToPoint(p2) >= GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v)))
                        break;
                }
                DrawArrowHeadForEllipseEx(p1, p2, v);
            }
        }

        private void DrawVertexesDimimensions()
        {
            // Vertexes are taken in pairs. For example, 5 vertexes give 2 dimensions (0-1 and
            // 2-3), and vertex 4 is not drawn.
            for (int i = 0; i < (m_Command.Vertexes.Length / 2); i++)
            {
                DrawDimension(m_Command.Vertexes[i * 2], m_Command.Vertexes[(i * 2) + 1]);
            }
        }
        

        private void DrawVertexesArrowArcs()
        {
            for (int i = 0; i < m_Command.Vertexes.Length; i++)
            {
                DrawAbstractArrowArcs(m_Command.Vertexes[i]);
            }
        }

        private void DrawVertexesPoints()
        {
            DrawPoints(m_Command.VertexLocations);
            DrawText();
        }

        /// <summary>
        /// Turns a polar angle into the ellipse parameter, so that GetDrawingPointForArrowHead
        /// lands on the ray at that angle. For example, r1 20, r2 10 and 45° give atan2(14.14,
        /// 7.07) = 63.43°, whose point (8.94, 8.94) lies on the 45° ray. Equal radii leave the
        /// angle unchanged.
        /// </summary>
        private double TransformAngleForDrawArrowHead(double r1, double r2, double angle)
        {

            r1 = Math.Abs(r1);
            r2 = Math.Abs(r2);
            double r;

            if (Math.Abs(r1 - r2) > MathEx.ZERO)
            {
                r = Math.Atan2(r1 * MathEx.SinDeg(angle), r2 * MathEx.CosDeg(angle)) * 180 / Math.PI;
            }
            else
            {
                r = angle;
            }

            return ClampAngleTo360(r);
        }

        private xyz GetDrawingPointForArrowHead(double angle, TVertex v)
        {
            // Radius scales x and Radius2 scales y, matching TransformAngleForDrawArrowHead; signs
            // are dropped.
            double absRadius = Math.Abs(v.Radius);
            double absRadius2 = Math.Abs(v.Radius2);
            
            xyz d = v.Location;
            return new xyz(d.x + absRadius * MathEx.CosDeg(angle),
                           v.Location.y + absRadius2 * MathEx.SinDeg(angle),
                           v.Location.z);
        }

        private double GetMaxLengthOfEllipseArrowHead(TVertex v)
        {
            // Mean of the absolute radii, e.g. 20 and 10 give 15. It is passed to the command as
            // the upper length for the arrow head.
            return (Math.Abs(v.Radius) + Math.Abs(v.Radius2)) / 2;
        }

        private void TranslateEllipseArrowHeadPoints(xyz location, ref xyz v1, ref xyz v2, ref xyz v3)
        {
            v1 = v1 + location;
            v2 = v2 + location;
            v3 = v3 + location;
        }

        /// <summary>
        /// Applies the WPF Matrix to x and y only; z is carried through unchanged.
        /// </summary>
        private void RotateEllipseArrowHeadPoints(Matrix mat, ref xyz p1, ref xyz p2, ref xyz p3)
        {
            Point gp1 = mat.Transform(new Point(p1.x, p1.y));
            Point gp2 = mat.Transform(new Point(p2.x, p2.y));
            Point gp3 = mat.Transform(new Point(p3.x, p3.y));
            p1 = new xyz(gp1.X, gp1.Y, p1.z);
            p2 = new xyz(gp2.X, gp2.Y, p2.z);
            p3 = new xyz(gp3.X, gp3.Y, p3.z);
        }

        private void DrawArrowHeadForEllipseEx(xyz p1, xyz p2, TVertex v)
        {
            double dist = p1.DistanceToPoint(p2);
            Axis axis = AxisBuilder.Create(p2.x, p2.y, p1.x, p1.y);
            // With no axis, no head is drawn for this end.
            if (axis == null) { return; }

            // In the axis frame the tip sits at distance dist, and the two base corners sit one
            // arrow-head length back, one lateral size to each side.
            xyz t0 = axis.ToGlobal(new xyz(dist, 0, 0), false);
            xyz t1 = axis.ToGlobal(new xyz(dist - GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v)), GetArrowHeadSizeLateral(GetMaxLengthOfEllipseArrowHead(v)), 0), false);
            xyz t2 = axis.ToGlobal(new xyz(dist - GetArrowHeadSize(GetMaxLengthOfEllipseArrowHead(v)), -GetArrowHeadSizeLateral(GetMaxLengthOfEllipseArrowHead(v)), 0), false);
            // The rotation matrix turns points about the origin, so the points are rotated while
            // still relative to the ellipse centre. Only afterwards are they moved by v.Location;
            // swapping these steps would rotate them about the wrong point.
            TranslateEllipseArrowHeadPoints(p2 - v.Location, ref t0, ref t1, ref t2);
            RotateEllipseArrowHeadPoints(v.RotationMat, ref t0, ref t1, ref t2);
            TranslateEllipseArrowHeadPoints(v.Location, ref t0, ref t1, ref t2);
            DrawArrowHead(v, t0, t1, t2);
        }
        
        private void DrawEllipseText(TVertex v)
        {
            var texts = v.Texts;
            // A vertex with no texts gets no label.
            if (texts.Count <= 0)
            {
                return;
            }

            // Only the first text's vertical justification sets the label height, and x stays at
            // the centre. The subclass receives the whole vertex to lay out its texts.
            xyz location = new xyz(v.Location.x, GetPointYForEllipseText(texts[0].VerticalJustification, v), 0);
            DrawArrowArcsText(v, location);
        }
        
        private void CommandRun()
        {
            // A mode not matched by any case below draws nothing.
            switch (m_Command.Mode)
            {
                // Line pairs, open strips and closed loops are all drawn as line sequences; the mode
                // is passed on to DrawLines.
                case Element.LineStrip: // MODE VERTEX WITH LINES
                case Element.LineLoop:
                case Element.Lines:
                    DrawLeaderLines(m_Command.Mode);
                    break;

                case Element.Points:
                    // Points also draw the texts attached to their vertexes.
                    DrawVertexesPoints();
                    break;

                case Element.Text:
                    DrawText();
                    break;

                case Element.Leader:
                    DrawLeader();
                    break;

                case Element.Arc:
                    DrawArcs();
                    break;

                case Element.Circle:
                    DrawCircles();
                    break;

                case Element.SolidPolygon:
                    DrawSolid();
                    break;

                case Element.SolidCircle:
                    DrawSolidCircles();
                    break;

                case Element.Dimension:
                    DrawVertexesDimimensions();
                    break;

                case Element.ArrowArc:
                    DrawVertexesArrowArcs();
                    break;
            }
        }
        
        private bool IsInactiveLayer()
        {
            return m_InactiveLayers.Contains(m_Command.LayerID);
        }

        private bool IsValidCommand()
        {
            // The null test comes first because the later checks dereference m_Command.
            bool valid = false;
            if (m_Command == null) return valid;
            if (m_Command.Vertexes.Length == 0) return valid;
            if (IsInactiveLayer()) return valid;
            return true;
        }

        /// <summary>
        /// Draws several texts on one vertex, spaced by 1.1 times the zoomed text height. For
        /// example, height 10 and zoom 1 give a 11-unit step. The multiplier sets the direction:
        /// AUTO reverses the order and steps by -1, DOWN and unknown values step by +1, and UP
        /// steps by -1.
        /// </summary>
        private void DrawStakedTexts(xyz location, Texts vertexTexts)
        {
            TextData[] textDataList = vertexTexts.Items;
            xyz newLocation;

            int directionMultiplier;
            double textHeight = m_Command.GetTextHeight() * (1.1 * m_Command.TextZoomFactor);
            switch (vertexTexts.StackedTextDirection)
            {
                case StackedTextDirection.AUTO:
                {
                    Array.Reverse(textDataList);
                    directionMultiplier = -1;
                    break;
                }
                case StackedTextDirection.UP:
                {
                    directionMultiplier = -1;
                    break;
                }
                case StackedTextDirection.DOWN:
                {
                    directionMultiplier = +1;
                    break;
                }
                default:
                {
                    directionMultiplier = +1;
                    break;
                }
            }
            for (int i = 0; i < textDataList.Length; i++)
            {
                // For example, with an 11-unit step, multiplier -1 and i = 2, the text goes 22
                // units below the vertex y.
                newLocation = new xyz(location.x, location.y + (textHeight * directionMultiplier * i));
                DrawTextData(newLocation, vertexTexts[i]);
            }

        }
        

        protected void DrawLeaderLines(Element option)
        {
            // Draws the lines through all vertex locations, then each vertex's texts over them.
            DrawLines(m_Command.VertexLocations, option);
            DrawText();
        }

        protected virtual void DrawText()
        {
            foreach (var vertex in m_Command.Vertexes)
            {
                var vertexTexts = vertex.Texts;
                if (vertexTexts.Count == 0)
                    continue;

                // One text is drawn at the vertex itself; two or more go through the stacking
                // layout.
                if (vertexTexts.Count == 1)
                {
                    DrawTextData(vertex.Location, vertexTexts[0]);
                }
                else
                {
                    DrawStakedTexts(vertex.Location, vertexTexts);
                }
            }
        }

        protected virtual void DrawDimension(TVertex v1, TVertex v2)
        {
            // A new TDrawDimension is made for each pair, so the handlers attached here never pile
            // up across calls. Its events route every line, point, text and arrow head back to
            // this drawer.
            TDrawDimension drawDim = new TDrawDimension(m_Command, v1, v2, m_GraphQadrant);
            drawDim.DrawLinesEvent += DrawLines;
            drawDim.DrawPointsEvent += DrawPoints;
            drawDim.DrawDimTextEvent += DrawTextData;
            drawDim.DrawArrowHeadEvent += DrawArrowHead;
            drawDim.Draw();
        }

        protected double GetArrowHeadSize(double maxLenght)
        {
            return m_Command.GetArrowHeadSizeWithFactor(maxLenght);
        }

        /// <summary>
        /// Half-width of the arrow base. For example, a length of 6 and a factor of 3 give 2 on
        /// each side, so the base is 4 wide.
        /// </summary>
        protected double GetArrowHeadSizeLateral(double maxLenght)
        {
            return (m_Command.GetArrowHeadSizeWithFactor(maxLenght) / m_Command.LateralArrowHeadSizeFactor);
        }

        public DxfCommandDrawer(Command command, string[] inActiveLayers, GraphQuadrant graphQuadrant)
        {
            // The command and layer array are stored as given; nothing is validated until Draw.
            m_Command = command;
            m_InactiveLayers = inActiveLayers;
            m_GraphQadrant = graphQuadrant;
        }

        public void Draw()
        {
            if (!IsValidCommand())
                return;
            CommandRun();
        }

        /// <summary>
        /// Exposes the command's text measurements so callers can size text the same way this
        /// drawer does.
        /// </summary>
        public double GetTextHeight()
        {
            return m_Command.GetTextHeight();
        }

        public double GetTextWidth(string text)
        {
            return m_Command.GetTextWidth(text);
        }
    }
}
