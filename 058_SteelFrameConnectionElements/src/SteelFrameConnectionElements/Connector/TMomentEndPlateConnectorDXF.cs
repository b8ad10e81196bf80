/*
 * Draws a steel moment end plate connection into a DXF drawing in top, front and lateral views.
 * The constructor turns the drawing info into a rectangular end plate model with its haunch, bolt
 * and weld groups. Three optional setters can add more parts: an extra connection plate, beam
 * stiffener outlines and column flange doublers. Each view override chooses a routine by plate
 * alignment and then draws the optional parts. Every routine wraps its translations and rotations
 * in push/pop pairs, so transforms and styles from one part do not carry over to the next.
 */
using System;
using System.Collections.Generic;
using Bentley.SXPlatform.Core.Drawing;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Plate;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Connector
{
    public class TMomentEndPlateConnectorDXF : TConnectorTemplateDXF
    {
        readonly IDxf m_dxf;
        readonly TRectangularEndPlate m_plateData;
        /// <summary>
        /// Stays null until AssignConnectionPlate runs, so every use is guarded by
        /// m_includeConnectionPlate.
        /// </summary>
        TRectangularEndPlate m_connectionPlateData;
        readonly RPlateDrawingInfo m_plateDrawingInfo;
        RPlateDrawingInfo m_connectionPlateDrawingInfo;
        readonly double m_verticalEccentricity;
        readonly double m_horizontalEccentricity;
        RViewPositionsDXF m_viewPositions;
        /// <summary>
        /// Extra shift along the plate's x axis that moves the end plate away from the origin to
        /// leave room for the connection plate, in the top and lateral views.
        /// </summary>
        double m_connectionPlteHorizontalEccentricity;
        readonly PlateDirection m_plateAlignment;
        readonly bool m_considerDimOffsetByCode;
        bool m_includeConnectionPlate;
        readonly int m_location;
        readonly bool m_isSymmetrical;
        readonly EndPlateDXFValiables m_dxfVariables;

        /// <summary>
        /// Outer sequence holds one polyline per stiffener; null means no stiffeners are drawn.
        /// </summary>
        IEnumerable<IEnumerable<xyz>> m_stiffenersPoints;

        /// <summary>
        /// Defaults to None in the constructor, so no doublers are drawn unless
        /// AssignColumnFlangeDoubler supplies a location and sizes.
        /// </summary>
        ColumnFlangeDoublerLocation m_columnFlangeDoublerLocation;
        double m_columnFlangeDoublerThickness;
        double m_columnFlangeDoublerWidth;
        double m_topColumnFlangeDoublerLength;
        double m_bottomColumnFlangeDoublerLength;
        double m_columnFlangeDoublerFullLength;
        double m_columnTf;
        double m_columnBf;
        double m_columnFlangeDoublerWeldSize;

        /// <summary>
        /// Builds a new plate drawer on each call from the plate's bolts, weld types and beam
        /// flange distances, then draws the requested view at the current transform. For a haunched
        /// plate, the haunch flange dimension distance is the bottom flange thickness divided by
        /// CosDeg of the flange slope. For example, 10 at a 60 degree slope gives 20.
        /// </summary>
        void DrawMomentEndPlate(ViewType View, TOnDxfVariable OnDXFVariable)
        {
            TRectangularEndPlateDrawDXF plateDrawer = new TRectangularEndPlateDrawDXF(
                m_dxf, m_plateData.Bolts, DrawMomentEndPlate_GetDistToBeamFlange(OnDXFVariable), m_plateData.WeldTypes, m_plateDrawingInfo, OnDXFVariable, m_location, m_isSymmetrical, m_dxfVariables);

            plateDrawer.EnablePlateDimensions = true;

            if (m_plateData.HasHaunch)
                plateDrawer.AssignHaunchFlangeDimDistance(m_plateData.HaunchInitialDepth, m_plateData.HaunchSection.tfbot / m_plateData.HaunchBotFlangeSlopeAngle.CosDeg());

            plateDrawer.DrawDxf(View, m_considerDimOffsetByCode);
        }

        /// <summary>
        /// Plain rectangular plate with no bolts or welds, used only for the optional connection
        /// plate.
        /// </summary>
        void DrawConnectionPlate(double Width, double Height, double Thickness, ViewType View)
        {
            TRectangularPlateDXF drawer = new TRectangularPlateDXF(m_dxf, Thickness, Width, Height);
            drawer.Draw(View);
        }

        /// <summary>
        /// Top view for vertical or beam-aligned plates: centre across the plate width, then draw
        /// the connection plate first. The end plate is then shifted by its own thickness so the
        /// two plates sit side by side; with a connection plate the offsets add up (eccentricity +
        /// connection eccentricity + thickness).
        /// </summary>
        void DrawVerticalTopPlateView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_horizontalEccentricity, m_plateData.Width / 2d);

            if (m_includeConnectionPlate)
            {
                m_dxf.Translate(m_connectionPlteHorizontalEccentricity, 0d);
                DrawConnectionPlate(m_connectionPlateData.Width, m_connectionPlateData.Height, m_connectionPlateData.Thickness, ViewType.Top);
            }

            m_dxf.Translate(m_plateData.Thickness, 0);
            DrawMomentEndPlate(ViewType.Top, OnDxfVariable);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Top view of a horizontal plate: after a 90 degree rotation the plate's front view is
        /// drawn, moved by half the width and by the plate height less the beam position from the
        /// lower border.
        /// </summary>
        void DrawHorizontalTopPlateView()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(90);

            m_dxf.Translate(-m_plateData.Width / 2, 0);
            m_dxf.Translate(0, m_plateData.Height);
            m_dxf.Translate(0, -m_plateData.BeamPositionFromPlateLowerBorder);

            DrawMomentEndPlate(ViewType.Front, OnDxfVariable);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Front view of a horizontal plate: rotated -90 degrees, so the horizontal eccentricity is
        /// applied with the opposite sign. Any connection plate is drawn at the current origin, and
        /// the end plate is moved by its thickness after it.
        /// </summary>
        void DrawHorizontalFrontPlateView()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(-90);
            m_dxf.Translate(-m_horizontalEccentricity, m_plateData.Width / 2d);

            if (m_includeConnectionPlate)
                DrawConnectionPlate(m_connectionPlateData.Width, m_connectionPlateData.Height, m_connectionPlateData.Thickness, ViewType.Top);

            m_dxf.Translate(m_plateData.Thickness, 0d);

            DrawMomentEndPlate(ViewType.Top, OnDxfVariable);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Front view for non-horizontal plates: centred on the width and raised by the plate
        /// height plus its own vertical eccentricity.
        /// </summary>
        void DrawVerticalFrontPlateView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_plateData.Width / 2, m_plateData.Height + m_plateData.VerticalEccentricity);

            DrawMomentEndPlate(ViewType.Front, OnDxfVariable);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Rotation in degrees for the lateral view. Beam-aligned plates follow the beam slope, and
        /// any other alignment value falls back to 0.
        /// </summary>
        double GetDrawingSlopeAngle()
        {
            switch (m_plateAlignment)
            {
                case PlateDirection.Vertical:
                    return 0;
                case PlateDirection.Horizontal:
                    return 90;
                case PlateDirection.BeamAligned:
                    return m_plateData.BeamSlopeAngle;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Copies the plate's indexed flange distances into an array of DistToBeamFlangeCount
        /// entries; a count of zero yields an empty array.
        /// </summary>
        double[] DrawMomentEndPlate_GetDistToBeamFlange(TOnDxfVariable OnDXFVariable)
        {
            double[] distToBeamFlange = new double[m_plateData.DistToBeamFlangeCount];
            for (int i = 0; i < m_plateData.DistToBeamFlangeCount; i++)
            {
                distToBeamFlange[i] = m_plateData.DistToBeamFlange(i);
            }
            return distToBeamFlange;
        }

        /// <summary>
        /// The rotation by the slope angle is set before the offsets, and the offsets are the same
        /// as in the connection plate routine except for the plate thickness. This keeps the end
        /// plate and the connection plate aligned along the same sloped axis.
        /// </summary>
        void DrawLateralConnectorView_DrawMomentPlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(GetDrawingSlopeAngle());

            m_dxf.Translate(m_plateData.Thickness, m_plateData.Height + m_plateData.VerticalEccentricity);

            if (m_includeConnectionPlate)
            {
                m_dxf.Translate(m_connectionPlteHorizontalEccentricity, 0);
            }

            DrawMomentEndPlate(ViewType.Lateral, OnDxfVariable);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Returns without touching the matrix stack when no connection plate is assigned.
        /// Otherwise it is drawn at the connection eccentricity, with no thickness shift, so it
        /// lies next to the end plate drawn by the routine above.
        /// </summary>
        void DrawLateralConnectorView_DrawExtraConnectionPlate()
        {
            if (!m_includeConnectionPlate)
                return;
            m_dxf.PushMatrix();
            m_dxf.Rotate(GetDrawingSlopeAngle());

            m_dxf.Translate(0, m_plateData.Height + m_plateData.VerticalEccentricity);

            m_dxf.Translate(m_connectionPlteHorizontalEccentricity, 0);

            DrawConnectionPlate(m_connectionPlateData.Width, m_connectionPlateData.Height, m_connectionPlateData.Thickness, ViewType.Lateral);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// No extra vertical offset and no view titles are added by this connector.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetTopConnectorTitle()
        {
            return String.Empty;
        }

        protected override void DrawDetailingConnectorView()
        {
        }

        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingDimension()
        {
        }

        /// <summary>
        /// The alignment chooses the plate routine; doublers are drawn afterwards in their own
        /// pushed state, so the plate transform does not affect them.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            if (m_plateAlignment == PlateDirection.Horizontal)
                DrawHorizontalFrontPlateView();
            else
                DrawVerticalFrontPlateView();

            DrawColumnFlangeDoublers(DrawFrontColumnFlangeDoubler);
        }

        protected override void DrawFrontCustomView()
        {
        }

        protected override void DrawFrontDimension()
        {
        }

        /// <summary>
        /// Both eccentricities are applied once for the whole view. Horizontal plates are flipped
        /// vertically, and everything drawn before PopMatrix, including stiffeners and doublers,
        /// inherits the flip.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_horizontalEccentricity, m_verticalEccentricity);

            if (m_plateAlignment == PlateDirection.Horizontal)
                m_dxf.FlipVertical();

            DrawLateralConnectorView_DrawMomentPlate();
            DrawLateralConnectorView_DrawExtraConnectionPlate();

            DrawLateralBeamStiffeners();
            DrawColumnFlangeDoublers(DrawLateralColumnFlangeDoubler);
            
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Calls the given view-specific drawer once per doubler that the location selects, passing
        /// its length and its vertical start. The top doubler starts at full length minus its own
        /// length so it ends at the full length. For example, with full length 600 and top length
        /// 200 it starts at 400 and is centred at 500. An unknown location throws
        /// ArgumentException, and the finally block still restores the pushed state.
        /// </summary>
        void DrawColumnFlangeDoublers(Action<double, double> drawDoubler)
        {
            m_dxf.PushAll();
            try
            {
                // Switches the DXF to the stiffener style before the doubler plates are drawn.
                m_dxf.StiffenerGeometry();
                m_dxf.Translate(0, m_plateDrawingInfo.VerticalEccentricity);

                switch (m_columnFlangeDoublerLocation)
                {
                    default:
                        throw new ArgumentException();
                    case ColumnFlangeDoublerLocation.None:
                        break;
                    case ColumnFlangeDoublerLocation.BeamTopFlange:
                        {
                            drawDoubler(m_topColumnFlangeDoublerLength, m_columnFlangeDoublerFullLength - m_topColumnFlangeDoublerLength);
                            break;
                        }
                    case ColumnFlangeDoublerLocation.BeamBottomFlange:
                        {
                            drawDoubler(m_bottomColumnFlangeDoublerLength, 0);
                            break;
                        }
                    case ColumnFlangeDoublerLocation.BothBeamFlanges:
                        {
                            drawDoubler(m_topColumnFlangeDoublerLength, m_columnFlangeDoublerFullLength - m_topColumnFlangeDoublerLength);
                            drawDoubler(m_bottomColumnFlangeDoublerLength, 0);
                            break;
                        }
                    case ColumnFlangeDoublerLocation.FullHeight:
                        {
                            drawDoubler(m_columnFlangeDoublerFullLength, 0);
                            break;
                        }
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Draws two dashed plates of the doubler width, one inside each edge of the column flange
        /// and inset by the weld size. For example, with flange width 300, doubler width 100 and
        /// weld 10, the centres fall at -90 and +90.
        /// </summary>
        void DrawFrontColumnFlangeDoubler(double length, double deltaY)
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.LineStyle(LineStyles.Dash);
                m_dxf.Translate(m_columnFlangeDoublerWidth / 2d - m_columnBf / 2 + m_columnFlangeDoublerWeldSize, deltaY + length / 2d);
                m_dxf.cdxfGeneralPlate(m_columnFlangeDoublerWidth, length);

                // Step between the two centres: flange width minus doubler width minus two weld
                // sizes, which mirrors the first plate about the column axis.
                m_dxf.Translate(m_columnBf - m_columnFlangeDoublerWidth - 2 * m_columnFlangeDoublerWeldSize, 0);
                m_dxf.cdxfGeneralPlate(m_columnFlangeDoublerWidth, length);
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Edge-on view: one plate of the doubler thickness centred just behind the column flange
        /// at -(tf + t/2). Only the matrix is pushed because no style is changed here.
        /// </summary>
        void DrawLateralColumnFlangeDoubler(double length, double deltaY)
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(-m_columnTf - m_columnFlangeDoublerThickness / 2, deltaY + length / 2d);
                m_dxf.cdxfGeneralPlate(m_columnFlangeDoublerThickness, length);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Top view shows the doublers only when one reaches the beam top flange (top, both or full
        /// height); None and bottom-only draw nothing. The x offset matches the lateral doubler,
        /// and the across-flange offsets match the front doubler.
        /// </summary>
        void DrawTopColumnFlangeDoublers()
        {
            m_dxf.PushAll();
            try
            {
                m_dxf.StiffenerGeometry();
                
                switch (m_columnFlangeDoublerLocation)
                {
                    default:
                        throw new ArgumentException();
                    case ColumnFlangeDoublerLocation.None:
                    case ColumnFlangeDoublerLocation.BeamBottomFlange:
                        break;
                    case ColumnFlangeDoublerLocation.BeamTopFlange:
                    case ColumnFlangeDoublerLocation.BothBeamFlanges:
                    case ColumnFlangeDoublerLocation.FullHeight:
                        {
                            m_dxf.PushMatrix();
                            try
                            {
                                m_dxf.Translate(-m_columnTf - m_columnFlangeDoublerThickness / 2, m_columnFlangeDoublerWidth / 2d - m_columnBf / 2 + m_columnFlangeDoublerWeldSize);
                                m_dxf.cdxfGeneralPlate(m_columnFlangeDoublerThickness, m_columnFlangeDoublerWidth);

                                m_dxf.Translate(0, m_columnBf - m_columnFlangeDoublerWidth - 2 * m_columnFlangeDoublerWeldSize);
                                m_dxf.cdxfGeneralPlate(m_columnFlangeDoublerThickness, m_columnFlangeDoublerWidth);
                            }
                            finally
                            {
                                m_dxf.PopMatrix();
                            }
                            break;
                        }
                }
            }
            finally
            {
                m_dxf.PopAll();
            }
        }

        /// <summary>
        /// Each stiffener is drawn as an open line strip from the x and y of its points, and z is
        /// ignored. A null collection or a null entry is skipped. The foreach casts each inner
        /// sequence to xyz[], so an entry that is not an array throws InvalidCastException.
        /// </summary>
        void DrawLateralBeamStiffeners()
        {
            if (m_stiffenersPoints == null)
                return;

            foreach (xyz[] stiffenerPoints in m_stiffenersPoints)
            {
                if (stiffenerPoints == null)
                    continue;

                m_dxf.Begin(Element.LineStrip);
                foreach (xyz stiffenerPoint in stiffenerPoints)
                {
                    m_dxf.Vertex(stiffenerPoint.x, stiffenerPoint.y);
                }
                m_dxf.End();
            }
        }

        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawLateralDimension()
        {
        }

        /// <summary>
        /// Same alignment choice as the front view, followed by the top-view doubler routine.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            if (m_plateAlignment == PlateDirection.Horizontal)
                DrawHorizontalTopPlateView();
            else
                DrawVerticalTopPlateView();

            DrawTopColumnFlangeDoublers();
        }

        protected override void DrawTopCustomView()
        {
        }

        protected override void DrawTopDimension()
        {
        }

        /// <summary>
        /// The haunch is assigned before the bolt and weld groups. The connection plate and the
        /// doublers start disabled until their setters run.
        /// </summary>
        public TMomentEndPlateConnectorDXF(IDxf Dxf, RMomentEndPlateDrawingInfo DrawingInfo, RViewPositionsDXF viewPositions, double HorizontalEccentricity, double VerticalEccentricity, int Location, bool ConsiderDimOffsetByCode, bool IsSymmetrical, EndPlateDXFValiables dxfVariables )
            : base(Dxf)
        {
            m_dxf = Dxf;

            m_plateDrawingInfo = DrawingInfo.PlateInfo;

            m_horizontalEccentricity = HorizontalEccentricity;
            m_verticalEccentricity = VerticalEccentricity;

            m_plateAlignment = DrawingInfo.PlateAlignment;

            m_plateData = new TRectangularEndPlate(DrawingInfo.PlateInfo);

            if (DrawingInfo.HasHaunch)
            {
                m_plateData.AssignHaunchInfo(DrawingInfo.HaunchInfo, DrawingInfo.HaunchWeldsInfo);
            }

            m_plateData.AssignBoltGroups(DrawingInfo.BoltsInfo);
            m_plateData.AssignWeldGroups(DrawingInfo.WeldsInfo, DrawingInfo.WeldsVerticalEccentricity);

            m_includeConnectionPlate = false;

            m_considerDimOffsetByCode = ConsiderDimOffsetByCode;

            m_viewPositions = viewPositions;

            m_location = Location;

            m_isSymmetrical = IsSymmetrical;

            m_dxfVariables = dxfVariables;

            m_columnFlangeDoublerLocation = ColumnFlangeDoublerLocation.None;
            m_columnFlangeDoublerThickness = 0;
        }

        /// <summary>
        /// Turns the connection plate on for every later draw call and builds its plate model from
        /// the given drawing info.
        /// </summary>
        public void AssignConnectionPlate(RPlateDrawingInfo ConnectionPlateDrawingInfo, double HorizontalEccentricity)
        {
            m_includeConnectionPlate = true;

            m_connectionPlateDrawingInfo = ConnectionPlateDrawingInfo;

            m_connectionPlteHorizontalEccentricity = HorizontalEccentricity;

            m_connectionPlateData = new TRectangularEndPlate(ConnectionPlateDrawingInfo);
        }

        /// <summary>
        /// Keeps the reference as passed; the sequences are enumerated only when the lateral view
        /// is drawn.
        /// </summary>
        public void AssignStiffenerPoints(IEnumerable<IEnumerable<xyz>> stiffenersPoints)
        {
            m_stiffenersPoints = stiffenersPoints;
        }

        /// <summary>
        /// Sets everything the doubler routines read: the location chooses which doublers appear,
        /// the three lengths set their spans, and the column flange thickness, flange width and
        /// weld size place them.
        /// </summary>
        internal void AssignColumnFlangeDoubler(ColumnFlangeDoublerLocation location, double thickness, double width, double topLength, double bottomLength, double fullLength, double columnTf, double columnBf, double weldSize)
        {
            m_columnFlangeDoublerLocation = location;
            m_columnFlangeDoublerThickness = thickness;
            m_columnFlangeDoublerWidth = width;
            m_topColumnFlangeDoublerLength = topLength;
            m_bottomColumnFlangeDoublerLength = bottomLength;
            m_columnFlangeDoublerFullLength = fullLength;

            m_columnTf = columnTf;
            m_columnBf = columnBf;
            m_columnFlangeDoublerWeldSize = weldSize;
        }
    }
}
