/*
 * Draws a flange plate splice connector into a DXF drawing through the shared IDxf, in top,
 * lateral and front views, together with its dimensions, bolt notes and plate label. The plate is
 * either bolted on both halves or bolted on one half and welded on the other, and it can have a
 * pair of inner plates. AssignWeldedInfo and AssignInnerPlate have to be called before any Draw
 * override runs, because they change the plate length, the bolt count, the bolt length and which
 * groups are drawn. Every drawing step brackets its own transforms with PushMatrix/PopMatrix in
 * try/finally, so each view starts from the origin that the base class sets up.
 */
using System;
using SteelFrameConnectionElements.Drawing.Dxf;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Drawing.WeldedPlate;

namespace SteelFrameConnectionElements.Connector
{
    internal class FlangePlateBSSimpleDXF : TConnectorTemplateDXF
    {
        /// <summary>
        /// Shared drawing target; its matrix stack carries every Translate, Rotate and Flip made
        /// below.
        /// </summary>
        readonly IDxf m_dxf;
        readonly RViewPositionsDXF m_viewPositions;
        /// <summary>
        /// Added to each dimension command id and passed with each variable callback, so several
        /// connectors in one drawing get separate ids.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Set only by AssignWeldedInfo; while false, both halves are treated as bolted and m_welds
        /// is never read.
        /// </summary>
        bool m_oneSideWelded;

        readonly SimpleFlangePlateBoltedDrawingInfo m_flangePlate;
        SimpleFlangePlateWeldsDrawingInfo m_welds;

        double m_topConnectedThickness;
        double m_botConnectedThickness;
        /// <summary>
        /// Clear distance between the top and bottom plates; each plate's inner face sits at plus
        /// or minus half of it.
        /// </summary>
        double m_spacingBetweenConnectors;

        /// <summary>
        /// Set only by AssignInnerPlate; while false, the inner plate size fields stay at zero and
        /// are not drawn.
        /// </summary>
        bool m_includeInnerPlate;
        double m_innerPlateThickness;
        double m_innerPlateWidth;
        double m_innerPlateGap;

        int TotalBolts()
        {
            // Example: 3 columns and 2 rows give 6 bolts with one half welded and 12 with both
            // halves bolted.
            if (m_oneSideWelded)
                return m_flangePlate.BoltCols * m_flangePlate.BoltRows;
            else
                return 2 * m_flangePlate.BoltCols * m_flangePlate.BoltRows;
        }

        double CompleteLength()
        {
            // Example: a plate half of Length 10 with a 4 long weld gives 14; two bolted halves
            // give 20.
            if (m_oneSideWelded)
                return m_flangePlate.Length + m_welds.Length;
            else
                return 2.0 * m_flangePlate.Length;
        }

        double BoltLength(double connectedThickness)
        {
            // Example: plate 0.5 on a connected 0.75 gives 1.25, and an inner plate of 0.375 makes
            // it 1.625.
            double baseLength = m_flangePlate.Thickness + connectedThickness;
            if (m_includeInnerPlate)
                return baseLength + m_innerPlateThickness;
            else
                return baseLength;
        }

        int GetCompleteCommandID(int id)
        {
            // Example: id 408 at location 2 becomes 410.
            return id + m_location;
        }

        public FlangePlateBSSimpleDXF(IDxf dxf, RViewPositionsDXF viewPosition, int location,
            SimpleFlangePlateBoltedDrawingInfo flangePlate, double topConnectedThickness, double botConnectedThickness, double spacingBetweenConnectors)
            : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPosition;
            m_location = location;
            m_flangePlate = flangePlate;

            m_topConnectedThickness = topConnectedThickness;
            m_botConnectedThickness = botConnectedThickness;
            m_spacingBetweenConnectors = spacingBetweenConnectors;
        }

        /// <summary>
        /// Switches the connector to one bolted half and one welded half; the weld length then
        /// takes the place of the second plate half in CompleteLength.
        /// </summary>
        public void AssignWeldedInfo(SimpleFlangePlateWeldsDrawingInfo welds)
        {
            this.m_oneSideWelded = true;
            m_welds = welds;
        }

        /// <summary>
        /// Adds the inner plates to the lateral and front views and lengthens every bolt by their
        /// thickness.
        /// </summary>
        public void AssignInnerPlate(double thickness, double width, double gap)
        {
            this.m_includeInnerPlate = true;
            this.m_innerPlateThickness = thickness;
            this.m_innerPlateWidth = width;
            this.m_innerPlateGap = gap;
        }

        #region Eccentricities

        protected override void GetDxfEccentricityTopView(
            out double X, out double Y)
        {
            // Offsets are read straight from the shared view positions, so this connector lines up
            // with the rest of the drawing.
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityBottomView(
            out double X, out double Y)
        {
            // X comes from the front view and Y from the top view.
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityLateralView(
            out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        protected override void GetDxfEccentricityFrontView(
            out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityDetailingView(
            out double X, out double Y)
        {
            // Moved left by 35 inches, converted through the global unit system.
            X = m_viewPositions.DetailingTopViewX - 35.0 * GlobalUnitSystem.Length.In;
            Y = m_viewPositions.DetailingTopViewY;
        }

        #endregion

        #region Connector Titles

        protected override string GetTopConnectorTitle()
        {
            // The connector titles are empty strings, so no title text comes from this connector.
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }

        #endregion

        #region Top View

        void DrawBoltGroup()
        {
            // Moves to the first bolt row, LongitudinalLe in from the plate's left end at -Length,
            // and half the group transversal spacing off the centreline.
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(
                    -m_flangePlate.Length + m_flangePlate.LongitudinalLe,
                    m_flangePlate.GroupTransversalSpa / 2.0);
                TDxfBolted Bolted = new TDxfBolted(m_dxf);
                // Only ceil(BoltCols/2) columns are drawn here, because DrawTopViewBolts mirrors
                // this call across the centreline; 4 columns give 2 per side.
                Bolted.dxfCircularBolts((int)Math.Ceiling(m_flangePlate.BoltCols / 2.0),
                    m_flangePlate.BoltRows, m_flangePlate.TransversalSpa,
                    m_flangePlate.LongitudinalSpa, m_flangePlate.Diameter);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        void DrawTopViewBolts()
        {
            DrawBoltGroup();
            m_dxf.PushMatrix();
            try
            {
                // The vertical flip draws the second set of columns on the other side of the
                // centreline.
                m_dxf.FlipVertical();
                DrawBoltGroup();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawTopConnectorView()
        {
            m_dxf.PushMatrix();
            try
            {
                // Example: two bolted halves of Length 10 give CompleteLength 20 and an offset of
                // 0; a 4 long weld gives 14 and an offset of -3.
                m_dxf.Translate(CompleteLength() / 2.0 - m_flangePlate.Length, 0.0);
                m_dxf.cdxfGeneralPlate(CompleteLength(), m_flangePlate.Width);
            }
            finally
            {
                m_dxf.PopMatrix();
            }

            // The left half's bolts are always drawn; the right half gets a mirrored copy only
            // when both halves are bolted.
            DrawTopViewBolts();

            if (!m_oneSideWelded)
            {
                m_dxf.PushMatrix();
                try
                {
                    m_dxf.FlipHorizontal();
                    DrawTopViewBolts();
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }
        }

        protected override void DrawTopCustomView()
        {

        }

        protected override void DrawTopDimension()
        {
            // Twice the transversal edge distance is used as the offset of the dimension lines
            // from the part; the edge and spacing dimensions sit 1.5 times as far out, on opposite
            // sides.
            double dxf_cote_sep = 2.0 * m_flangePlate.TransversalLe;

            m_dxf.dxfConnectionDim(this.OnDxfVariable, GetCompleteCommandID(408),
                m_location, 506,
                new xyz(-m_flangePlate.Length, -m_flangePlate.Width / 2.0 + m_flangePlate.TransversalLe),
                new xyz(m_flangePlate.LongitudinalLe, 0.0), 1.5 * dxf_cote_sep);

            m_dxf.dxfConnectionDim(this.OnDxfVariable, GetCompleteCommandID(403),
                m_location,
                1,
                new xyz(-m_flangePlate.Length + m_flangePlate.LongitudinalLe, m_flangePlate.Width / 2.0 - m_flangePlate.TransversalLe),
                new xyz(m_flangePlate.LongitudinalSpa, 0.0), -1.5 * dxf_cote_sep);

            xyz TotalLength;
            // The group span is doubled when both halves are bolted, so the dimension runs across
            // both bolt groups.
            if (m_oneSideWelded)
                TotalLength = new xyz(m_flangePlate.GroupLongitudinalSpa, 0.0);
            else
                TotalLength = new xyz(2.0 * m_flangePlate.GroupLongitudinalSpa, 0.0);

            m_dxf.dxfConnectionDim(this.OnDxfVariable, GetCompleteCommandID(404),
                m_location,
                200,
                new xyz(-m_flangePlate.GroupLongitudinalSpa, -m_flangePlate.Width / 2.0 + m_flangePlate.TransversalLe),
                TotalLength, dxf_cote_sep);

            if (m_oneSideWelded)
            {
                // With a welded half, the weld length is dimensioned from the splice line at x =
                // 0, and a fillet weld leader is drawn from the middle of the weld.
                m_dxf.dxfConnectionDim(this.OnDxfVariable, GetCompleteCommandID(411),
                    m_location,
                    515,
                    new xyz(0.0, m_flangePlate.Width / 2.0 - m_flangePlate.TransversalLe),
                    new xyz(m_welds.Length, 0.0), -dxf_cote_sep);

                TDxfWelded Welded = new TDxfWelded(m_dxf, 4, this.OnDxfVariable);
                xyz[] Points = {
                    new xyz(m_welds.Length/2.0, -m_flangePlate.Width/2.0),
                    new xyz(m_welds.Length, -m_flangePlate.Width)
                };
                Welded.dxfWeldFilletWithLeader(Points, m_location, 514);
            }
        }

        #endregion

        #region Lateral View

        /// <summary>
        /// Draws one plate in side view along with its inner plate and bolts, and is called once
        /// for the top plate and once for the bottom plate.
        /// </summary>
        void DrawLateralSingleConnector(double connectedThickness)
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(CompleteLength() / 2.0 - m_flangePlate.Length, 0.0);
                m_dxf.cdxfGeneralPlate(CompleteLength(), m_flangePlate.Thickness);

                if (m_includeInnerPlate)
                {
                    // The inner plate sits past the far face of the connected part: half of each
                    // plate's thickness plus the connected thickness away from the plate's centre.
                    m_dxf.Translate(0, -m_flangePlate.Thickness / 2.0 - m_innerPlateThickness / 2.0 - connectedThickness);
                    m_dxf.cdxfGeneralPlate(CompleteLength(), m_innerPlateThickness);
                }
            }
            finally
            {
                m_dxf.PopMatrix();
            }

            m_dxf.PushMatrix();
            try
            {
                m_dxf.Rotate(90);
                // The shift is half of (Thickness - BoltLength); with plate 0.5 and bolt 1.25 it
                // is -0.375, and the first group starts at GroupLongitudinalSpa.
                m_dxf.Translate(
                    (-BoltLength(connectedThickness) + m_flangePlate.Thickness) / 2.0,
                    m_flangePlate.GroupLongitudinalSpa);
                TDxfBolted Bolted = new TDxfBolted(m_dxf);
                Bolted.dxfRectangularBolts(m_flangePlate.BoltRows,
                    m_flangePlate.LongitudinalSpa, m_flangePlate.Diameter,
                    BoltLength(connectedThickness));
            }
            finally
            {
                m_dxf.PopMatrix();
            }

            // The second bolt group on the left half is drawn only when that half is bolted; for
            // the welded case the first group alone is drawn.
            if (!m_oneSideWelded)
            {
                m_dxf.PushMatrix();
                try
                {
                    m_dxf.Rotate(90);
                    m_dxf.Translate(
                        (-BoltLength(connectedThickness) + m_flangePlate.Thickness) / 2.0,
                        -m_flangePlate.Length + m_flangePlate.LongitudinalLe);
                    TDxfBolted Bolted = new TDxfBolted(m_dxf);
                    Bolted.dxfRectangularBolts(m_flangePlate.BoltRows, m_flangePlate.LongitudinalSpa,
                        m_flangePlate.Diameter, BoltLength(connectedThickness));
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }
        }

        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();
            try
            {
                // Example: spacing 12 and thickness 0.5 put the top plate's centre at +6.25; the
                // following move of -12.5 takes the bottom plate's centre to -6.25.
                m_dxf.Translate(0.0, m_spacingBetweenConnectors / 2.0 + m_flangePlate.Thickness / 2.0);
                DrawLateralSingleConnector(m_topConnectedThickness);
                m_dxf.Translate(0.0, -m_spacingBetweenConnectors - m_flangePlate.Thickness);
                // Flipping both ways mirrors the bottom plate, so its connected part and bolts
                // face away from the top plate and its bolt groups swap ends.
                m_dxf.FlipVertical();
                m_dxf.FlipHorizontal();
                DrawLateralSingleConnector(m_botConnectedThickness);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawLateralDimension()
        {
            // The bolt note is anchored at the last bolt position, Length - LongitudinalLe, on the
            // lower inner face; the count it reports is TotalBolts, so it depends on whether one
            // half is welded.
            TDxfBoltedInfo BoltInfo = new TDxfBoltedInfo(m_dxf, m_location);
            BoltInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltBeamTop;
            BoltInfo.Draw(24, new xyz(m_flangePlate.Length - m_flangePlate.LongitudinalLe,
                -m_spacingBetweenConnectors / 2.0),
                m_flangePlate.LongitudinalSpa,
                -m_flangePlate.LongitudinalSpa, TotalBolts());

            string TitreLat;
            // The label describes the full plate, so a welded half adds the weld length to the
            // length shown.
            TitreLat = PlateTools.BuildPlateDescription(CompleteLength(), m_flangePlate.Width,
                m_flangePlate.Thickness);
            m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(412),
                new xyz(0.0, m_spacingBetweenConnectors / 2.0 + m_flangePlate.Thickness), m_flangePlate.LongitudinalSpa,
                m_flangePlate.LongitudinalSpa, this.OnDxfVariable, new int[1], new int[] { 54 }, TitreLat);
        }

        /// <summary>
        /// Callback for the bolt note. It pushes the bolt count and the localized hole and slot
        /// texts into the numbered drawing variables for this location.
        /// </summary>
        private void PonDxfVariablesForInfoBoltBeamTop(object Sender, int BoltsCount)
        {
            // Returns early when no handler is attached, so the note is left without variables.
            if (OnDxfVariable == null)
                return;

            OnDxfVariable(m_location, 6, BoltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_location, 511, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_location, 512, LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable(m_location, 7, LanguageDXF.BeamHoleType, string.Empty);
            OnDxfVariable(m_location, 8, LanguageDXF.DirectionSlot, string.Empty);
        }

        #endregion

        #region Front View

        void DrawFrontBoltGroup(double connectedThickness)
        {
            m_dxf.PushMatrix();
            try
            {
                // Starts from the top plate's centre and uses the same bolt shift as the lateral
                // view.
                m_dxf.Translate(0.0, m_spacingBetweenConnectors / 2.0 + m_flangePlate.Thickness / 2.0);
                m_dxf.Rotate(90);
                //Invertir transvesales y longitudinales:
                m_dxf.Translate(
                    (-BoltLength(connectedThickness) + m_flangePlate.Thickness) / 2.0,
                    m_flangePlate.GroupTransversalSpa / 2.0);
                TDxfBolted Bolted = new TDxfBolted(m_dxf);
                // As in the top view, half of the columns are drawn per call at TransversalSpa;
                // the caller flips horizontally to add the other half.
                Bolted.dxfRectangularBolts((int)Math.Ceiling(m_flangePlate.BoltCols / 2.0),
                    m_flangePlate.TransversalSpa, m_flangePlate.Diameter, BoltLength(connectedThickness));
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the two inner plates under one flange plate, with mirrored choosing the bottom
        /// plate.
        /// </summary>
        void DrawInnerPlatePair(bool mirrored, double connectedThickness)
        {
            m_dxf.PushMatrix();
            try
            {
                if (mirrored)
                    m_dxf.FlipVertical();

                // Puts the inner plate just below the connected part that hangs from the plate's
                // inner face at spacing/2.
                m_dxf.Translate(0, m_spacingBetweenConnectors / 2.0 - connectedThickness- m_innerPlateThickness / 2.0);                
                // Example: width 4 and gap 1 put the plates' centres at -2.5 and +2.5, so their
                // inner edges are 1 apart.
                m_dxf.Translate((-m_innerPlateWidth - m_innerPlateGap) / 2.0, 0);
                m_dxf.cdxfGeneralPlate(m_innerPlateWidth, m_innerPlateThickness);
                m_dxf.Translate(m_innerPlateWidth+ m_innerPlateGap, 0);
                m_dxf.cdxfGeneralPlate(m_innerPlateWidth, m_innerPlateThickness);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawFrontConnectorView()
        {
            m_dxf.PushMatrix();
            try
            {
                // The plates are centred at plus and minus (Thickness + spacing)/2, which leaves
                // exactly m_spacingBetweenConnectors between their inner faces.
                m_dxf.Translate(0.0, (m_flangePlate.Thickness + m_spacingBetweenConnectors) / 2.0);
                m_dxf.cdxfGeneralPlate(m_flangePlate.Width, m_flangePlate.Thickness);
                m_dxf.Translate(0.0, -m_flangePlate.Thickness - m_spacingBetweenConnectors);
                m_dxf.cdxfGeneralPlate(m_flangePlate.Width, m_flangePlate.Thickness);
            }
            finally
            {
                m_dxf.PopMatrix();
            }


            if (m_includeInnerPlate)
            {
                DrawInnerPlatePair(false, m_topConnectedThickness);
                DrawInnerPlatePair(true, m_botConnectedThickness);
            }    

            // In the end view each plate shows its bolted half's groups, whether or not the other
            // side is welded.
            m_dxf.PushMatrix();
            try
            {
                DrawFrontBoltGroup(m_topConnectedThickness);
                m_dxf.FlipHorizontal();
                DrawFrontBoltGroup(m_topConnectedThickness);
            }
            finally
            {
                m_dxf.PopMatrix();
            }

            m_dxf.PushMatrix();
            try
            {
                // The vertical flip draws the bottom plate's bolts, which take their length from
                // the bottom connected thickness.
                m_dxf.FlipVertical();
                DrawFrontBoltGroup(m_botConnectedThickness);
                m_dxf.FlipHorizontal();
                DrawFrontBoltGroup(m_botConnectedThickness);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawFrontCustomView()
        {
        }

        protected override void DrawFrontDimension()
        {
            double tk;
            // Dimension lines are placed five plate thicknesses away from the bottom plate.
            tk = 5.0 * m_flangePlate.Thickness;

            int pos;
            // Example: 4 columns use position 201 and add the single spacing dimension below; 2
            // columns use position 2 and draw only the group span.
            if (m_flangePlate.BoltCols > 2)
                pos = 201;
            else
                pos = 2;
            m_dxf.dxfConnectionDim(this.OnDxfVariable,
                GetCompleteCommandID(406),
                m_location, pos,
                new xyz(-m_flangePlate.GroupTransversalSpa / 2.0,
                    -m_spacingBetweenConnectors/2.0- m_flangePlate.Thickness),
                new xyz(m_flangePlate.GroupTransversalSpa, 0.0), tk);

            if (m_flangePlate.BoltCols > 2)
                m_dxf.dxfConnectionDim(this.OnDxfVariable, GetCompleteCommandID(405),
                   m_location, 2,
                   new xyz(-m_flangePlate.GroupTransversalSpa / 2.0,
                       -m_spacingBetweenConnectors / 2.0 - m_flangePlate.Thickness),
                   new xyz(-m_flangePlate.TransversalSpa, 0.0), -tk);

            // Dimensions the transversal edge distance from the first bolt line out to the plate
            // edge.
            m_dxf.dxfConnectionDim(this.OnDxfVariable, GetCompleteCommandID(407),
                m_location, 507,
                new xyz(-m_flangePlate.Width / 2.0 + m_flangePlate.TransversalLe,
                    -m_spacingBetweenConnectors / 2.0 + m_flangePlate.Thickness),
                new xyz(-m_flangePlate.TransversalLe, 0.0), tk);
        }

        #endregion Front View

        #region Detailing View

        /// <summary>
        /// The detailing view draws nothing for this connector, although its eccentricity is still
        /// supplied.
        /// </summary>
        protected override void DrawDetailingConnectorView()
        {

        }

        protected override void DrawDetailingCustomView()
        {

        }

        protected override void DrawDetailingDimension()
        {

        }

        #endregion

    }
}
