/*
 * Draws a beam splice joint into a DXF through the shared IDxf, with a right and a left beam
 * drawer plus a haunch drawer for each side whose member is haunched. The constructor builds these
 * drawers, attaching tapered data only to tapered members. The view and title overrides draw
 * through the drawers, and the left or right side is mirrored inside
 * PushMatrix/FlipHorizontal/PopMatrix so the flip does not carry into later drawing. View
 * positions come from the larger of the two section sizes, the beam lengths and fixed 5-inch gaps.
 */
using System;
using System.Linq;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Joint
{
    ///<inheritdoc cref="JointTemplateDxf"/>
    public class BeamSpliceJointDXF : JointTemplateDxf
    {
        #region FIELDS

        private readonly IDxf m_dxf;
        private readonly TBeamSpliceMembersDataToDraw m_jointData;
        /// <summary>
        /// Spacing value passed unchanged to the beam drawers' top, bottom and lateral calls.
        /// </summary>
        private readonly double m_separation;
        private readonly TBeamDxfDrawing m_leftBeamDrawing;
        private readonly TBeamDxfDrawing m_rightBeamDrawing;
        /// <summary>
        /// Both haunch drawers are assigned only when their member is haunched and stay null
        /// otherwise, so every use is guarded by IsLeftHaunched or IsHaunched.
        /// </summary>
        private readonly THaunchDXF m_leftHaunchDrawing;
        private readonly THaunchDXF m_rightHaunchDrawing;

        #endregion

        #region Private methods
        #region INITIALIZER
        private RViewPositionsDXF GetViewPositionDXF()
        {
            return new RViewPositionsDXF(
                Top: GetPositionTop(),
                Bottom: GetPositionBottom(), 
                Left: GetPositionLeft(), 
                Right: GetPositionRight(), 
                DetailingHorizontalOffset: GetDetailingHorizontalOffset());
        }
        private double GetDetailingHorizontalOffset()
        {
            // Places the detailing view left of the left view by both beam lengths. Example:
            // lengths of 100 in and 80 in give GetPositionLeft = -(100 + 5) = -105, so the offset
            // is -105 - 100 - 80 = -285 in.
            return GetPositionLeft() - m_jointData.LeftBeamData.Length - m_jointData.RightBeamData.Length;
        }

        #endregion

        #region DXF RESERVE SPACE
        private double GetDistanceBeamTitle()
        {
            // All three spacing gaps are 5 inches, converted through GlobalUnitSystem so they are
            // in the same length units as the member data.
            return 5 * GlobalUnitSystem.Length.In;
        }

        private double GetDistanceVerticalView()
        {
            return 5 * GlobalUnitSystem.Length.In;
        }

        private double GetDistanceHorizontalView()
        {
            return 5 * GlobalUnitSystem.Length.In;
        }

        private double GetMaxSectionWidth()
        {
            // The larger member sets the reserved space, so both beams fit inside the same view
            // band.
            return Math.Max(m_jointData.LeftBeamWidth, m_jointData.RightBeamWidth);
        }

        private double GetMaxSectionDepth()
        {
            return Math.Max(m_jointData.LeftBeamDepth, m_jointData.RightBeamDepth);
        }



        /// <summary>
        /// The unprefixed checks test the right member, and the Left-prefixed ones test the left
        /// member.
        /// </summary>
        private bool IsTapered()
        {
            return m_jointData.RightMemberType == MemberSectionType.Tapered;
        }

        private bool IsLeftTapered()
        {
            return m_jointData.LeftMemberType == MemberSectionType.Tapered;
        }

        private bool IsHaunched()
        {
            return m_jointData.RightMemberType == MemberSectionType.Haunched;
        }

        private bool IsLeftHaunched()
        {
            return m_jointData.LeftMemberType == MemberSectionType.Haunched;
        }
        #endregion

        #region DXF VIEW OFFSETS
        private double GetTitleTopViewYOffset()
        {
            // The top view title sits above half the section width, and the lateral title above
            // half the depth. Example: width 8 in and depth 12 in give 5 + 4 = 9 in for the top
            // view and 6 + 5 = 11 in for the lateral view.
            return GetDistanceBeamTitle() + (GetMaxSectionWidth() / 2);
        }

        private double GetTitleLateralViewYOffset()
        {
            return GetMaxSectionDepth() / 2 + GetDistanceBeamTitle();
        }
        #endregion

        #endregion

        protected override void InitializeDxf()
        {
            
        }

        protected override void FinalizeDxf()
        {
            
        }

        #region Draw Titles
        protected override void DrawTitleFrontView(string Title)
        {
            // Push/Pop limits the translation to the title, so later view geometry keeps the
            // untranslated origin.
            m_dxf.PushMatrix();
            // The front view title uses the same depth-based offset as the lateral view.
            m_dxf.Translate(0, GetTitleLateralViewYOffset());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        protected override void DrawTitleLateralView(string Title)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, GetTitleLateralViewYOffset());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        protected override void DrawTitleTopView(string Title)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, GetTitleTopViewYOffset());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        protected override void DrawTitleBottomView(string Title)
        {
            m_dxf.PushMatrix();
            // The bottom view title uses the same width-based offset as the top view.
            m_dxf.Translate(0, GetTitleTopViewYOffset());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        protected override void DrawTitleDetailingView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, GetTitleTopViewYOffset());
            // The detailing title always comes from the language strings and takes no caller text.
            m_dxf.dxfTitleForView(LanguageDXF.TopConnectorTitle);
            m_dxf.PopMatrix();
        }
        #endregion

        #region Draw Views
        protected override void DrawTopView()
        {
            // The right beam is drawn as is, and the left beam is drawn inside a horizontal flip,
            // so the two appear mirrored about the splice.
            m_rightBeamDrawing.DrawDxfTop(m_separation, false);
            m_dxf.PushMatrix();

            m_dxf.FlipHorizontal();
            m_leftBeamDrawing.DrawDxfTop(m_separation, false);
            m_dxf.PopMatrix();
        }

        protected override void DrawBottomView()
        {
            // This reverses the top view: the left beam is drawn unflipped, the right beam is
            // mirrored, and true is passed instead of false.
            m_leftBeamDrawing.DrawDxfBottom(m_separation, true);
            m_dxf.PushMatrix();
            m_dxf.FlipHorizontal();
            m_rightBeamDrawing.DrawDxfBottom(m_separation, true);
            m_dxf.PopMatrix();;
        }

        protected override void DrawFrontView()
        {
            m_rightBeamDrawing.DrawDXFFront();
            m_leftBeamDrawing.DrawDXFFront();

            // The haunch drawers exist only for haunched members, so these checks are required to
            // avoid null access.
            if (IsHaunched())
            {
                m_rightHaunchDrawing.DrawFrontView();
            }

            if (IsLeftHaunched())
            {
                m_leftHaunchDrawing.DrawFrontView();
            }

        }

        protected override void DrawLateralView()
        {
            // The right beam is drawn with an offset of minus a quarter of its length.
            m_rightBeamDrawing.DrawDXFLateral(m_separation, -m_jointData.RightBeamData.Length / 4);

            if (IsHaunched())
            {
                m_dxf.PushMatrix();
                m_dxf.Translate(m_jointData.RightBeamData.HorizontalEccentricity, 0);
                // The haunch length along the slope is the beam length divided by cos(slope).
                // Example: a 100 in beam at 60 degrees gives 200 in.
                m_rightHaunchDrawing.DrawLateralView(m_jointData.RightBeamData.Length / MathEx.CosDeg(m_jointData.SlopeAngle));
                m_dxf.PopMatrix();
            }

            m_dxf.PushMatrix();
            m_dxf.FlipHorizontal();
            m_leftBeamDrawing.DrawDXFLateral(m_separation, -m_jointData.LeftBeamData.Length / 4);
            if (IsLeftHaunched())
            {
                // This is nested inside the outer flip, so the left haunch is mirrored with its
                // beam and also shifted by the vertical eccentricity. Both Push/Pop pairs must
                // stay balanced.
                m_dxf.PushMatrix();
                m_dxf.Translate(m_jointData.LeftBeamData.HorizontalEccentricity, m_jointData.LeftBeamData.VerticalEccentricity);
                m_leftHaunchDrawing.DrawLateralView(m_jointData.LeftBeamData.Length / MathEx.CosDeg(m_jointData.SlopeAngle));
                m_dxf.PopMatrix();
            }
            m_dxf.PopMatrix();
        }

        protected override void DrawDimSetback()
        {
            
        }
        #endregion

        #region VIEWS POSITIONS

        protected override double GetPositionTop()
        {
            // Top position = half the max depth + title gap + max(0, depth * sin(slope)) + view
            // gap. Example: depth 12 in at 30 degrees gives 6 + 5 + 6 + 5 = 22 in. A negative
            // slope clamps the rise term to 0, which gives 16 in.
            var result = GetMaxSectionDepth() / 2 + GetDistanceBeamTitle() + Math.Max(0,(GetMaxSectionDepth() * MathEx.SinDeg(m_jointData.SlopeAngle)));
            result += GetDistanceVerticalView();
            return result;
        }

        protected override double GetPositionBottom()
        {
            var result = GetMaxSectionDepth() / 2 + GetDistanceBeamTitle();
            // The sign is negated so the bottom view lies below the origin. Example: depth 12 in
            // gives -(6 + 5 + 5) = -16 in, with no slope term.
            result = -(result + GetDistanceVerticalView());
            return result;
        }

        protected override double GetPositionLeft()
        {
            var result = 0 + m_jointData.LeftBeamData.Length;
            // The left view starts one left-beam length plus the gap to the left of the origin,
            // mirroring GetPositionRight.
            result = -(result + GetDistanceHorizontalView());
            return result;
        }

        protected override double GetPositionRight()
        {
            var result = 0 + m_jointData.RightBeamData.Length;
            result =  result + GetDistanceHorizontalView();
            return result;
        }

        protected override double GetPositionDetailingX()
        {
            return GetDetailingHorizontalOffset();
        }

        protected override double GetPositionDetailingY()
        {
            // The detailing view shares the top view's vertical position, which places them in the
            // same row.
            return GetPositionTop();
        }

        #endregion

        #region CONSTRUCTORS
        public BeamSpliceJointDXF(IDxf Dxf, TBeamSpliceMembersDataToDraw JointData,
            double Separation, TOnDxfVariable OnDxfVariable) 
                : base(Dxf)
        {
            m_dxf = Dxf;
            m_jointData = JointData;
            m_separation = Separation;

            // Both beam drawers are always created, and tapered data is attached only when that
            // side's member is tapered.
            m_leftBeamDrawing = new TBeamDxfDrawing(Dxf, JointData.LeftBeamData, OnDxfVariable);
            if (IsLeftTapered())
            {
                m_leftBeamDrawing.TaperedData = m_jointData.LeftBeamTaperedData;
            }

            m_rightBeamDrawing = new TBeamDxfDrawing(Dxf, JointData.RightBeamData, OnDxfVariable);
            if (IsTapered())
            {
                m_rightBeamDrawing.TaperedData = m_jointData.RightBeamTaperedData;
            }

            if (IsLeftHaunched())
            {
                m_leftHaunchDrawing = new THaunchDXF(Dxf, JointData.LeftBeamHaunchData, OnDxfVariable, 1);
                // The first offset is the half depth measured along the slope (depth / 2 /
                // cos(slope)), so a 12 in depth gives 6 in at 0 degrees and 12 in at 60 degrees.
                // Each haunch receives the opposite beam's lateral eccentricity.
                m_leftHaunchDrawing.AssignOffsets(m_jointData.LeftBeamDepth / 2 / MathEx.CosDeg(m_jointData.SlopeAngle), m_jointData.RightBeamData.LateralEccentricity);
            }
            if (IsHaunched())
            {
                m_rightHaunchDrawing = new THaunchDXF(Dxf, JointData.RightBeamHaunchData, OnDxfVariable, 2);
                m_rightHaunchDrawing.AssignOffsets(m_jointData.RightBeamDepth / 2 / MathEx.CosDeg(m_jointData.SlopeAngle), m_jointData.LeftBeamData.LateralEccentricity);
            }
        }
        #endregion

        /// <summary>
        /// Recomputed on every read, so it always reflects the current joint data.
        /// </summary>
        public RViewPositionsDXF ViewPositionsDXF => GetViewPositionDXF();
    }
}
