/*
 * Draws a bolted flange-plate splice connector into a DXF drawing as top, lateral and front views,
 * with dimensions, a bolt note and a plate note; the base template calls the protected overrides,
 * and the eccentricity getters place each view. Each drawing step wraps its transforms in
 * PushMatrix/PopMatrix inside try/finally, so the transform stack shared on m_dxf returns to its
 * earlier state even if a draw call throws. The constructor stores plate geometry, connected
 * thicknesses and column depths. AssignWeldedInfo and AssignInnerPlate are optional and take
 * effect only if called before drawing: the first switches to a layout with bolts on one side and
 * welds on the other, and the second adds inner plates. Small private helpers derive plate length,
 * bolt grip and bolt count from these fields.
 */
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Flange-plate connector drawer whose views are laid out around the column centreline, with
    /// the plates sitting on both faces at plus and minus half the bottom column depth.
    /// </summary>
    internal class FlangePlateCSSimpleDXF : TConnectorTemplateDXF
    {
        #region private readonly members
        /// <summary>
        /// Drawing target whose transform stack every method here pushes, changes and pops, so
        /// drawing calls must stay balanced.
        /// </summary>
        private readonly IDxf m_dxf;

        /// <summary>
        /// Tools used to position the DXF views.
        /// </summary>
        private readonly RViewPositionsDXF m_viewPositions;

        /// <summary>
        /// Indicates the location of the connector: forward or rear
        /// This information is used to create the proper commands for DXF
        /// </summary>
        private readonly int m_location;

        /// <summary>
        /// Set only by AssignWeldedInfo, which assigns m_welds at the same time; while true, the
        /// code reads m_welds.Length in place of a second bolted half.
        /// </summary>
        private bool m_oneSideWelded;

        /// <summary>
        /// Detailed flange plate information
        /// </summary>
        private readonly SimpleFlangePlateBoltedDrawingInfo m_flangePlate;

        /// <summary>
        /// Welding information
        /// Not always initialized
        /// </summary>
        private SimpleFlangePlateWeldsDrawingInfo m_welds;

        /// <summary>
        /// Left bottom connected thickness
        /// </summary>
        private double m_leftBottomConnectedThickness;
        /// <summary>
        /// Right bottom connected thickness
        /// </summary>
        private double m_rightBottomConnectedThickness;
        /// <summary>
        /// Left top connected thickness
        /// </summary>
        private double m_leftTopConnectedThickness;
        /// <summary>
        /// Right top connected thickness
        /// </summary>
        private double m_rightTopConnectedThickness;
        /// <summary>
        /// Top column depth
        /// </summary>
        private double m_topColumnDepth;
        /// <summary>
        /// Bottom column depth
        /// </summary>
        private double m_bottomColumnDepth;
        /// <summary>
        /// If true, the connector is considering an inner plate
        /// </summary>
        private bool m_includeInnerPlate;
        /// <summary>
        /// Thickness of the inner plate
        /// </summary>
        private double m_innerPlateThickness;
        /// <summary>
        /// Width of the inner plate
        /// </summary>
        private double m_innerPlateWidth;
        /// <summary>
        /// Gap between inner plates
        /// </summary>
        private double m_innerPlateGap;
        #endregion

        #region Private methods
        /// <summary>
        /// Total plate length along the member: two bolted halves, or one bolted half plus the weld
        /// length. For example, Length 10 gives 20 when bolted, and with a weld length of 4 it
        /// gives 14.
        /// </summary>
        private double CompleteLength()
        {
            if (m_oneSideWelded)
            {
                return m_flangePlate.Length + m_welds.Length;
            }
            return 2.0 * m_flangePlate.Length;
        }

        /// <summary>
        /// Bolt grip is the plate thickness plus the connected thickness, plus the inner plate
        /// thickness when one is assigned; for example 0.75 + 0.5 + 0.5 = 1.75.
        /// </summary>
        private double BoltLength(double connectedThickness)
        {
            double length = m_flangePlate.Thickness + connectedThickness;
            if (m_includeInnerPlate)
            {
                return length + m_innerPlateThickness;
            }
            return length;
        }

        /// <summary>
        /// Half the depth difference, because both columns are centred on the same axis and each
        /// face moves by half; for example bottom 14 and top 12 give 1, and this value is added to
        /// the top-side connected thicknesses.
        /// </summary>
        private double DifferenceBetweenTopAndBottomDepths()
        {
            return (m_bottomColumnDepth - m_topColumnDepth) / 2.0;
        }

        /// <summary>
        /// With more than two bolt columns the halves are separate groups, so the group spacing is
        /// used; otherwise the plain transversal spacing is used, and callers halve it to offset
        /// one side from the centre.
        /// </summary>
        private double BoltGroupTransversalSpacing()
        {
            if (m_flangePlate.BoltCols > 2)
            {
                return m_flangePlate.GroupTransversalSpa;
            }
            return m_flangePlate.TransversalSpa; // only one group is available
        }

        /// <summary>
        /// Offsets a base command id by the connector location so forward and rear connectors get
        /// distinct ids; for example 406 with location 1 gives 407.
        /// </summary>
        private int GetCompleteCommandID(int id)
        {
            return id + m_location;
        }

        /// <summary>
        /// Only one half is bolted when welded; for example 4 columns by 3 rows gives 12 bolts
        /// welded and 24 bolted.
        /// </summary>
        private int TotalBolts()
        {
            if(m_oneSideWelded)
            {
                return m_flangePlate.BoltCols * m_flangePlate.BoltRows;
            }
            return 2 * m_flangePlate.BoltCols * m_flangePlate.BoltRows;
        }
        #endregion

        #region Drawing handling events
        protected override void GetDxfEccentricityTopView( out double X, out double Y )
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        /// <summary>
        /// The bottom view reuses the front view X with the top view Y.
        /// </summary>
        protected override void GetDxfEccentricityBottomView( out double X, out double Y )
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityLateralView( out double X, out double Y )
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        protected override void GetDxfEccentricityFrontView( out double X, out double Y )
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityDetailingView( out double X, out double Y )
        {
            // Shifts the detailing view left by 35 inches, converted to the current length unit
            // through GlobalUnitSystem.
            X = m_viewPositions.DetailingTopViewX - GlobalUnitSystem.Length.In * 35.0;
            Y = m_viewPositions.DetailingTopViewY;
        }

        /// <summary>
        /// None of the four views gets a title; an empty string is returned for each.
        /// </summary>
        protected override string GetTopConnectorTitle()
        {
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

        /// <summary>
        /// The connector adds no vertical offset to its views.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }

        /// <summary>
        /// Draws the two flange plates, one on each face of the bottom column depth, and then the
        /// inner plates in the unshifted frame after the pop.
        /// </summary>
        private void DrawTopViewPlates(double leftTopConnectedThickness, double rightTopConnectedThickess)
        {
            // Plates
            m_dxf.PushMatrix();
            try
            {
                // Top
                m_dxf.Translate(0.0, (m_flangePlate.Thickness + m_bottomColumnDepth) / 2.0);
                m_dxf.cdxfGeneralPlate(m_flangePlate.Width, m_flangePlate.Thickness);
                // Bot
                m_dxf.Translate(0.0, -m_flangePlate.Thickness - m_bottomColumnDepth);
                m_dxf.cdxfGeneralPlate(m_flangePlate.Width, m_flangePlate.Thickness);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
            // Inner
            if(m_includeInnerPlate)
            {
                // The unmirrored pair uses the left thickness and the vertically flipped pair uses
                // the right thickness.
                DrawTopViewInnerPlatePair(false, leftTopConnectedThickness);
                DrawTopViewInnerPlatePair(true, rightTopConnectedThickess);
            }
        }

        private void DrawTopViewBolts(double leftTopConnectedThickness, double rightTopConnectedThickess)
        {
            // With an inner plate, one bolt must pass through both the top-side and bottom-side
            // packs, so each side uses the larger of the two thicknesses.
            if (m_includeInnerPlate)
            {
                leftTopConnectedThickness = System.Math.Max(leftTopConnectedThickness, m_leftBottomConnectedThickness);
                rightTopConnectedThickess = System.Math.Max(rightTopConnectedThickess, m_rightBottomConnectedThickness);
            }
            // Bolts
            if (!m_oneSideWelded)
            {
                // The left pair of groups is drawn only when both halves are bolted; the right
                // pair further down is always drawn.
                m_dxf.PushMatrix();
                try
                {
                    // Left
                    DrawTopBoltGroup(leftTopConnectedThickness);
                    m_dxf.FlipHorizontal(); // must be relative to center to maintain symmetry between left and right
                    DrawTopBoltGroup(leftTopConnectedThickness);
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }
            m_dxf.PushMatrix();
            try
            {
                // Right
                m_dxf.FlipVertical();
                DrawTopBoltGroup(rightTopConnectedThickess);
                m_dxf.FlipHorizontal();
                DrawTopBoltGroup(rightTopConnectedThickess);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawTopConnectorView()
        {
            // Group
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Rotate(90.0);
                // The top view uses top-side thicknesses, which already include the half depth
                // difference between columns.
                DrawTopViewPlates(LeftTopConnectedThickness(), RightTopConnectedThickness());
                DrawTopViewBolts(LeftTopConnectedThickness(), RightTopConnectedThickness());
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <remarks>This gets called on drawing of the connector</remarks>
        protected override void DrawTopCustomView()
        {
        }

        protected override void DrawTopDimension()
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Rotate(90.0);
                // The dimension offset scales with plate thickness; for example thickness 0.5
                // places dimensions 2.5 away from their base line.
                double dist = 5.0 * m_flangePlate.Thickness;
                // The dimension option follows the same column-count split as
                // BoltGroupTransversalSpacing: more than two columns means separate groups.
                int dimOption = m_flangePlate.BoltCols > 2 ? 201 : 2;
                // Distances
                m_dxf.dxfConnectionDim
                (
                    OnDxfVariable,
                    GetCompleteCommandID( 406 ),
                    m_location,
                    dimOption,
                    new xyz( -m_flangePlate.GroupTransversalSpa / 2.0,
                    -m_bottomColumnDepth / 2.0 - m_flangePlate.Thickness ),
                    new xyz( m_flangePlate.GroupTransversalSpa, 0.0 ),
                    dist
                );
                // Bolt spacing
                if (m_flangePlate.BoltCols > 2)
                {
                    // The spacing inside a group exists only when there are more than two columns,
                    // and it is drawn on the opposite side (-dist) so it does not overlap the
                    // group distance.
                    m_dxf.dxfConnectionDim
                    (
                        OnDxfVariable,
                        GetCompleteCommandID( 405 ),
                        m_location,
                        2,
                        new xyz( -m_flangePlate.GroupTransversalSpa / 2.0,
                        -m_bottomColumnDepth / 2.0 - m_flangePlate.Thickness ),
                        new xyz(-m_flangePlate.TransversalSpa, 0.0),
                        -dist
                    );
                }
                // Bolt end distance
                m_dxf.dxfConnectionDim
                (
                    OnDxfVariable,
                    GetCompleteCommandID( 407 ),
                    m_location,
                    507,
                    new xyz(-m_flangePlate.Width/2.0 + m_flangePlate.TransversalLe,
                    -m_bottomColumnDepth / 2.0 + m_flangePlate.Thickness),
                    new xyz( -m_flangePlate.TransversalLe, 0.0),
                    dist
                );
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Moves to the plate centreline on the positive face, turns the bolts perpendicular to the
        /// plate, and then slides the bolts so their shank starts on the outer plate face and runs
        /// through the grip.
        /// </summary>
        private void DrawTopBoltGroup(double connectedThickness)
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate( 0.0, m_bottomColumnDepth / 2.0 + m_flangePlate.Thickness / 2.0 );
                m_dxf.Rotate(90.0);
                // Shifting by (plate thickness - grip)/2 aligns the bolt with the plate; for
                // example thickness 1 and grip 2.5 give -0.75, while half the transversal spacing
                // offsets the group from the centre.
                m_dxf.Translate((-BoltLength(connectedThickness) + m_flangePlate.Thickness)/ 2.0,
                    BoltGroupTransversalSpacing() / 2.0);
                TDxfBolted dxfBolt = new TDxfBolted(m_dxf);
                // Each side holds half the columns, rounded up; for example 3 or 4 columns both
                // give 2 per group.
                dxfBolt.dxfRectangularBolts((int)System.Math.Ceiling(m_flangePlate.BoltCols / 2.0), m_flangePlate.TransversalSpa,
                    m_flangePlate.Diameter, BoltLength(connectedThickness));
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws two inner plates of equal width, separated by the gap and centred on the axis,
        /// inside the connected thickness measured from the flange plate.
        /// </summary>
        private void DrawTopViewInnerPlatePair(bool mirrored, double connectedThickness)
        {
            m_dxf.PushMatrix();
            try
            {
                if(mirrored)
                {
                    m_dxf.FlipVertical();
                }
                // Places the inner plate's centre past the connected material, measured inward
                // from the face at half the column depth.
                m_dxf.Translate(0.0, m_bottomColumnDepth / 2.0 - connectedThickness - m_innerPlateThickness / 2.0);
                // The plates are drawn at -(w + g)/2 and then +(w + g)/2; for example width 4 and
                // gap 1 give -2.5 and +2.5.
                m_dxf.Translate( -( m_innerPlateWidth + m_innerPlateGap ) / 2.0, 0.0 );
                m_dxf.cdxfGeneralPlate(m_innerPlateWidth, m_innerPlateThickness);
                m_dxf.Translate(m_innerPlateWidth + m_innerPlateGap, 0.0);
                m_dxf.cdxfGeneralPlate(m_innerPlateWidth, m_innerPlateThickness);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        private void DrawLateralSingleConnector(double topConnectedThickness, double botConnectedThickness, bool inverted)
        {
            m_dxf.PushMatrix();
            try
            {
                // Flipping both axes draws the same plate and bolt layout on the opposite face,
                // turned end for end.
                if (inverted)
                {
                    m_dxf.FlipVertical();
                    m_dxf.FlipHorizontal();
                }
                DrawLateralPlates(topConnectedThickness, botConnectedThickness, inverted);
                DrawLateralBolts(topConnectedThickness, botConnectedThickness);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// The plate always starts at -Length in local X; the shift is CompleteLength/2 - Length,
        /// which is 0 when bolted and -3 for a 10 + 4 welded plate spanning -10 to 4.
        /// </summary>
        private void DrawLateralPlates(double topConnectedThickness, double botConnectedThickness, bool inverted)
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(CompleteLength() / 2.0 - m_flangePlate.Length, 0.0);
                m_dxf.cdxfGeneralPlate(CompleteLength(),
                    m_flangePlate.Thickness);
                if(m_includeInnerPlate)
                {
                    // The inner plate uses the top thickness for the inverted (right) side and the
                    // bottom thickness otherwise.
                    double connectedThickness = topConnectedThickness;
                    if (!inverted)
                    {
                        connectedThickness = botConnectedThickness;
                    }
                    // Moves from the flange plate centre past the plate half, the connected
                    // material and half the inner plate.
                    m_dxf.Translate(0.0, -m_flangePlate.Thickness/ 2.0 - m_innerPlateThickness/2.0 - connectedThickness);
                    m_dxf.cdxfGeneralPlate(CompleteLength(), m_innerPlateThickness);
                }
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// The top thickness is increased by half the depth difference because the top column face
        /// sits that much further from the plate.
        /// </summary>
        private double LeftTopConnectedThickness()
        {
            return m_leftTopConnectedThickness + DifferenceBetweenTopAndBottomDepths();
        }

        private double RightTopConnectedThickness()
        {
            return m_rightTopConnectedThickness + DifferenceBetweenTopAndBottomDepths();
        }

        private void DrawLateralBolts(double topConnectedThickness, double botConnectedThickness)
        {
            // With an inner plate, both bolt groups use one common grip, taken as the larger
            // thickness.
            if (m_includeInnerPlate)
            {
                topConnectedThickness = System.Math.Max(topConnectedThickness, botConnectedThickness);
                botConnectedThickness = topConnectedThickness;
            }
            // Top Bolts
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Rotate(90.0);
                // The first bolt row sits at the group longitudinal spacing from the centre, on
                // the side that is always bolted.
                m_dxf.Translate( (-BoltLength(topConnectedThickness) + m_flangePlate.Thickness ) / 2.0, m_flangePlate.GroupLongitudinalSpa);
                TDxfBolted dxfBolt = new TDxfBolted(m_dxf);
                dxfBolt.dxfRectangularBolts(m_flangePlate.BoltRows, m_flangePlate.LongitudinalSpa,
                    m_flangePlate.Diameter, BoltLength(topConnectedThickness));
            }
            finally
            {
                m_dxf.PopMatrix();
            }
            // Right bolt plate
            if (!m_oneSideWelded)
            {
                m_dxf.PushMatrix();
                try
                {
                    m_dxf.Rotate(90.0);
                    m_dxf.Translate((-BoltLength(botConnectedThickness) + m_flangePlate.Thickness) / 2.0,
                        -m_flangePlate.Length + m_flangePlate.LongitudinalLe);
                    TDxfBolted dxfBolt = new TDxfBolted(m_dxf);
                    dxfBolt.dxfRectangularBolts(m_flangePlate.BoltRows, m_flangePlate.LongitudinalSpa,
                        m_flangePlate.Diameter, BoltLength(botConnectedThickness));
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }
        }

        /// <summary>
        /// Callback for the bolt note: it sends the bolt count and the hole type and slot direction
        /// texts for this location, and does nothing when no handler is attached.
        /// </summary>
        private void PonDxfVariablesForInfoBoltBeamTop( object Sender, int BoltsCount )
        {
            if (OnDxfVariable == null) return;
            OnDxfVariable( m_location, 6, BoltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable( m_location, 511, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable( m_location, 512, LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable( m_location, 7, LanguageDXF.SupportHoleType, string.Empty );
            OnDxfVariable( m_location, 8, LanguageDXF.DirectionSlot, string.Empty );
        }

        /// <remarks>This gets called on drawing of the connector</remarks>
        protected override void DrawLateralCustomView()
        {
        }

        /// <summary>
        /// Draws the left face connector normally and the right face connector inverted, with the
        /// flange plate centres at +(depth + thickness)/2 and -(depth + thickness)/2.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Rotate(90.0);
                m_dxf.Translate(0.0, m_bottomColumnDepth / 2.0 + m_flangePlate.Thickness / 2.0);
                // Left
                DrawLateralSingleConnector(m_leftBottomConnectedThickness, LeftTopConnectedThickness(), false);
                m_dxf.Translate( 0.0, -m_bottomColumnDepth - m_flangePlate.Thickness);
                // Right
                DrawLateralSingleConnector(RightTopConnectedThickness(), m_rightBottomConnectedThickness, true);
            }
            finally
            {
               m_dxf.PopMatrix();
            }
        }

        protected override void DrawLateralDimension()
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Rotate(90.0);
                // The note takes its text from PonDxfVariablesForInfoBoltBeamTop, and its count
                // from TotalBolts, so welded connectors report one half only.
                TDxfBoltedInfo dxfInfo = new TDxfBoltedInfo(m_dxf, m_location);
                dxfInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltBeamTop;
                // When a transversal end distance exists, the note anchors on the outer bolt row
                // and steps inward. Otherwise it anchors one spacing further in.
                if (m_flangePlate.TransversalLe > 0.0001)
                {
                    // Values at or below 0.0001 count as no transversal end distance.
                    dxfInfo.Draw(
                        24,
                        new xyz( m_flangePlate.Length - m_flangePlate.LongitudinalLe, -m_bottomColumnDepth / 2.0),
                        m_flangePlate.LongitudinalSpa, 
                        -m_flangePlate.LongitudinalSpa,
                        TotalBolts()
                        );
                }
                else
                {
                    dxfInfo.Draw(
                        24,
                        new xyz( m_flangePlate.Length - m_flangePlate.LongitudinalLe - m_flangePlate.LongitudinalSpa, -m_bottomColumnDepth / 2.0),
                        m_flangePlate.LongitudinalSpa,
                        m_flangePlate.LongitudinalSpa,
                        TotalBolts()
                        );
                }
                // Plate description
                string plateDescription = PlateTools.BuildPlateDescription(CompleteLength(), m_flangePlate.Width, m_flangePlate.Thickness);
                // The leader labels the plate with its full length (including the welded part),
                // width and thickness.
                m_dxf.cdxfLeaderHyphen(
                    GetCompleteCommandID(412),
                    new xyz(0.0, m_bottomColumnDepth / 2.0 + m_flangePlate.Thickness),
                    m_flangePlate.LongitudinalSpa,
                    m_flangePlate.LongitudinalSpa,
                    OnDxfVariable,
                    new int[1],
                    new int[] { 54 },
                    plateDescription
                    );
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Places the first bolt at LongitudinalLe in from the plate end at -Length, offset
        /// sideways by half the group spacing, with half the columns rounded up.
        /// </summary>
        private void DrawFrontBoltGroup()
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(-m_flangePlate.Length + m_flangePlate.LongitudinalLe, BoltGroupTransversalSpacing()/2.0);
                TDxfBolted dxfBolt = new TDxfBolted(m_dxf);
                dxfBolt.dxfCircularBolts((int)System.Math.Ceiling(m_flangePlate.BoltCols/2.0), m_flangePlate.BoltRows,
                    m_flangePlate.TransversalSpa, m_flangePlate.LongitudinalSpa, m_flangePlate.Diameter);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws a group and its mirror across the plate axis, giving both transversal groups of
        /// one half.
        /// </summary>
        private void DrawFrontViewBolts()
        {
            DrawFrontBoltGroup();
            m_dxf.PushMatrix();
            try
            {
                m_dxf.FlipVertical();
                DrawFrontBoltGroup();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <remarks>This gets called on drawing of the connector</remarks>
        protected override void DrawFrontCustomView()
        {
        }

        protected override void DrawFrontConnectorView()
        {
            m_dxf.PushMatrix();
            try
            {
                // The front view is rotated opposite to the top and lateral views.
                m_dxf.Rotate(-90.0);
                DrawFrontPlates();
                DrawFrontBolts();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        private void DrawFrontBolts()
        {
            DrawFrontViewBolts();
            // The second half is mirrored horizontally only when both halves are bolted.
            if (!m_oneSideWelded)
            {
                // Flipping must be done on the global coordinate system
                // to maintain symetry between left and right.
                m_dxf.PushMatrix();
                try
                {
                    m_dxf.FlipHorizontal();
                    DrawFrontViewBolts();
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }
        }

        /// <summary>
        /// Uses the same start-at--Length shift as the lateral plate, but draws the width instead
        /// of the thickness.
        /// </summary>
        private void DrawFrontPlates()
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(CompleteLength() / 2.0 - m_flangePlate.Length, 0.0);
                m_dxf.cdxfGeneralPlate(CompleteLength(),
                    m_flangePlate.Width);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawFrontDimension()
        {
            // START DIMENSION
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Rotate( -90.0 );

                // Dimension offsets derive from the transversal end distance; for example an end
                // distance of 1.5 gives dim 3 and offsets of ±4.5 for the first two dimensions.
                double dim = 2.0 * m_flangePlate.TransversalLe;

                // Main dist
                m_dxf.dxfConnectionDim
                (
                    OnDxfVariable,
                    GetCompleteCommandID(408),
                    m_location,
                    506,
                    new xyz(
                        -m_flangePlate.Length,
                        -m_flangePlate.Width / 2.0 + m_flangePlate.TransversalLe
                    ),
                    new xyz(
                        m_flangePlate.LongitudinalLe,
                        0.0
                        ),
                    1.5 * dim
                );

                // Spacing
                m_dxf.dxfConnectionDim
                (
                    OnDxfVariable,
                    GetCompleteCommandID(403),
                    m_location,
                    1,
                    new xyz(
                        -m_flangePlate.Length + m_flangePlate.LongitudinalLe,
                        m_flangePlate.Width / 2.0 - m_flangePlate.TransversalLe
                    ),
                    new xyz(
                        m_flangePlate.LongitudinalSpa,
                        0.0
                        ),
                    -1.5 * dim
                );

                // Bolt Group
                xyz groupSpacingVector;
                // The group dimension starts at -GroupLongitudinalSpa; it ends at 0 when welded
                // and at +GroupLongitudinalSpa when both halves are bolted.
                if (m_oneSideWelded)
                {
                    groupSpacingVector = new xyz( m_flangePlate.GroupLongitudinalSpa, 0.0 );
                }
                else
                {
                    groupSpacingVector = new xyz(2.0 * m_flangePlate.GroupLongitudinalSpa, 
                        0.0);
                }
                m_dxf.dxfConnectionDim
                (
                    OnDxfVariable,
                    GetCompleteCommandID(404),
                    m_location,
                    200,
                    new xyz(
                        -m_flangePlate.GroupLongitudinalSpa,
                        -m_flangePlate.Width / 2.0 + m_flangePlate.TransversalLe
                    ),
                    groupSpacingVector,
                    dim
                );

                // Welded group spacing
                if (m_oneSideWelded)
                {
                    // The weld length is measured from the plate centre to the weld end, and a
                    // fillet weld leader is then placed at mid-length on the plate edge.
                    m_dxf.dxfConnectionDim
                    (
                        OnDxfVariable,
                        GetCompleteCommandID(411),
                        m_location,
                        515,
                        new xyz(
                            0.0,
                            m_flangePlate.Width / 2.0 - m_flangePlate.TransversalLe
                        ),
                        new xyz(
                            m_welds.Length,
                            0.0
                            ),
                        -dim
                    );
                    TDxfWelded dxfWelded = new TDxfWelded(m_dxf, 4, OnDxfVariable);
                    xyz[] pos = {
                                    new xyz( m_welds.Length / 2.0,
                                    -m_flangePlate.Width / 2.0 ),
                                    new xyz( m_welds.Length,
                                    -m_flangePlate.Width )
                                };
                    dxfWelded.dxfWeldFilletWithLeader( pos, m_location, 514 );
                }
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }
        #endregion

        #region ConnectorTemplateDXF Members
        /// <summary>
        /// The detailing view, its custom view and its dimensions draw nothing for this connector.
        /// </summary>
        protected override void DrawDetailingConnectorView()
        {
        }

        /// <remarks>This gets called on drawing of the connector</remarks>
        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingDimension()
        {
        }
        #endregion

        /// <summary>
        /// Constructor from definition
        /// </summary>
        public FlangePlateCSSimpleDXF(IDxf dxf,
            RViewPositionsDXF viewPosition,
            int location, 
            SimpleFlangePlateBoltedDrawingInfo flangePlate,
            double leftTopConnectedThickness, double rightTopConnectedThickness,
            double leftBottomConnectedThickness, double rightBottomConnectedThickness,
            double bottomColumnDepth, double topColumnDepth) : base(dxf)
        {
            // Welded mode and inner plates start off and are switched on only by the Assign
            // methods.
            m_dxf = dxf;
            m_viewPositions = viewPosition;
            m_location = location;
            m_flangePlate = flangePlate;
            m_leftBottomConnectedThickness = leftTopConnectedThickness;
            m_rightBottomConnectedThickness = rightTopConnectedThickness;
            m_leftTopConnectedThickness = leftBottomConnectedThickness;
            m_rightTopConnectedThickness = rightBottomConnectedThickness;
            m_bottomColumnDepth = bottomColumnDepth;
            m_topColumnDepth = topColumnDepth;
        }

        /// <summary>
        /// Switches the connector to the one-side-welded layout; this cannot be undone, and m_welds
        /// must be usable because CompleteLength and the front dimensions read its length.
        /// </summary>
        public void AssignWeldedInfo( Drawing.Geometry.SimpleFlangePlateWeldsDrawingInfo welds )
        {
            m_oneSideWelded = true;
            m_welds = welds;
        }

        /// <summary>
        /// Adds inner plates to the top view, the lateral view and the bolt grip; the thickness
        /// also becomes part of BoltLength.
        /// </summary>
        public void AssignInnerPlate( double thickness, double width, double gap)
        {
            m_includeInnerPlate = true;
            m_innerPlateThickness = thickness;
            m_innerPlateWidth = width;
            m_innerPlateGap = gap;
        }
    }
}
