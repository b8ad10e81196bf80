/*
 * Describes a splice where two identical I-section beams are welded end to end, and renders it in
 * 3D and DXF. It also derives two section quantities for design. Drawing and design both read one
 * beam record and one weld record, so section, material and weld must be set before anything is
 * drawn or computed. The two beam pieces lie along X, mirrored about the origin and separated by a
 * small setback gap. Both renderers draw the members before the connector, because the DXF
 * connector is placed from view positions that the member drawing produces.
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
    /// Directly welded beam splice joint
    /// </summary>
    public class DirectlyWeldedBeamSpliceJoint : SteelFrameJoint
    {
        #region Constants
        /// <summary>
        /// Gap between the two beam ends, later scaled by the millimetre factor of the global unit
        /// system.
        /// </summary>
        private const double DRAWING_SETBACK = 0.2;
        #endregion

        #region Private Fields
        /// <summary>
        /// Holds the section and material shared by both beam pieces; BeamSection and BeamMaterial
        /// read and write through it.
        /// </summary>
        private RBeamMemberData m_beam;
        private SteelFrameConnectionElements.WeldBasicData m_welds;
        #endregion


        /// <summary>
        /// Converts the 0.2 constant into the current length units by multiplying it by the unit
        /// system's millimetre factor.
        /// </summary>
        private double DrawingSetback()
        {
            return DRAWING_SETBACK * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
        }
        
        /// <summary>
        /// Box symmetric about the origin. For a section with Depth 300 and Width 200, X runs from
        /// -(600 + setback) to 600 + setback, Y from -150 to 150 and Z from -100 to 100.
        /// </summary>
        private void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = -BeamDrawingLenght() - DrawingSetback();
            MinY = -BeamSection.Depth / 2.0;
            MinZ = -BeamSection.Width / 2.0;
            MaxX = -MinX;
            MaxY = -MinY;
            MaxZ = -MinZ;
        }
        /// <summary>
        /// Packs the GetLimits box into an RGeometricLimits value for callers outside the class.
        /// </summary>
        public RGeometricLimits CreateGeometricLimits()
        {
            double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
            GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);
            return new RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
        }

        #region Drawing
        /// <summary>
        /// Each drawn beam piece is twice the section depth long, so a deeper section also gives
        /// longer pieces.
        /// </summary>
        private double BeamDrawingLenght()
        {
            return 2 * BeamSection.Depth;
        }
        
        /// <summary>
        /// The setback is passed both as the Z eccentricity and as the setback argument, so a
        /// negative value puts the piece on the opposite side; the remaining literal arguments are
        /// fixed for every piece.
        /// </summary>
        private RDrawingBeamData CreateDrawingBeamData(double setback)
        {
            return new RDrawingBeamData(CreateBeamSectionInfo(),
                new REccentricity(0.0, 0.0, setback),
                BeamDrawingLenght(), setback, 0, 0, false,2,
                PlateDirection.NotConsidered, BeamFlangePosition);
        }

        /// <summary>
        /// Creates a fresh SectionIInfo on every call from the current section and flange position,
        /// so later changes to BeamSection are picked up.
        /// </summary>
        private SectionIInfo CreateBeamSectionInfo()
        {
            return new SectionIInfo(BeamSection, BeamFlangePosition);
        }
        #endregion
        #region 3d
        /// <summary>
        /// Entry point for 3D rendering, found through its attribute; DrawMembers chooses between
        /// the full view and the connector alone.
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
        /// Draws the welded I-section outline twice, once for each side of the splice gap.
        /// </summary>
        private void Draw3DConnectors(Id3d d3d)
        {
            // The matrix is pushed before the rotations and popped in finally, so the caller's
            // transform comes back even if a drawing call throws.
            d3d.PushMatrix();
            try
            {
                RSectionIDimensions dim = new RSectionIDimensions(
                    CreateBeamSectionInfo().d,
                    CreateBeamSectionInfo().tw,
                    CreateBeamSectionInfo().k1,
                    CreateBeamSectionInfo().bfTop,
                    CreateBeamSectionInfo().tfTop,
                    CreateBeamSectionInfo().kTop,
                    CreateBeamSectionInfo().bfBot,
                    CreateBeamSectionInfo().tfBot,
                    CreateBeamSectionInfo().kBot);
                // Flange fillet welds are drawn at one tenth of the flange thickness; a 20 thick
                // top flange gives a 2 fillet.
                RWeldInfo infoTop = new RWeldInfo(Weld, WeldTypeDraw.Fillet, CreateBeamSectionInfo().tfTop / 10.0);
                RWeldInfo infoBot = new RWeldInfo(Weld, WeldTypeDraw.Fillet, CreateBeamSectionInfo().tfBot / 10.0);
                // The web is drawn as a full penetration weld, with no size given.
                RWeldInfo infoMiddle = new RWeldInfo(Weld, WeldTypeDraw.FullPenetration, 0);

                // A quarter turn about Y sets the section plane across the beam axis before the
                // first weld copy is drawn.
                d3d.RotateAboutY(-90.0);
                d3d.SectionIWelded(dim, infoTop, infoBot, infoMiddle, SlantAnglesTransformer.NO_SLANT_ANGLES);

                // A further half turn and a shift by the setback place the second copy facing the
                // other beam piece across the gap.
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
        /// Draws the two beam pieces, one built with +setback and one with -setback, at angles 0
        /// and 180.
        /// </summary>
        private void Draw3DMembers(Id3d d3d)
        {
            TBeam3DDrawingShapeI memberAxis = new TBeam3DDrawingShapeI(d3d, CreateDrawingBeamData(DrawingSetback()));
            // Only the first piece is told to use the setback it was given.
            memberAxis.UseProvidedSetback = true;
            TBeam3DDrawingShapeI memberAxisRepeat = new TBeam3DDrawingShapeI(d3d, CreateDrawingBeamData(-DrawingSetback()));


            memberAxis.Draw(0.0, false);
            memberAxisRepeat.Draw(180.0, false);
        }

        /// <summary>
        /// Fills the 3D extents from the same depth, width and length formulas as GetLimits, then
        /// merges them with GetLimits, and always returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy,
            out double Amaxz)
        {
            Aminx = -BeamDrawingLenght() - DrawingSetback();
            Aminy = -BeamSection.Depth / 2.0;
            Aminz = -BeamSection.Width / 2.0;
            Amaxx = -Aminx;
            Amaxy = -Aminy;
            Amaxz = -Aminz;

            double externalMinX, externalMinY, externalMinZ, externalMaxX, externalMaxY, externalMaxZ; 
            GetLimits(out externalMinX, out externalMinY, out externalMinZ, out externalMaxX, out externalMaxY, out externalMaxZ);

            // Taking the minimum of the lower bounds and the maximum of the upper bounds keeps the
            // box at least as large as the one CreateGeometricLimits reports.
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
        /// Members must be drawn first because DrawDxfConnector needs the view positions returned
        /// by DrawDxfMembers.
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
            // Both DXF pieces use half the setback, unlike the 3D view, which uses the full
            // setback on each side.
            TBeamSpliceMembersDataToDraw memberData = new TBeamSpliceMembersDataToDraw(
                CreateDrawingBeamData(DrawingSetback()/2.0), CreateDrawingBeamData(DrawingSetback()/2.0));

            BeamSpliceJointDXF beamsData = new BeamSpliceJointDXF(Dxf, memberData, 0, OnDxfVariable);
            // Only the main views are drawn; the detail and bottom views are turned off before
            // DrawDxf.
            beamsData.ShowDetailView = false;
            beamsData.ShowBottomView = false;
            beamsData.DrawDxf(0);

            ViewPositionsDXF = beamsData.ViewPositionsDXF;
        }

        private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            // Passing false (where the column splice passes true) selects the beam form of the
            // shared connector drawing; Location is always 0.
            TConnectorTemplateDXF connectorDXF = new DirectlyWeldedSpliceConnectorDXF(Dxf, viewPositions, Location, BeamSection.Depth, false);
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
        public ConnectionDesignFramework.Database.Section BeamSection
        {
            get
            {
                return m_beam.Section;
            }
            set
            {
                m_beam.Section = value;
            }
        }

        public ConnectionDesignFramework.Database.Material BeamMaterial
        {
            get
            {
                return m_beam.Material;
            }
            set
            {
                m_beam.Material = value;
            }
        }

        /// <summary>
        /// Stored on the joint itself, not in m_beam, and used by every drawing helper to build the
        /// section info.
        /// </summary>
        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get;set;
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

        #region Beam Design

        /// <summary>
        /// Distance between the mid-thickness planes of the two flanges; with d 300 and both
        /// flanges 20 thick this is 300 - 10 - 10 = 280.
        /// </summary>
        public double MomentArm
        {
            get
            {
                return BeamSection.d - BeamSection.tfTop / 2.0 - BeamSection.tfBot / 2.0;         
            }
        }

        /// <summary>
        /// Share of the section area carried by the flanges; two 200 x 20 flanges give 8000, and
        /// over an area of 11000 the result is about 0.727. A zero Area gives infinity or NaN
        /// rather than an exception.
        /// </summary>
        public double AreaReductionFactorForAxialLoad
        {
            get
            {
                double flangesArea = BeamSection.tfTop * BeamSection.bfTop + BeamSection.tfBot * BeamSection.bfBot;
                return flangesArea / BeamSection.Area;
            }
        }
        #endregion

       
       
    }
}
