/*
 * Draws a prismatic beam and its support in top, bottom, lateral and front views, with their
 * titles and a setback dimension. The beam and support drawing helpers, plus an optional haunch
 * helper, are built once in the constructor from TSupportBeamMembersDataToDraw and reused by every
 * view method. The view extents come from the section sizes, lengths and eccentricities, switched
 * on JointType. Each extent is padded by half a view gap, and the title offset and detailing
 * position are derived from those extents. ViewPositionsDXF bundles the four extents, and titles
 * are placed with their own offsets from the same member data.
 */
using System;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The CAD views of a prismatic beam framing into a column flange, a column web or a girder,
    /// from prepared member data: the beam (with its cope, dog bone, taper or haunch) and the
    /// support, the views laid out round the support as the joints' connectors expect
    /// (ViewPositionsDXF). The front view is left out for a sloped or skewed beam.
    /// </summary>
    public class PrismaticSupportBeamJointDXF : JointTemplateDxf
    {
        /// <summary>
        /// All drawing helpers share this IDxf, so matrix pushes and translations made here affect
        /// what they draw until popped.
        /// </summary>
        private readonly IDxf m_dxf;
        private readonly TSupportBeamMembersDataToDraw m_data;
        private readonly TBeamDxfDrawing m_beamDrawing;
        private readonly TSupportDxfDrawing m_supportDrawing;
        /// <summary>
        /// Null when the joint data has no haunch; the lateral and front views check for this
        /// before drawing it.
        /// </summary>
        private readonly THaunchDXF m_haunchDrawing;

        private double GetOffsetDistanceTitle()
        {
            // Titles sit a fixed five inches, in the global unit system, above the y passed to
            // DrawTitle; the bottom extent also reserves this space.
            return 5.0 * GlobalUnitSystem.Length.In;
        }

        private bool ExistsSlantedBeam()
        {
            // Absolute values make a negative slope or skew count too, and anything within the
            // MathEx.ZERO tolerance is treated as level and square.
            return Math.Abs(m_data.Beam.SlopeAngle) > MathEx.ZERO || Math.Abs(m_data.Beam.SkewAngle) > MathEx.ZERO;
        }

        /// <summary>
        /// For a wide flange the web is at mid-width; other shapes take the full width.
        /// </summary>
        private double GetDistanceStartSupportToWebSupport()
        {
            if (m_data.Support.Section.Shape != ConnectionDesignFramework.Database.SectionShapes.I)
                return m_data.Support.SectionWidth;
            return m_data.Support.SectionWidth / 2;
        }

        private double GetDistanceInitialPointXToStartSupport()
        {
            // Horizontal distance used, negated, as the x of the top and lateral titles. For a
            // beam to column web on an I-shape 12 wide, it gives 6, so the title starts at x = -6.
            switch (m_data.JointType)
            {
                case JointType.BeamToColumnFlange:
                    return m_data.Support.SectionDepth;
                case JointType.BeamToColumnWeb:
                case JointType.BeamToGirder:
                    return GetDistanceStartSupportToWebSupport();
                default:
                    return 0;
            }
        }

        private double GetOffsetDistanceHorizontalView()
        {
            // A girder joint packs views closer, with a 10 in gap horizontally against 20 in for
            // columns; only half of it is added to each extent.
            return (m_data.JointType == JointType.BeamToGirder ? 10.0 : 20.0) * GlobalUnitSystem.Length.In;
        }

        private double GetOffsetDistanceVerticalView()
        {
            // The vertical gap is 8 in for a girder and 10 in otherwise.
            return (m_data.JointType == JointType.BeamToGirder ? 8.0 : 10.0) * GlobalUnitSystem.Length.In;
        }

        private void DrawTitle(string Title, double X, double Y)
        {
            // Push/Pop keeps the title translation local, so later drawing stays in the caller's
            // coordinates.
            m_dxf.PushMatrix();
            m_dxf.Translate(X, Y + GetOffsetDistanceTitle());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        private RViewPositionsDXF GetViewPositionDXF()
        {
            // Argument order is top, bottom, left, right; the values are recomputed from the
            // current data on each call.
            return new RViewPositionsDXF(GetPositionTop(), GetPositionBottom(), GetPositionLeft(), GetPositionRight());
        }

        protected override void InitializeDxf()
        {
        }

        protected override void FinalizeDxf()
        {
        }

        protected override void DrawTitleTopView(string Title)
        {
            // Y is half the support dimension seen from above: its width for a column flange, its
            // depth for a column web, and its length for a girder or any other type.
            double y = m_data.JointType == JointType.BeamToColumnFlange ? m_data.Support.SectionWidth / 2
                     : m_data.JointType == JointType.BeamToColumnWeb ? m_data.Support.SectionDepth / 2
                     : m_data.Support.Length / 2;
            DrawTitle(Title, -GetDistanceInitialPointXToStartSupport(), y);
        }

        protected override void DrawTitleLateralView(string Title)
        {
            double y = m_data.JointType == JointType.BeamToGirder ? m_data.Support.SectionDepth / 2 : m_data.Support.Length / 2;
            DrawTitle(Title, -GetDistanceInitialPointXToStartSupport(), y);
        }

        protected override void DrawTitleFrontView(string Title)
        {
            switch (m_data.JointType)
            {
                case JointType.BeamToColumnFlange:
                    DrawTitle(Title, -m_data.Support.SectionWidth / 2, m_data.Support.Length / 2);
                    break;
                case JointType.BeamToColumnWeb:
                    DrawTitle(Title, -m_data.Support.SectionDepth / 2, m_data.Support.Length / 2);
                    break;
                default:
                    DrawTitle(Title, -m_data.Support.Length / 2, m_data.Beam.SectionDepth / 2);
                    break;
            }
        }

        protected override void DrawTitleBottomView(string Title)
        {
            // The bottom view reuses the top title's placement exactly.
            DrawTitleTopView(Title);
        }

        protected override void DrawTopView()
        {
            m_beamDrawing.DrawDxfTop(0, false);
            m_supportDrawing.DrawDXFTop();
        }

        protected override void DrawBottomView()
        {
            // Passes true where the top view passes false; the support outline is produced by the
            // same DrawDXFTop call as in the top view.
            m_beamDrawing.DrawDxfBottom(0, true);
            m_supportDrawing.DrawDXFTop();
        }

        protected override void DrawLateralView()
        {
            m_beamDrawing.DrawDXFLateral(0);
            m_supportDrawing.DrawDXFLateral();
            if (m_haunchDrawing != null)
            {
                m_dxf.PushMatrix();
                // Offsets the haunch by the beam's eccentricities. Its length is the beam length
                // measured along the slope: a length of 100 at a 60° slope gives 100 / 0.5 = 200.
                m_dxf.Translate(m_data.Beam.HorizontalEccentricity, m_data.Beam.VerticalEccentricity);
                m_haunchDrawing.DrawLateralView(m_data.Beam.Length / MathEx.CosDeg(m_data.Beam.SlopeAngle));
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawFrontView()
        {
            m_beamDrawing.DrawDXFFront();
            m_supportDrawing.DrawDXFFront();
            if (m_haunchDrawing != null)
                m_haunchDrawing.DrawFrontView();
        }

        protected override void DrawDimSetback()
        {
            // The view comes from GetDxfDimSetbackPositionView, which this class does not
            // override. The dimension is placed 5 in below in the top view and 5 in above in the
            // lateral view.
            if (GetDxfDimSetbackPositionView() == ViewType.Top)
                m_beamDrawing.cdxfDimSetbackForTopView(155, -5.0 * GlobalUnitSystem.Length.In);
            else
                m_beamDrawing.cdxfDimSetbackForLateralView(156, 5.0 * GlobalUnitSystem.Length.In);
        }

        protected override bool DxfShowFrontView()
        {
            // A sloped or skewed beam suppresses the front view entirely.
            return !ExistsSlantedBeam();
        }

        /// <summary>
        /// Above the support (the wider member for a column flange), plus the beam's eccentricity
        /// toward that side and half the vertical view gap.
        /// </summary>
        protected override double GetPositionTop()
        {
            double top;
            switch (m_data.JointType)
            {
                case JointType.BeamToColumnFlange:
                    top = Math.Max(m_data.Beam.SectionWidth, m_data.Support.SectionWidth);
                    break;
                case JointType.BeamToColumnWeb:
                    top = m_data.Support.SectionDepth / 2;
                    break;
                case JointType.BeamToGirder:
                    top = m_data.Support.Length / 2;
                    break;
                default:
                    top = 0;
                    break;
            }
            // Only a positive horizontal eccentricity widens the top. Example: column flange with
            // beam width 8, support width 12 and eccentricity 2 gives 12 + 2 + 10/2 = 19 in.
            if (m_data.Beam.HorizontalEccentricity > MathEx.ZERO)
                top += m_data.Beam.HorizontalEccentricity;
            return top + GetOffsetDistanceVerticalView() / 2;
        }

        protected override double GetPositionBottom()
        {
            // The bottom extent also makes room for a title. Example: a girder with beam depth 18
            // gives -(9 + 5 + 8/2) = -18 in.
            double bottom = m_data.JointType == JointType.BeamToGirder ? m_data.Beam.SectionDepth / 2
                          : (m_data.JointType == JointType.BeamToColumnFlange || m_data.JointType == JointType.BeamToColumnWeb) ? m_data.Support.Length / 2
                          : 0;
            return -(bottom + GetOffsetDistanceTitle() + GetOffsetDistanceVerticalView() / 2);
        }

        /// <summary>
        /// The beam runs toward negative x: its setback, any lateral offset and its length, plus
        /// half the horizontal view gap.
        /// </summary>
        protected override double GetPositionLeft()
        {
            // The absolute value counts a lateral offset either way. Example: setback 0.5,
            // eccentricity -1, length 120 on a column gives -(0.5 + 1 + 120 + 10) = -131.5 in.
            return -(m_data.Beam.Setback + Math.Abs(m_data.Beam.LateralEccentricity) + m_data.Beam.Length + GetOffsetDistanceHorizontalView() / 2);
        }

        protected override double GetPositionRight()
        {
            double right;
            switch (m_data.JointType)
            {
                case JointType.BeamToColumnFlange:
                    right = m_data.Support.SectionWidth / 2;
                    break;
                case JointType.BeamToColumnWeb:
                    right = m_data.Support.SectionDepth / 2;
                    break;
                case JointType.BeamToGirder:
                    right = m_data.Support.Length / 2;
                    break;
                default:
                    right = 0;
                    break;
            }
            // A fixed 5 in margin is added beyond the support. Example: a column web 10 deep with
            // no eccentricity gives 5 + 5 + 20/2 = 20 in.
            right += 5.0 * GlobalUnitSystem.Length.In;
            if (m_data.Beam.HorizontalEccentricity > MathEx.ZERO)
                right += m_data.Beam.HorizontalEccentricity;
            return right + GetOffsetDistanceHorizontalView() / 2;
        }

        protected override double GetPositionDetailingX()
        {
            // The detailing area starts one full horizontal gap to the right of the right extent,
            // at the same height as the top extent.
            return GetPositionRight() + GetOffsetDistanceHorizontalView();
        }

        protected override double GetPositionDetailingY()
        {
            return GetPositionTop();
        }

        public PrismaticSupportBeamJointDXF(IDxf Dxf, TSupportBeamMembersDataToDraw JointMembersData, bool IsColumnEnd, TOnDxfVariable OnDxfVariable)
            : base(Dxf)
        {
            m_dxf = Dxf;
            m_data = JointMembersData;
            m_beamDrawing = new TBeamDxfDrawing(Dxf, m_data.Beam, m_data.BeamDogBone, m_data.BeamCoped, OnDxfVariable);
            // Tapered data is assigned only when the matching Include flag is set; otherwise the
            // helpers keep whatever they start with.
            if (m_data.IncludeBeamTaperedData)
                m_beamDrawing.TaperedData = m_data.BeamTapered;
            m_supportDrawing = new TSupportDxfDrawing(Dxf, m_data.Support, m_data.JointType, IsColumnEnd, OnDxfVariable);
            if (m_data.IncludeSupportTaperedData)
                m_supportDrawing.TaperedData = m_data.SupportTapered;
            if (m_data.IncludeHaunchData)
            {
                m_haunchDrawing = new THaunchDXF(Dxf, m_data.HaunchData, OnDxfVariable, 2);
                // The vertical offset is the half-depth measured plumb on a sloped beam. For a
                // depth of 20 at a 60° slope it is 10 / 0.5 = 20, and the lateral offset is the
                // beam's own eccentricity.
                m_haunchDrawing.AssignOffsets(m_data.Beam.SectionDepth / 2 / MathEx.CosDeg(m_data.Beam.SlopeAngle), m_data.Beam.LateralEccentricity);
            }
        }

        /// <summary>
        /// Computed on each read, so it reflects the current member data rather than a snapshot.
        /// </summary>
        public RViewPositionsDXF ViewPositionsDXF => GetViewPositionDXF();
    }
}
