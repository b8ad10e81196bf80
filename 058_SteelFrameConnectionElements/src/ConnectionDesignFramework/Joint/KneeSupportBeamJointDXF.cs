/*
 * Lays out a knee joint, where a tapered beam meets a tapered support with a panel web extension,
 * as front, lateral and top DXF views. The constructor builds the beam, support and panel drawers
 * on the same IDxf and member data. Each view method combines them, wrapping every shift in
 * `PushMatrix`/`PopMatrix` so translations do not carry over into the next drawing. View and title
 * positions come from member sizes plus fixed inch offsets, and `ViewPositionsDXF` bundles the
 * four edges.
 */
using System;
using Bentley.Structural.Units;
using MathExtensions;
using Bentley.SXPlatform.Core.Drawing;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework.Joint
{
    public class KneeSupportBeamJointDXF : JointTemplateDxf
    {
        /// <summary>
        /// All fields are set once in the constructor and shared by every view method.
        /// </summary>
        private readonly IDxf m_dxf;
        private readonly TSupportBeamMembersDataToDraw m_data;
        private readonly TOnDxfVariable m_onDxfVariable;
        private readonly TTaperedBeamDxfDrawing m_beamDrawing;
        private readonly TTaperedSupportDxfDrawing m_supportDrawing;
        private readonly TPanelWebExtensionDXF m_panelWebExtension;

        private RViewPositionsDXF GetViewPositionDXF()
        {
            return new RViewPositionsDXF(GetPositionTop(), GetPositionBottom(), GetPositionLeft(), GetPositionRight());
        }

        private double GetDistanceInitialPointXToStartSupport()
        {
            return m_data.Support.SectionDepth;
        }

        /// <summary>
        /// The offsets are fixed lengths converted through `GlobalUnitSystem`: 5 in for titles and
        /// 15 in for view spacing.
        /// </summary>
        private double GetOffsetDistanceTitle()
        {
            return 5 * GlobalUnitSystem.Length.In;
        }

        private double GetOffsetDistanceVerticalView()
        {
            return 15 * GlobalUnitSystem.Length.In;
        }

        private double GetOffsetDistanceHorizontalView()
        {
            return 15 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// In the front view, the panel is shifted only vertically, by its vertical eccentricity.
        /// </summary>
        private void DrawPanelWebExtensionFrontView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0,m_data.PanelWebExtension.VerticalEccentricity);
            m_panelWebExtension.DrawDXFFront();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The slope-angle note is drawn before any rotation, so it stays unrotated. The beam is
        /// rotated by its slope only when the moment end plate is beam-aligned; otherwise it is
        /// drawn level at the same offset.
        /// </summary>
        private void DrawBeamLateralView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_data.Beam.HorizontalEccentricity, m_data.Beam.VerticalEccentricity);           
            DrawBeamLateralView_DrawDxfShapeAngleVertical();
            RDrawingBeamData CRDrawingBeamData = m_data.Beam;
            if (CRDrawingBeamData.MomentEndPlateAlignment == PlateDirection.BeamAligned)
            {
                m_dxf.Rotate(m_data.Beam.SlopeAngle);
            }
            m_beamDrawing.DrawDXFLateral();
            m_dxf.PopMatrix();
        }
        
        private void DrawPanelWebExtensionLateralView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_data.PanelWebExtension.HorizontalEccentricity, m_data.PanelWebExtension.VerticalEccentricity);
            m_panelWebExtension.DrawDXFLateral();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The point lies 1.1 beam lengths along the slope, scaled by cos skew. Example: length
        /// 100, slope 30°, skew 0 gives x = 110·0.866 ≈ 95.3 and y = 110·0.5 = 55.
        /// </summary>
        private double DrawBeamLateralView_GetStarPointX()
        {
            RDrawingBeamData CRDrawingBeamData = m_data.Beam;
            return CRDrawingBeamData.Length * 1.1 * m_data.Beam.CosSlope * m_data.Beam.CosSkew;
        }

        private double DrawBeamLateralView_GetStarPointY()
        {
            RDrawingBeamData CRDrawingBeamData = m_data.Beam;
            return CRDrawingBeamData.Length * 1.1 * m_data.Beam.SinSlope * m_data.Beam.CosSkew;
        }

        /// <summary>
        /// Nothing is drawn when the absolute slope is below `MathEx.ZERO`, which avoids annotating
        /// a level beam.
        /// </summary>
        private void DrawBeamLateralView_DrawDxfShapeAngleVertical()
        {
            RDrawingBeamData CRDrawingBeamData = m_data.Beam;
            if (Math.Abs(CRDrawingBeamData.SlopeAngle) < MathEx.ZERO)
            {
                return;
            }
            m_dxf.PushMatrix();
            m_dxf.Translate(DrawBeamLateralView_GetStarPointX(), DrawBeamLateralView_GetStarPointY());
            m_dxf.cdxfLoopAngle(m_onDxfVariable, 0, 13, m_data.Beam.SlopeAngle, LanguageDXF.DrawDxfShapeAngleVert);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// A support whose section shape is non-zero gives its full section width; shape 0 gives
        /// half the width.
        /// </summary>
        private double GetDistanceInitialPointXToStartSupport_GetDistanceStartSupportToWebSupport()
        {
            RDrawingSupportData CRDrawingSupportData = m_data.Support;
            if (CRDrawingSupportData.Section.Shape != 0)
            {
                RDrawingSupportData CRDrawingSupportData2 = m_data.Support;
                return CRDrawingSupportData2.SectionWidth;
            }
            return m_data.Support.SectionWidth / 2.0;
        }

        /// <summary>
        /// Both hooks are empty, so this drawer sets up and releases nothing of its own.
        /// </summary>
        protected override void InitializeDxf()
        {
            
        }
        protected override void FinalizeDxf()
        {
            
        }
        /// <summary>
        /// The title moves 5 in left and then by the negated bottom position. Example: support
        /// length 120 in gives a bottom of -(60 + 15) = -75, so the title shifts up by 75.
        /// </summary>
        protected override void DrawTitleLateralView(string Title)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-GetOffsetDistanceTitle(), 0);
            m_dxf.Translate(0, -GetPositionBottom());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Same as the lateral title, but it moves by the top position instead of the bottom.
        /// </summary>
        protected override void DrawTitleTopView(string Title)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-GetOffsetDistanceTitle(), 0);
            m_dxf.Translate(0, GetPositionTop());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }
        protected override void DrawTitleFrontView(string Title)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-GetOffsetDistanceTitle(), 0);
            m_dxf.Translate(0, -GetPositionBottom());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }
        protected override void DrawBottomView()
        {
            base.DrawBottomView();
        }
        protected override void DrawDetailingConnector()
        {
            base.DrawDetailingConnector();
        }
        /// <summary>
        /// Left empty, so no setback dimension is drawn for this joint.
        /// </summary>
        protected override void DrawDimSetback()
        {
            
        }
        protected override void DrawFrontView()
        {
            m_beamDrawing.DrawDXFFront();
            m_supportDrawing.DrawDXFFront();
            DrawPanelWebExtensionFrontView();
        }
        protected override void DrawLateralView()
        {
            DrawBeamLateralView();
            m_supportDrawing.DrawDXFLateral();
            DrawPanelWebExtensionLateralView();
        }
        /// <summary>
        /// The panel's top view sits in a push/pop pair with no transform in between, so it draws
        /// at the current origin.
        /// </summary>
        protected override void DrawTopView()
        {
            m_beamDrawing.DrawDxfTop();
            m_supportDrawing.DrawDXFTop();
            m_dxf.PushMatrix();
            m_panelWebExtension.DrawDXFTop();
            m_dxf.PopMatrix();
        }
        protected override bool DxfShowFrontView()
        {
            return true;
        }
        /// <summary>
        /// The larger of the two section widths plus 5 in (15 in divided by 3). Example: beam 8 in
        /// and support 10 in give 15 in.
        /// </summary>
        protected override double GetPositionTop()
        {
            return Math.Max(m_data.Beam.SectionWidth, m_data.Support.SectionWidth) + GetOffsetDistanceVerticalView() / 3.0;
        }
        protected override double GetPositionBottom()
        {
            // Half the support length plus 15 in, negated. Example: support length 120 in gives
            // -75.
            return -(m_data.Support.Length / 2.0 + GetOffsetDistanceVerticalView());
        }
        protected override double GetPositionDetailingX()
        {
            return 0.0;
        }
        protected override double GetPositionDetailingY()
        {
            return 0.0;
        }
        /// <summary>
        /// The left edge extends past the full beam length by 15 in; the right edge extends past
        /// half the support width by 15 in.
        /// </summary>
        protected override double GetPositionLeft()
        {
            return -(m_data.Beam.Length + GetOffsetDistanceHorizontalView());
        }
        protected override double GetPositionRight()
        {
            return m_data.Support.SectionWidth / 2.0 + GetOffsetDistanceHorizontalView();
        }

        /// <summary>
        /// The support drawer is always built as a beam-to-column-flange joint. The panel drawer
        /// takes the vertex coordinates and the panel data separately.
        /// </summary>
        public KneeSupportBeamJointDXF(IDxf Dxf,TSupportBeamMembersDataToDraw JointMembersData, TOnDxfVariable OnDxfVariable) : base(Dxf)
        {
            m_dxf = Dxf;
            m_data = JointMembersData;
            m_onDxfVariable = OnDxfVariable;
            m_beamDrawing = new TTaperedBeamDxfDrawing(Dxf, m_data.Beam, m_data.BeamTapered, OnDxfVariable);
            m_supportDrawing = new TTaperedSupportDxfDrawing(Dxf, m_data.Support, m_data.SupportTapered, JointType.BeamToColumnFlange, OnDxfVariable);
            m_panelWebExtension = new TPanelWebExtensionDXF(Dxf, m_data.PanelWebExtensionVerticesCoordinates, m_data.PanelWebExtension);
        }

        /// <summary>
        /// A new positions object is built on each read, so it reflects the member data at that
        /// moment.
        /// </summary>
        public RViewPositionsDXF ViewPositionsDXF => GetViewPositionDXF();
    }
}
