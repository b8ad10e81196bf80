/*
 * Converts drawing commands into DXF entity records, so that a command's geometry (circles, arcs,
 * ellipses, lines, points, leaders, solids, text and aligned dimensions) ends up in a DXF file
 * instead of on screen. The base class drives the drawing and calls back into these overrides;
 * each override streams group-code/value pairs through the shared writer. Every entity repeats the
 * same header: type name, a fresh handle, the AcDbEntity subclass marker, the command's layer name
 * as made DXF-valid, a linetype and a colour. Geometry goes after that header. Dimensions are
 * special: the base drawing is first captured into an anonymous block, and a DIMENSION entity then
 * refers to that block by name.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.Dxf
{
    using MathExtensions.XYZ;
    using DesktopControls.Dxf;
    using MathExtensions;

    using Bentley.SXPlatform.Core.Drawing;

    public class DXFFileFormatCommadDrawer : DxfCommandDrawer
    {
        /// <summary>
        /// Receives every group code written by this drawer. It is set once in the constructor and
        /// shared by all overrides, so the order of calls sets the order of records in the file.
        /// </summary>
        private DXFFileFormatWriter m_FileFormatWriter;

        /// <summary>
        /// Maps an angle in degrees through a 2D matrix and returns it in degrees in [0, 360). It
        /// transforms the unit direction vector and reads the angle back with Atan2, so mirroring
        /// and rotation are both handled. Example: 90° under a +90° rotation gives (0,1) → (-1,0),
        /// which is 180°. A result of -30 is shifted to 330.
        /// </summary>
        public static double TransformAngle(Matrix matrix, double angle)
        {
            double result;
            Point p1 = new Point(MathEx.CosDeg(angle), MathEx.SinDeg(angle));

            Point p2 = matrix.Transform(p1);

            result = Math.Atan2(p2.Y, p2.X) * 180 / Math.PI;

            if (result < 0)
            {
                result = 360 + result;
            }
            return result;
        }

        #region private methods

        /// <summary>
        /// Emits one LINE entity between two points. Both z values are forced to 0, so any z on the
        /// input points is dropped. Group 48 fixes the linetype scale at 0.1.
        /// </summary>
        private void WriteLine(xyz P1, xyz P2, RGBAColor color)
        {
            m_FileFormatWriter.DXFwrite(0, "LINE");
            m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle());
            m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
            m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            m_FileFormatWriter.DXFwrite(6, m_Command.LineStyle);
            m_FileFormatWriter.DXFwrite(62, color);
            m_FileFormatWriter.DXFwrite(48, 0.1);
            m_FileFormatWriter.DXFwrite(100, "AcDbLine");
            WriteLineThickness();
            m_FileFormatWriter.DXFwrite(10, P1.x);
            m_FileFormatWriter.DXFwrite(20, P1.y);
            m_FileFormatWriter.DXFwrite(30, 0);
            m_FileFormatWriter.DXFwrite(11, P2.x);
            m_FileFormatWriter.DXFwrite(21, P2.y);
            m_FileFormatWriter.DXFwrite(31, 0);
        }

        /// <summary>
        /// Writes the command's LineWidth as group 39, the entity thickness. Callers place it
        /// inside the subclass data of LINE, CIRCLE, ARC and POINT.
        /// </summary>
        private void WriteLineThickness()
        {
            m_FileFormatWriter.DXFwrite(39, m_Command.LineWidth);
        }

        /// <summary>
        /// Exact floating-point comparison of x and y only. z is ignored, so points that differ
        /// only in z count as equal.
        /// </summary>
        private bool AreEqualPoints(TVertex p1, TVertex p2)
        {
            return p1.Location.x == p2.Location.x && p1.Location.y == p2.Location.y;
        }

        /// <summary>
        /// Produces the ARC start and end angles by passing both vertex angles through the vertex
        /// rotation matrix. For a negative normal the angles are mirrored as 180 - a, to match the
        /// mirrored object X axis used when the centre is written in DrawArcs. Example: a
        /// transformed 30° becomes 150°.
        /// </summary>
        private void GetTransformedArcAngles(TVertex vertex, double normalZ, out double startAngle, out double endAngle)
        {
            startAngle = DXFFileFormatCommadDrawer.TransformAngle(vertex.RotationMat, vertex.StartAngle);
            endAngle = DXFFileFormatCommadDrawer.TransformAngle(vertex.RotationMat, vertex.EndAngle);
            if (normalZ < -MathEx.ZERO)
            {
                startAngle = 180 - startAngle;
                endAngle = 180 - endAngle;
            }


        }

        /// <summary>
        /// Swaps Top and Bottom for arc annotation text. Any other vertical alignment is returned
        /// unchanged.
        /// </summary>
        private VerticalTextAlignment GetArrowArcsTextSpecialJustification(VerticalTextAlignment vj)
        {
            switch (vj)
            {
                case VerticalTextAlignment.Top:
                    return VerticalTextAlignment.Bottom;
                case VerticalTextAlignment.Bottom:
                    return VerticalTextAlignment.Top;
                default:
                    return vj;
            }
        }
       
        /// <summary>
        /// From graphic normal vector is 0, 0, 1 or 0, 0, -1
        /// </summary>
        private xyz GetNormalVector(TVertex vertex)
        {
            // The z sign is the product of the signs of the two flip components. A single flip
            // gives -1, and flips on both axes cancel back to +1.
            double coef = 1;
            if (vertex.FlipPoint.X < 0)
            {
                coef = -coef;
            }
            if (vertex.FlipPoint.Y < 0)
            {
                coef = -coef;
            }
            return new xyz(0, 0, coef);
        }

        #endregion

        #region TraceAndDimension callbacks overrides for ScrawlCommandDrawer

        /// <summary>
        /// Writes one CIRCLE per vertex, centred at the vertex location with z forced to 0 and
        /// radius from the vertex. The vertex pen colour is used instead of the command colour.
        /// Text is written after all circles.
        /// </summary>
        protected override void DrawCircles()
        {

            TVertex[] vertices = m_Command.Vertexes;

            foreach (TVertex vtx in vertices)
            {
                xyz loc = vtx.Location;
                m_FileFormatWriter.DXFwrite(0, "CIRCLE");

                m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle());
                m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
                m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
                m_FileFormatWriter.DXFwrite(6, m_Command.LineStyle);
                m_FileFormatWriter.DXFwrite(62, vtx.PenColor);
                m_FileFormatWriter.DXFwrite(100, "AcDbCircle");
                WriteLineThickness();
                m_FileFormatWriter.DXFwrite(10, loc.x);
                m_FileFormatWriter.DXFwrite(20, loc.y);
                m_FileFormatWriter.DXFwrite(30, 0.0);
                m_FileFormatWriter.DXFwrite(40, vtx.Radius);
            }
            DrawText();
        }

        /// <summary>
        /// The solid variant produces the same CIRCLE entities as the outline one, so no fill is
        /// exported.
        /// </summary>
        protected override void DrawSolidCircles()
        {
            DrawCircles();
        }

        /// <summary>
        /// Solids are exported through the inherited leader-line path with the LineLoop option. The
        /// shown code writes no filled entity for them.
        /// </summary>
        protected override void DrawSolid()
        {
            DrawLeaderLines(Element.LineLoop);
        }

        /// <summary>
        /// Coincident endpoints produce nothing, not even the block. Otherwise the base dimension
        /// graphics are first recorded into an anonymous block named *D plus a new id, inside the
        /// Dimensions section. The finally block closes that section even if drawing throws. After
        /// that a DIMENSION entity refers to the block through group 2, so the block must be
        /// written before the entity.
        /// </summary>
        protected override void DrawDimension(TVertex p1, TVertex p2)
        {
            if (AreEqualPoints(p1, p2))
            {
                return;
            }

            m_FileFormatWriter.DXFSectionBegin(DxfFileSection.Dimensions);
            string dimStyleID;
            int id;
            try
            {
                id = m_FileFormatWriter.DXFGetDimID();
                dimStyleID = $"*D{id}";
                m_FileFormatWriter.DXFfileBeginBlock(dimStyleID, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID), "1");
                base.DrawDimension(p1, p2);
                m_FileFormatWriter.DXFfileEndBlock(m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            }
            finally
            {
                m_FileFormatWriter.DXFSectionEnd();
            }


            m_FileFormatWriter.DXFwrite(0, "DIMENSION");

            m_FileFormatWriter.DXFwrite(5, this.m_FileFormatWriter.DXFGetHandle());
            m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
            m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            m_FileFormatWriter.DXFwrite(62, p1.PenColor);
            m_FileFormatWriter.DXFwrite(100, "AcDbDimension");
            m_FileFormatWriter.DXFwrite(2, dimStyleID);
            // Points are placed in a local frame along p1→p2. Example: p1 (0,0) and p2 (10,0) give
            // dim_dist 10. The definition point sits at the start, and the text midpoint at local
            // x 5, both offset by the distance to the arrow.
            double dim_dist = p1.Location.DistanceToPoint(p2.Location);
            xyz loca = p1.Location;
            xyz locb = p2.Location;
            Axis axis = AxisBuilder.Create(loca.x, loca.y, locb.x, locb.y);
            if (null == axis)
            {
                return;
            }
            xyz xyz1 = axis.ToGlobal(new xyz(0, m_Command.GetDimDistanceToArrow(), 0));
            xyz xyz2 = axis.ToGlobal(new xyz(dim_dist / 2.0, m_Command.GetDimDistanceToArrow(), 0));
            

            xyz xyz3 = axis.ToGlobal(new xyz(dim_dist, p1.DimOffset * m_Command.GetDimDirection(), 0));
            xyz xyz4 = axis.ToGlobal(new xyz(0, p2.DimOffset * m_Command.GetDimDirection(), 0));
            m_FileFormatWriter.DXFwrite(10, xyz1.x);
            m_FileFormatWriter.DXFwrite(20, xyz1.y);
            m_FileFormatWriter.DXFwrite(30, xyz1.z);
            m_FileFormatWriter.DXFwrite(11, xyz2.x);
            m_FileFormatWriter.DXFwrite(21, xyz2.y);
            m_FileFormatWriter.DXFwrite(31, xyz2.z);
            m_FileFormatWriter.DXFwrite(70, 0);
            m_FileFormatWriter.DXFwrite(1, m_Command.GetTextForDimensions(p1, p2));
            m_FileFormatWriter.DXFwrite(3, "STANDARD");
            m_FileFormatWriter.DXFwrite(100, "AcDbAlignedDimension");
            m_FileFormatWriter.DXFwrite(13, xyz3.x);
            m_FileFormatWriter.DXFwrite(23, xyz3.y);
            m_FileFormatWriter.DXFwrite(33, xyz3.z);
            m_FileFormatWriter.DXFwrite(14, xyz4.x);
            m_FileFormatWriter.DXFwrite(24, xyz4.y);
            m_FileFormatWriter.DXFwrite(34, xyz4.z);

            // The rotation (group 50) is the direction from the second extension point to the
            // first, in degrees from Atan2, so it can be negative.
            xyz vec = (xyz3 - xyz4);
            double ang = Math.Atan2(vec.y, vec.x) * 180 / Math.PI;
            m_FileFormatWriter.DXFwrite(50, ang);
            m_FileFormatWriter.DXFwrite(100, "AcDbRotatedDimension");
            // ACAD DSTYLE extended data overrides dimension variables by their DIMSTYLE group
            // codes. Code 41 sets the arrow size from the measured length, and code 140 sets the
            // text height.
            m_FileFormatWriter.DXFwrite(1001, "ACAD");
            m_FileFormatWriter.DXFwrite(1000, "DSTYLE");
            m_FileFormatWriter.DXFwrite(1002, "{");
            m_FileFormatWriter.DXFwrite(1070, "41");
            m_FileFormatWriter.DXFwrite(1040, GetArrowHeadSize(dim_dist));
            m_FileFormatWriter.DXFwrite(1070, "140");
            m_FileFormatWriter.DXFwrite(1040, m_Command.TextfontSize);
            m_FileFormatWriter.DXFwrite(1002, "}");


        }

        /// <summary>
        /// Writes one ARC per vertex. It carries an extrusion normal of (0,0,±1) taken from the
        /// vertex flips, and start and end angles passed through the vertex rotation. Text is
        /// written after all arcs.
        /// </summary>
        protected override void DrawArcs()
        {
            TVertex[] vertices = m_Command.Vertexes;

            for (int i = 0; i < vertices.Length; i++)
            {
                m_FileFormatWriter.DXFwrite(0, "ARC");

                m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle());
                m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
                m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
                m_FileFormatWriter.DXFwrite(6, m_Command.LineStyle);
                m_FileFormatWriter.DXFwrite(62, vertices[i].PenColor);
                m_FileFormatWriter.DXFwrite(100, "AcDbCircle");
                WriteLineThickness();
                xyz normal = GetNormalVector(vertices[i]);
                xyz center = vertices[i].Location;
                // With a (0,0,-1) normal, the DXF arbitrary-axis rule points the object X axis
                // along world -X, so only the x of the centre is negated to keep the arc in place.
                if (normal.z < -MathEx.ZERO)
                {
                    m_FileFormatWriter.DXFwrite(10, -center.x);
                }
                else
                {
                    m_FileFormatWriter.DXFwrite(10, center.x);

                }

                m_FileFormatWriter.DXFwrite(20, center.y);
                m_FileFormatWriter.DXFwrite(30, center.z);
                m_FileFormatWriter.DXFwrite(210, normal.x);
                m_FileFormatWriter.DXFwrite(220, normal.y);
                m_FileFormatWriter.DXFwrite(230, normal.z);

                m_FileFormatWriter.DXFwrite(40, vertices[i].Radius);
                m_FileFormatWriter.DXFwrite(100, "AcDbArc");

                double startAngle, endAngle;
                GetTransformedArcAngles(vertices[i], normal.z, out startAngle, out endAngle);
                m_FileFormatWriter.DXFwrite(50, startAngle);
                m_FileFormatWriter.DXFwrite(51, endAngle);
            }
            DrawText();
        }

        /// <summary>
        /// Needs at least two vertices, otherwise nothing is written. The header colour comes from
        /// the last vertex, which carries the arrow.
        /// </summary>
        protected override void DrawLeader()
        {
            TVertex[] vertices = m_Command.Vertexes;
            if (vertices.Length < 2)
            {
                return;
            }

            TVertex arrowVtx = vertices[vertices.Length - 1];

            m_FileFormatWriter.DXFwrite(0, "LEADER");//HEADER
            m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle());
            m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
            m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            m_FileFormatWriter.DXFwrite(6, m_Command.LineStyle);
            m_FileFormatWriter.DXFwrite(62, arrowVtx.PenColor);

            m_FileFormatWriter.DXFwrite(100, "AcDbLeader");
            //DimensioningStyleName
            m_FileFormatWriter.DXFwrite(3, "STANDARD");
            // Group 71 = 1 turns the arrowhead on, 73 = 3 marks a leader without annotation, and
            // 75 = 0 means no hookline. Group 76 gives the vertex count that the loop below must
            // match.
            m_FileFormatWriter.DXFwrite(71, 1);
            m_FileFormatWriter.DXFwrite(73, 3);
            m_FileFormatWriter.DXFwrite(75, 0);

            m_FileFormatWriter.DXFwrite(76, vertices.Length);

            // Vertices go out in reverse order, because a DXF leader draws its arrow at the first
            // vertex and the arrow here belongs to the last vertex.
            for (int i = vertices.Length - 1; i >= 0; i--)//write vertices
            {
                arrowVtx = vertices[i];
                xyz loc = arrowVtx.Location;
                m_FileFormatWriter.DXFwrite(10, loc.x);
                m_FileFormatWriter.DXFwrite(20, loc.y);
                m_FileFormatWriter.DXFwrite(30, loc.z);
            }

            // The arrowhead size comes from the length of the final segment. Example: last two
            // vertices at (3,4) and (0,0) give h = 5.
            double h = vertices[vertices.Length - 1].Location.DistanceToPoint(vertices[vertices.Length - 2].Location);

            m_FileFormatWriter.DXFwrite(1001, "ACAD");
            m_FileFormatWriter.DXFwrite(1000, "DSTYLE");
            m_FileFormatWriter.DXFwrite(1002, "{");
            m_FileFormatWriter.DXFwrite(1070, "41");
            m_FileFormatWriter.DXFwrite(1040, GetArrowHeadSize(h));

            m_FileFormatWriter.DXFwrite(1002, "}");

            DrawText();
        }

        /// <summary>
        /// Writes one ELLIPSE. Group 11 is the major-axis endpoint relative to the centre, 40 is
        /// the minor/major ratio, and 41/42 are parametric angles in radians.
        /// </summary>
        protected override void DrawEllipse(TVertex v)
        {
            xyz loc = v.Location;
            m_FileFormatWriter.DXFwrite(0, "ELLIPSE");
            m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle());
            m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
            m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            m_FileFormatWriter.DXFwrite(6, m_Command.LineStyle);
            m_FileFormatWriter.DXFwrite(62, v.PenColor);
            m_FileFormatWriter.DXFwrite(100, "AcDbEllipse");
            m_FileFormatWriter.DXFwrite(10, loc.x);
            m_FileFormatWriter.DXFwrite(20, loc.y);
            m_FileFormatWriter.DXFwrite(30, loc.z);

            double startAngle, endAngle, rad;
            // Radius is treated as the major axis when it is not smaller than Radius2 within
            // tolerance. Each geometric angle θ becomes the parameter atan2(a·sinθ, b·cosθ), with
            // a the major and b the minor radius. Example: Radius 2, Radius2 1, start 45° gives
            // atan2(2,1) ≈ 1.107 rad, and the ratio is 0.5.
            if (v.Radius - v.Radius2 > -MathEx.ZERO)
            {
                rad = v.Radius2 / v.Radius;
                startAngle = Math.Atan2(v.Radius * MathEx.SinDeg(v.StartAngle), v.Radius2 * MathEx.CosDeg(v.StartAngle));
                endAngle = Math.Atan2(v.Radius * MathEx.SinDeg(v.EndAngle), v.Radius2 * MathEx.CosDeg(v.EndAngle));
                Matrix mat = v.RotationMat;
                Point fixationPoint = new Point(1, 0);

                Point fixedPoint = mat.Transform(fixationPoint);
                m_FileFormatWriter.DXFwrite(11, fixedPoint.X * v.Radius);
                m_FileFormatWriter.DXFwrite(21, fixedPoint.Y * v.Radius);
                m_FileFormatWriter.DXFwrite(31, (0) * v.Radius);
            }
            else
            {
                // Here Radius2 is the major axis, so the axis follows the rotated Y direction.
                // Angles are measured from it by subtracting 90° before the same parametric
                // conversion.
                Point fixedPoint = v.RotationMat.Transform(new Point(0, 1));
                m_FileFormatWriter.DXFwrite(11, fixedPoint.X * v.Radius2);
                m_FileFormatWriter.DXFwrite(21, fixedPoint.Y * v.Radius2);
                m_FileFormatWriter.DXFwrite(31, (0) * v.Radius2);
                rad = v.Radius / v.Radius2;
                startAngle = Math.Atan2(v.Radius2 * MathEx.SinDeg((v.StartAngle - 90)), v.Radius * MathEx.CosDeg((v.StartAngle - 90)));
                endAngle = Math.Atan2(v.Radius2 * MathEx.SinDeg((v.EndAngle - 90)), v.Radius * MathEx.CosDeg((v.EndAngle - 90)));
            }
            xyz normal = GetNormalVector(v);
            m_FileFormatWriter.DXFwrite(210, normal.x);
            m_FileFormatWriter.DXFwrite(220, normal.y);
            m_FileFormatWriter.DXFwrite(230, normal.z);


            m_FileFormatWriter.DXFwrite(40, rad);
            m_FileFormatWriter.DXFwrite(41, startAngle);
            m_FileFormatWriter.DXFwrite(42, endAngle);


        }

        /// <summary>
        /// Writes only the first entry of v.Texts at p1, and turns its vertical alignment upside
        /// down. The alignment point (11/21/31) is the insertion point again. Rotation is written
        /// only when it exceeds the tolerance, so otherwise the DXF default of 0 applies.
        /// </summary>
        protected override void DrawArrowArcsText(TVertex v, xyz p1)
        {
            xyz loc = p1;
            TextData td = v.Texts[0];
            m_FileFormatWriter.DXFwrite(0, "TEXT");
            m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle());
            m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
            m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            m_FileFormatWriter.DXFwrite(6, m_Command.LineStyle);
            m_FileFormatWriter.DXFwrite(62, td.Color);
            m_FileFormatWriter.DXFwrite(100, "AcDbText");
            m_FileFormatWriter.DXFwrite(10, loc.x);
            m_FileFormatWriter.DXFwrite(20, loc.y);
            m_FileFormatWriter.DXFwrite(30, loc.z);
            m_FileFormatWriter.DXFwrite(40, m_Command.TextfontSize);
            m_FileFormatWriter.DXFwrite(1, td.Text);
            if (td.Angle > MathEx.ZERO)
            {
                m_FileFormatWriter.DXFwrite(50, td.Angle);
            }
            m_FileFormatWriter.DXFwrite(72, td.HorizontalJustification);
            m_FileFormatWriter.DXFwrite(11, loc.x);
            m_FileFormatWriter.DXFwrite(21, loc.y);
            m_FileFormatWriter.DXFwrite(31, loc.z);
            m_FileFormatWriter.DXFwrite(100, "AcDbText");
            m_FileFormatWriter.DXFwrite(73, GetArrowArcsTextSpecialJustification(td.VerticalJustification));

        }
        #endregion

        #region ScrawlCommandDrawer methods overrides

        /// <summary>
        /// All entity output goes to the supplied writer. The command, inactive layers and quadrant
        /// are passed on to the base drawer.
        /// </summary>
        public DXFFileFormatCommadDrawer(Command Command, string[] inActiveLayers, DXFFileFormatWriter fileFormatWriter, GraphQuadrant graphQuadrant) : base(Command, inActiveLayers, graphQuadrant)
        {
            m_FileFormatWriter = fileFormatWriter;
        }

        /// <summary>
        /// One POINT per location with a solid linetype and the command's vertex colour. The
        /// thickness is appended after the coordinates.
        /// </summary>
        public override void DrawPoints(xyz[] locations)
        {
            int ii;
            for (ii = 0; ii < locations.Length; ii++)
            {
                m_FileFormatWriter.DXFwrite(0, "POINT");

                m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle());
                m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
                m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
                m_FileFormatWriter.DXFwrite(6, LineStyles.Solid);
                m_FileFormatWriter.DXFwrite(62, m_Command.VertexColor);
                m_FileFormatWriter.DXFwrite(100, "AcDbPoint");

                xyz loc = locations[ii];

                m_FileFormatWriter.DXFwrite(10, loc.x);
                m_FileFormatWriter.DXFwrite(20, loc.y);
                m_FileFormatWriter.DXFwrite(30, loc.z);

                WriteLineThickness();
            }
        }

        /// <summary>
        /// Fewer than two locations writes nothing. Lines pairs the points and drops an unpaired
        /// last one, so 5 points give 2 lines. LineLoop adds a closing segment, so 3 points give 3
        /// lines. LineStrip links neighbours, giving n-1 lines. Any other option writes nothing.
        /// </summary>
        public override void DrawLines(xyz[] locations, Element option)
        {
            int locationCount = locations.Length;

            if (locationCount < 2)
            {
                return;
            }

            switch (option)
            {
                case Element.Lines:
                    for (int j = 0; j < locationCount / 2; j++)
                    {
                        WriteLine(locations[j * 2], locations[j * 2 + 1], m_Command.VertexColor);
                    }
                    break;
                case Element.LineLoop:
                    for (int j = 0; j < locationCount; j++)
                    {
                        if (j == locationCount - 1)
                        {
                            WriteLine(locations[j], locations[0], m_Command.VertexColor);
                        }
                        else
                        {
                            WriteLine(locations[j], locations[j + 1], m_Command.VertexColor);
                        }
                    }
                    break;
                case Element.LineStrip:  //Polyline,
                    for (int j = 0; j <= locationCount - 2; j++)
                    {
                        WriteLine(locations[j], locations[j + 1], m_Command.VertexColor);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Writes the three arrowhead corners as a SOLID with z forced to 0.
        /// </summary>
        public override void DrawArrowHead(TVertex Vertex, xyz v1, xyz v2, xyz v3)
        {
            m_FileFormatWriter.DXFwrite(0, "SOLID");

            m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle());
            m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
            m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            m_FileFormatWriter.DXFwrite(6, LineStyles.Solid);
            m_FileFormatWriter.DXFwrite(62, Vertex.PenColor);
            m_FileFormatWriter.DXFwrite(100, "AcDbTrace");

            xyz hor;
            hor = v1;
            m_FileFormatWriter.DXFwrite(10, hor.x);
            m_FileFormatWriter.DXFwrite(20, hor.y);
            m_FileFormatWriter.DXFwrite(30, 0.0);

            hor = v2;
            m_FileFormatWriter.DXFwrite(11, hor.x);
            m_FileFormatWriter.DXFwrite(21, hor.y);
            m_FileFormatWriter.DXFwrite(31, 0.0);

            // The third and fourth corners are both v3. A SOLID whose last two corners coincide is
            // drawn as a triangle.
            hor = v3;
            m_FileFormatWriter.DXFwrite(12, hor.x);
            m_FileFormatWriter.DXFwrite(22, hor.y);
            m_FileFormatWriter.DXFwrite(32, 0.0);

            //някво яко повторение, но нищо да се прави
            m_FileFormatWriter.DXFwrite(13, hor.x);
            m_FileFormatWriter.DXFwrite(23, hor.y);
            m_FileFormatWriter.DXFwrite(33, 0.0);
        }

        /// <summary>
        /// Writes one TEXT at the location using the command's vertex colour rather than the text's
        /// own colour. The height is 0.8 of the font size, so 10 gives 8. The rotation is written
        /// only when it is positive, and the alignment point repeats the insertion point.
        /// </summary>
        public override void DrawTextData(xyz location, TextData textData)
        {
            m_FileFormatWriter.DXFwrite(0, "TEXT");

            m_FileFormatWriter.DXFwrite(5, m_FileFormatWriter.DXFGetHandle());
            m_FileFormatWriter.DXFwrite(100, "AcDbEntity");
            m_FileFormatWriter.DXFwrite(8, m_FileFormatWriter.LayerNameAsDxfValidName(m_Command.LayerID));
            m_FileFormatWriter.DXFwrite(6, m_Command.LineStyle);

            m_FileFormatWriter.DXFwrite(62, m_Command.VertexColor);

            m_FileFormatWriter.DXFwrite(100, "AcDbText");
            m_FileFormatWriter.DXFwrite(10, location.x);
            m_FileFormatWriter.DXFwrite(20, location.y);
            m_FileFormatWriter.DXFwrite(30, location.z);
            m_FileFormatWriter.DXFwrite(40, m_Command.TextfontSize * 0.8);
            m_FileFormatWriter.DXFwrite(1, textData.Text);
            if (textData.Angle > 0)
            {
                m_FileFormatWriter.DXFwrite(50, textData.Angle);
            }
            m_FileFormatWriter.DXFwrite(72, textData.HorizontalJustification);
            m_FileFormatWriter.DXFwrite(11, location.x);
            m_FileFormatWriter.DXFwrite(21, location.y);
            m_FileFormatWriter.DXFwrite(31, location.z);
            m_FileFormatWriter.DXFwrite(100, "AcDbText");
            m_FileFormatWriter.DXFwrite(73, textData.VerticalJustification);
        }

        #endregion
    }
}
