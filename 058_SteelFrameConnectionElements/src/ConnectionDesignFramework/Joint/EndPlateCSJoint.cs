/*
 * Models a column splice in which each column end carries an end plate and bolts join the two
 * plates; it derives plate size and bolt layout and draws the joint in 3D and DXF. The public
 * properties read and write four private data holders: column, end plate, bolts and column weld.
 * The plate-size helpers branch on whether the column is a rectangular or a circular hollow
 * section, and both drawing paths rebuild PlateInfo and BoltInfo from the current values on each
 * call. RenderDxf has to draw the members first, because the view positions they produce place the
 * connection drawing.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The column data describes both spliced columns: the 3D view and the DXF view use the same
    /// section for the upper and lower stubs.
    /// </summary>
    public class EndPlateCSJoint : SteelFrameJoint
    {
        /// <summary>
        /// The constructor leaves this unassigned while it creates the other three holders, so the
        /// column members are reached only through whatever this field holds.
        /// </summary>
        private RSupportMemberData m_column;
        private PlateData m_endPlate;
        private BoltData m_boltsData;
        private WeldBasicData m_columnWeldData;

        /// <summary>
        /// Horizontal offset of each column stub in 3D: zero for a rectangular hollow section and
        /// half the section width for any other shape.
        /// </summary>
        private double GetXEccentricityForMemberDrawing()
        {
            if (m_column.Section.Shape == SectionShapes.HSS_RECT)
                return 0.0;
            else
                return m_column.Section.Width / 2.0;
        }

        /// <summary>
        /// Twice the end-plate thickness, one plate per column end. The 3D stubs are spaced by this
        /// gap, and the DXF splice view receives it.
        /// </summary>
        private double GetTotalConnectorThickness()
        {
            return 2 * m_endPlate.Thickness;
        }

        /// <summary>
        /// Each drawn column stub is twice the section depth long, so a depth of 8 gives 16. The
        /// same value sets the vertical 3D limits.
        /// </summary>
        private double GetSupportDrawingLength()
        {
            return 2 * m_column.Section.Depth;
        }

        private void Draw3DMembersAndConnectors(Id3d d3d)
        {
            Draw3DMembers(d3d);
            Draw3DConnector(d3d);
        }

        /// <summary>
        /// The column weld is passed as its type and size, and the plate and bolt info is rebuilt
        /// from the current properties on each call.
        /// </summary>
        private void Draw3DConnector(Id3d d3d)
        {
            var endPlateCSConnectorDraw3D = new global::SteelFrameConnectionElements.Connector.EndPlateCSConnectorDraw3D(m_column.Section,
                                                                                    CreatePlateInfo(),
                                                                                    CreateBoltInfo(),
                                                                                    new WeldInfo(m_columnWeldData.Weld, m_columnWeldData.WeldSize));
            endPlateCSConnectorDraw3D.DrawSupportPointView(d3d);
        }

        /// <summary>
        /// The two stubs are drawn separately and are mirrored about the splice plane by the
        /// opposite signs of their vertical eccentricities.
        /// </summary>
        private void Draw3DMembers(Id3d d3d)
        {
            var column = new TSupport3DDrawing(d3d, CreateBottomColumnDataToDraw(),
                                               JointType.ColumnSplice);
            column.Draw();

            var column2 = new TSupport3DDrawing(d3d, CreateTopColumnDataToDraw(), JointType.ColumnSplice);
            column2.Draw();
        }

        /// <summary>
        /// The splice view gives back the positions of its views through the out parameter, and
        /// DrawDXFConnection needs them to place the plates and bolts.
        /// </summary>
        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF viewPositionsDXF)
        {
            var dxf = new ColumnSpliceJointDXF(Dxf, m_column.Section, m_column.Section, 0, 0,
                                               GetTotalConnectorThickness(),
                                               OnDxfVariable, BuiltUpIFlangePosition.None, BuiltUpIFlangePosition.None);
            dxf.DrawDxf(0);
            viewPositionsDXF = dxf.ViewPositionDXF;
        }

        private void DrawDXFConnection(IDxf Dxf, RViewPositionsDXF viewPositionsDXF)
        {
            var dxf = new EndPlateCSJointDXF(Dxf, viewPositionsDXF, m_column.Section,
                                             CreatePlateInfo(),
                                             CreateBoltInfo(),
                                             Description,
                                             0, OnDxfVariable);
            dxf.DrawDxf();
        }

        private RDrawingSupportData CreateBottomColumnDataToDraw()
        {
            // Vertical offset is half a stub plus half the two-plate gap. With depth 8 and plate
            // thickness 1 the stub is 16 long and the gap is 2, so the offset is 8 + 1 = 9 and the
            // stub ends at the plate face. The top stub uses -9.
            var rEccentricity = new REccentricity(GetXEccentricityForMemberDrawing(),
                                                  GetSupportDrawingLength() / 2 + GetTotalConnectorThickness() / 2,
                                                  0.0);
            return new RDrawingSupportData(m_column.Section, rEccentricity, GetSupportDrawingLength(), 0.0,
                                           0, PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
        }

        private RDrawingSupportData CreateTopColumnDataToDraw()
        {
            var rEccentricity = new REccentricity(GetXEccentricityForMemberDrawing(),
                                                  -(GetSupportDrawingLength() / 2 +
                                                    GetTotalConnectorThickness() / 2),
                                                  0.0);
            return new RDrawingSupportData(m_column.Section, rEccentricity, GetSupportDrawingLength(), 0.0,
                                           0, PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
        }

        /// <summary>
        /// The spacing between rows comes from the column width, not from stored data, so rows sit
        /// on opposite sides of the column. The stored spacing is used between columns of bolts.
        /// </summary>
        private BoltInfo CreateBoltInfo()
        {
            return new BoltInfo(m_boltsData.Rows, m_boltsData.Cols, m_boltsData.BoltsNumber, m_boltsData.Bolt.Diameter,
                                GetBoltsRowsSpacing(), m_boltsData.Spacing, m_boltsData.BoltsOnFourSides);
        }

        private PlateInfo CreatePlateInfo()
        {
            return new PlateInfo(GetPlateLength(), GetPlateWidth(), m_endPlate.Thickness, GetPlateLev(),
                                 m_endPlate.LeH, m_endPlate.DistanceToColumn);
        }

        /// <summary>
        /// Rectangular-column plate length comes from the bolt columns: spacing times gaps plus one
        /// edge distance at each end. With spacing 3, 3 columns and LeH 1.5 this gives 3*2 + 3 = 9.
        /// </summary>
        private double GetRectangularPlateLength()
        {
            if (m_boltsData.BoltsOnFourSides)
            {
                // With bolts on all four sides, the plate must also span the column depth plus
                // clearance and edge distance on both sides. For example, depth 8, distance 1 and
                // LeH 1.5 give 8 + 2 + 3 = 13, and the larger value of 13 wins.
                return Math.Max(m_boltsData.Spacing*(m_boltsData.Cols - 1) + 2*m_endPlate.LeH,
                                m_column.Section.Depth + 2*m_endPlate.DistanceToColumn + 2*m_endPlate.LeH);
            }
            return m_boltsData.Spacing*(m_boltsData.Cols - 1) + 2*m_endPlate.LeH;
        }

        /// <summary>
        /// Non-rectangular columns get a square outline sized from the width. Width 10, distance to
        /// column 1 and LeH 1.5 give 10 + 2*2.5 = 15.
        /// </summary>
        private double GetPlateLength()
        {
            if (IsColumnRectangular())
                return GetRectangularPlateLength();
            else
                return m_column.Section.Width + 2 * (m_endPlate.DistanceToColumn + m_endPlate.LeH);
        }

        private bool IsColumnRectangular()
        {
            return m_column.Section.Shape == SectionShapes.HSS_RECT;
        }

        /// <summary>
        /// Rectangular-column plate width uses the vertical edge distance LeV. Without bolts on
        /// four sides, only the column width, the clearance and LeV count. Width 8, distance 1 and
        /// LeV 1.5 give 8 + 5 = 13.
        /// </summary>
        private double GetRectangularPlateWidth()
        {
            if (m_boltsData.BoltsOnFourSides)
            {
                // With bolts on four sides, the bolt rows can set the width instead. Spacing 3, 4
                // rows and LeV 1.5 give 3*3 + 3 = 12, so the column value of 13 is used.
                return Math.Max(m_boltsData.Spacing*(m_boltsData.Rows - 1) + 2*m_endPlate.LeV,
                                m_column.Section.Width + 2*(m_endPlate.DistanceToColumn + m_endPlate.LeV));
            }
            return m_column.Section.Width + 2*(m_endPlate.DistanceToColumn + m_endPlate.LeV);
        }

        /// <summary>
        /// For non-rectangular columns this equals GetPlateLength, so length and width match.
        /// </summary>
        private double GetPlateWidth()
        {
            if (IsColumnRectangular())
                return GetRectangularPlateWidth();
            else
                return m_column.Section.Width + 2 * (m_endPlate.DistanceToColumn + m_endPlate.LeH);
        }

        /// <summary>
        /// This is the centre-to-centre distance between bolt rows on opposite sides of the column:
        /// column width plus the clearance on each side.
        /// </summary>
        private double GetBoltsRowsSpacing()
        {
            return m_column.Section.Width + 2 * m_endPlate.DistanceToColumn;
        }

        /// <summary>
        /// The edge distance passed on to PlateInfo is LeV for a rectangular column and LeH for any
        /// other shape, which matches how each plate size was computed.
        /// </summary>
        private double GetPlateLev()
        {
            if (IsColumnRectangular())
                return m_endPlate.LeV;
            else
                return m_endPlate.LeH;
        }

        public EndPlateCSJoint()
        {
            m_endPlate = new PlateData();
            m_boltsData = new BoltData();
            m_columnWeldData = new WeldBasicData();
        }

        [Rendering3DMethodAttribute]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // With members drawn, the stubs and the connector share one frame. Without members,
            // only the connector is drawn, turned 90 degrees about Z.
            if (DrawMembers)
                Draw3DMembersAndConnectors(d3d);
            else
            {
                // The rotation sits between a matrix push and pop, so it does not carry over to
                // later drawing on the same context.
                d3d.PushMatrix();
                d3d.RotateAboutZ(90);
                Draw3DConnector(d3d);
                d3d.PopMatrix();
            }
        }


        /// <summary>
        /// Renders the sub-assemblies for EndPlateCS
        /// </summary>
        [RenderingDxfMethodAttribute]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF viewPositionsDXF;
            // This must run before DrawDXFConnection, because it assigns the view positions that
            // the connection drawing uses.
            DrawDxfMembers(Dxf, out viewPositionsDXF);
            DrawDXFConnection(Dxf, viewPositionsDXF);
        }

        /// <summary>
        /// The box is the section depth in x, the width in z and two stub lengths in y. A depth of
        /// 8 gives y from -16 to 16, which covers both stubs on either side of the splice. The
        /// method always returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz,
                                             out double Amaxx, out double Amaxy, out double Amaxz)
        {
            Aminx = -ColumnSection.Depth / 2;
            Aminy = -GetSupportDrawingLength();
            Aminz = Math.Min(-ColumnSection.Width / 2, -ColumnSection.Width / 2);

            Amaxx = ColumnSection.Depth / 2;
            Amaxy = GetSupportDrawingLength();
            Amaxz = Math.Max(ColumnSection.Width / 2, ColumnSection.Width / 2);

            return true;
        }

        /// <summary>
        /// Only rectangular and circular hollow sections have a description. The circular form
        /// takes just one plan dimension and the thickness.
        /// </summary>
        public string Description
        {
            get
            {
                switch (m_column.Section.Shape)
                {
                    case SectionShapes.HSS_RECT:
                        return TGenericPlate.BuildPlateDescription(GetPlateLength(),
                                                                   GetPlateWidth(),
                                                                   m_endPlate.Thickness);
                    case SectionShapes.HSS_CIRC:
                        return TGenericPlate.BuildCircularPlateDescription(GetPlateLength(),
                                                                           m_endPlate.Thickness);
                    default:
                        // Any other section shape throws here. DrawDXFConnection reads this
                        // property, so RenderDxf throws for such shapes.
                        throw new ArgumentException();
                }
            }
        }
        public override string DesignTag
        {
            get
            {
                return String.Empty;
            }
        }

        public Section ColumnSection
        {
            get { return m_column.Section; }
            set { m_column.Section = value; }
        }
        public Material ColumnMaterial
        {
            get { return m_column.Material; }
            set { m_column.Material = value; }
        }

        public int EndPlateNcol
        {
            get { return m_boltsData.Cols; }
            set { m_boltsData.Cols = value; }
        }

        public int EndPlateNrow
        {
            get { return m_boltsData.Rows; }
            set { m_boltsData.Rows = value; }
        }
        public double EndPlateThickness
        {
            get { return m_endPlate.Thickness; }
            set { m_endPlate.Thickness = value; }
        }
        public Material EndPlateMaterial
        {
            get { return m_endPlate.Material; }
            set { m_endPlate.Material = value; }
        }
        public Weld ColumnWeld
        {
            get { return m_columnWeldData.Weld; }
            set { m_columnWeldData.Weld = value; }
        }

        public double ColumnWeldSize
        {
            get { return m_columnWeldData.WeldSize; }
            set { m_columnWeldData.WeldSize = value; }
        }

        /// <summary>
        /// This exposes the weld size as an integer code through WeldTools. Setting it stores the
        /// converted size, so ColumnWeldSize changes as well.
        /// </summary>
        public int ColumnWeldD
        {
            get { return WeldTools.WeldSizeToWeldD(m_columnWeldData.WeldSize); }
            set { m_columnWeldData.WeldSize = WeldTools.WeldDToWeldSize(value); }
        }

        public Bolt Bolts
        {
            get { return m_boltsData.Bolt; }
            set { m_boltsData.Bolt = value; }
        }

        public int EndPlateNbolts
        {
            get { return m_boltsData.BoltsNumber; }
            set { m_boltsData.BoltsNumber = value; }
        }

        public double EndPlateSpaH
        {
            get { return m_boltsData.Spacing; }
            set { m_boltsData.Spacing = value; }
        }

        public double EndPlateSpaV
        {
            get { return m_boltsData.HorizontalSpacing; }
            set { m_boltsData.HorizontalSpacing = value; }
        }

        public double EndPlateLeV
        {
            get { return m_endPlate.LeV; }
            set { m_endPlate.LeV = value; }
        }

        public double EndPlateLeH
        {
            get { return m_endPlate.LeH; }
            set { m_endPlate.LeH = value; }
        }

        public HoleTypes EndPlateHoleType
        {
            get { return m_endPlate.HoleType; }
            set { m_endPlate.HoleType = value; }
        }

        public SlotDirection EndPlateVertSlot
        {
            get { return m_endPlate.VertSlot; }
            set { m_endPlate.VertSlot = value; }
        }

        public double EndPlateDistanceToColumn
        {
            get { return m_endPlate.DistanceToColumn; }
            set { m_endPlate.DistanceToColumn = value; }
        }

        /// <summary>
        /// The plate length and width are read-only and recomputed on each read from the section,
        /// bolt and edge data.
        /// </summary>
        public double EndPlateLength
        {
            get { return GetPlateLength(); }
        }

        public double EndPlateWidth
        {
            get { return GetPlateWidth(); }
        }

        public bool BoltsOnFourSides
        {
            get { return m_boltsData.BoltsOnFourSides; }
            set { m_boltsData.BoltsOnFourSides = value; }
        }
    }
}
