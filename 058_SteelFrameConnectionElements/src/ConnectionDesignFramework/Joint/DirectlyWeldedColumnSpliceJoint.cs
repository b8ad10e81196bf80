/*
 * Describes a splice where two identical I-section columns are welded end to end, and renders it
 * in 3D and DXF. Everything shares one column record (section, material and flange position) and
 * one weld record, which must be set before drawing or design. The two column pieces run along Y,
 * one above and one below the origin, separated by a setback gap. In both renderers the members
 * are drawn first; the DXF connector then uses the view positions that the member drawing returns.
 * The design properties apply the same flange formulas as the beam splice to the column section.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Graphics;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Directly welded column splice joint
    /// </summary>
    public class DirectlyWeldedColumnSpliceJoint : SteelFrameJoint
    {
        #region Constants
        /// <summary>
        /// Gap between the column ends, later scaled by the millimetre factor of the global unit
        /// system.
        /// </summary>
        private const double DRAWING_SETBACK = 0.2;
        #endregion

        #region Private Fields
        /// <summary>
        /// Holds the section, material and flange position; the Column properties delegate to it.
        /// </summary>
        private RColumnMemberData m_column;
        private SteelFrameConnectionElements.WeldBasicData m_welds;
        #endregion


        /// <summary>
        /// Multiplies the 0.2 constant by the unit system's millimetre factor to express it in
        /// current length units.
        /// </summary>
        private double DrawingSetback()
        {
            return DRAWING_SETBACK * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
        }
        
        /// <summary>
        /// The column axis is Y. With Depth 300 and Width 200, X spans -150 to 150, Y spans -(600 +
        /// setback) to 600 + setback, and Z spans the full width, -200 to 200, on each side.
        /// </summary>
        private void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = -ColumnSection.Depth / 2.0;
            MinY = -ColumnDrawingLenght() - DrawingSetback();
            MinZ = -ColumnSection.Width;
            MaxX = -MinX;
            MaxY = -MinY;
            MaxZ = -MinZ;
        }
        /// <summary>
        /// Packs the GetLimits box into an RGeometricLimits value.
        /// </summary>
        public RGeometricLimits CreateGeometricLimits()
        {
            double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
            GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);
            return new RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
        }

        #region Drawing
        /// <summary>
        /// Each drawn column piece is twice the section depth long.
        /// </summary>
        private double ColumnDrawingLenght()
        {
            return 2 * ColumnSection.Depth;
        }
        /// <summary>
        /// Centred at Y = -(length / 2 + setback); with Depth 300 the centre is at -(300 +
        /// setback), so the piece ends at the gap.
        /// </summary>
        private RDrawingSupportData CreateDrawingTopColumnData()
        {
            return new RDrawingSupportData(ColumnSection, new REccentricity(0.0, -ColumnDrawingLenght() / 2.0 - DrawingSetback(), 0.0),
                ColumnDrawingLenght(), DrawingSetback(), 3, PlateDirection.NotConsidered, ColumnFlangePosition);
        }

        /// <summary>
        /// Mirror of the top piece, centred at +(length / 2 + setback).
        /// </summary>
        private RDrawingSupportData CreateDrawingBottomColumnData()
        {
            return new RDrawingSupportData(ColumnSection, new REccentricity(0.0, ColumnDrawingLenght() / 2.0 + DrawingSetback(), 0.0),
              ColumnDrawingLenght(), DrawingSetback(), 3, PlateDirection.NotConsidered, ColumnFlangePosition);
        }

        /// <summary>
        /// A new SectionIInfo is built on each call, so current section and flange position values
        /// are always used.
        /// </summary>
        private SectionIInfo CreateColumnSectionInfo()
        {
            return new SectionIInfo(ColumnSection, ColumnFlangePosition);
        }
        #endregion
        #region 3d
        /// <summary>
        /// Entry point for 3D rendering, found through its attribute; DrawMembers chooses between
        /// drawing members with welds or only the welds.
        /// </summary>
        [Rendering3DMethodAttribute()]
        public  void Render3D(Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
                Draw3DMembersAndConnectors(d3d);
            else
                Draw3DConnectors(d3d);
        }

        /// <summary>
        /// Draws the welded section outline twice, once for each column end across the gap.
        /// </summary>
        private void Draw3DConnectors(Id3d d3d)
        {
            // Pushing here and popping in finally restores the caller's transform even if drawing
            // throws.
            d3d.PushMatrix();
            try
            {
                RSectionIDimensions dim = new RSectionIDimensions(
                    CreateColumnSectionInfo().d,
                    CreateColumnSectionInfo().tw,
                    CreateColumnSectionInfo().k1,
                    CreateColumnSectionInfo().bfTop,
                    CreateColumnSectionInfo().tfTop,
                    CreateColumnSectionInfo().kTop,
                    CreateColumnSectionInfo().bfBot,
                    CreateColumnSectionInfo().tfBot,
                    CreateColumnSectionInfo().kBot);
                // Flange fillets are drawn at one tenth of flange thickness, so a 25 thick flange
                // gives 2.5.
                RWeldInfo infoTop = new RWeldInfo(Weld, WeldTypeDraw.Fillet, CreateColumnSectionInfo().tfTop / 10.0);
                RWeldInfo infoBot = new RWeldInfo(Weld, WeldTypeDraw.Fillet, CreateColumnSectionInfo().tfBot / 10.0);
                // The web is shown as a full penetration weld with size 0.
                RWeldInfo infoMiddle = new RWeldInfo(Weld, WeldTypeDraw.FullPenetration, 0);

                // The extra quarter turn about X, compared with the beam splice, lays the section
                // plane across the vertical column axis.
                d3d.RotateAboutY(-90.0);
                d3d.RotateAboutX(90.0);
                d3d.SectionIWelded(dim, infoTop, infoBot, infoMiddle, SlantAnglesTransformer.NO_SLANT_ANGLES);

                // The second copy is turned half a turn and shifted by the setback so it faces the
                // other column piece.
                d3d.RotateAboutY(180.0);
                d3d.Translate(0.0, 0.0, DrawingSetback());

                d3d.SectionIWelded(dim, infoTop, infoBot, infoMiddle, SlantAnglesTransformer.NO_SLANT_ANGLES);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        private void Draw3DMembersAndConnectors(Id3d d3d)
        {
            Draw3DMembers(d3d);
            Draw3DConnectors(d3d);
        }

        /// <summary>
        /// Both pieces are drawn as supports of the ColumnSplice joint type, one from each side of
        /// the gap.
        /// </summary>
        private void Draw3DMembers(Id3d d3d)
        {
            TSupport3DDrawing topColumnA = new TSupport3DDrawing(
                d3d, CreateDrawingTopColumnData(), JointType.ColumnSplice);

            TSupport3DDrawing bottomColumnA = new TSupport3DDrawing(
                d3d, CreateDrawingBottomColumnData(), JointType.ColumnSplice);

            topColumnA.Draw();
            bottomColumnA.Draw();
        }

        /// <summary>
        /// Fills the extents with the same formulas as GetLimits, then widens them by the GetLimits
        /// box, and always returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy,
            out double Amaxz)
        {
            Aminx = -ColumnSection.Depth / 2.0;
            Aminy = -ColumnDrawingLenght() - DrawingSetback();
            Aminz = -ColumnSection.Width;

            Amaxx = -Aminx;
            Amaxy = -Aminy;
            Amaxz = -Aminz;

            double externalMinX, externalMinY, externalMinZ, externalMaxX, externalMaxY, externalMaxZ; 
            GetLimits(out externalMinX, out externalMinY, out externalMinZ, out externalMaxX, out externalMaxY, out externalMaxZ);

            // Lower bounds take the minimum and upper bounds the maximum, so the result contains
            // the CreateGeometricLimits box.
            Aminx = Math.Min(Aminx, externalMinX);
            Aminy = Math.Min(Aminy, externalMinY);
            Aminz = Math.Min(Aminz, externalMinZ);

            Amaxx = Math.Max(Amaxx, externalMaxX);
            Amaxy = Math.Max(Amaxy, externalMaxY);
            Amaxz = Math.Max(Amaxz, externalMaxZ);

            return true;
        }
        #endregion
        #region DXF
        /// <summary>
        /// The members are drawn before the connector because the connector is placed from the view
        /// positions the members return.
        /// </summary>
        [RenderingDxfMethodAttribute()]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF viewPositions;
            DrawDxfMembers(Dxf, out viewPositions);
            DrawDxfConnector(Dxf, viewPositions);
        }

        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {
            // The same section and flange position are given for both pieces, with the full
            // setback; the literals 3 and 4 are passed unchanged.
            ColumnSpliceJointDXF columnData = new ColumnSpliceJointDXF(Dxf, ColumnSection, ColumnSection, 3, 4,
              DrawingSetback(), OnDxfVariable, ColumnFlangePosition, ColumnFlangePosition);
            // Bottom and detail views are turned off, so only the main views are drawn.
            columnData.ShowBottomView = false;
            columnData.ShowDetailView = false;
            columnData.DrawDxf(0);

            ViewPositionsDXF = columnData.ViewPositionDXF;
        }
        private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            // Passing true selects the column form of the shared connector drawing; Location is
            // always 0.
            TConnectorTemplateDXF connectorDXF = new DirectlyWeldedSpliceConnectorDXF(Dxf, viewPositions, Location, ColumnSection.Depth, true);
            
            connectorDXF.OnDxfVariable = OnDxfVariable;
            connectorDXF.DrawDxf();
        }
        #endregion

        #region Properties
        /// <summary>
        /// No design tag is produced for this joint.
        /// </summary>
        public override string DesignTag
        {
            get { return string.Empty; }
        }

        private int Location
        {
            get { return 0; }
        }

        #region Members
        public ConnectionDesignFramework.Database.Section ColumnSection
        {
            get
            {
                return m_column.Section;
            }
            set
            {
                m_column.Section = value;
            }
        }

        public ConnectionDesignFramework.Database.Material ColumnMaterial
        {
            get
            {
                return m_column.Material;
            }
            set
            {
                m_column.Material = value;
            }
        }

        /// <summary>
        /// Unlike the beam splice, the flange position is stored in the member record, so it
        /// changes along with the other member data.
        /// </summary>
        public BuiltUpIFlangePosition ColumnFlangePosition
        {
            get
            {
                return m_column.FlangePosition;
            }
            set
            {
                m_column.FlangePosition = value;
            }
        }

        #endregion
        #endregion

        #region Welds
        public double WeldSize
        {
            get { return m_welds.WeldSize; }
            set { m_welds.WeldSize = value; }
        }

        public ConnectionDesignFramework.Database.Weld Weld
        {
            get { return m_welds.Weld; }
            set { m_welds.Weld = value; }
        }
        #endregion

        #region Column Design

        /// <summary>
        /// Distance between flange mid-planes: d minus half of each flange thickness; with d 350
        /// and flanges 20 and 16 thick it is 350 - 10 - 8 = 332.
        /// </summary>
        public double MomentArm
        {
            get
            {
                return ColumnSection.d - ColumnSection.tfTop / 2.0 - ColumnSection.tfBot / 2.0;         
            }
        }

        /// <summary>
        /// Flange area divided by gross area; flanges 250 x 20 and 250 x 16 give 9000, and with an
        /// Area of 12000 the factor is 0.75. A zero Area yields infinity or NaN, not an exception.
        /// </summary>
        public double AreaReductionFactorForAxialLoad
        {
            get
            {
                double flangesArea = ColumnSection.tfTop * ColumnSection.bfTop + ColumnSection.tfBot * ColumnSection.bfBot;
                return flangesArea / ColumnSection.Area;
            }
        }
        #endregion

       
       
    }
}
