/*
 * Builds DXF drawings of a column splice from two column sections, drawing a top view, a lateral
 * view and a front view, each with its title. InitializeDxf creates one support drawing per
 * column, and every Draw method uses those two drawings, so InitializeDxf must run first. All
 * sizes and view bounds come from the section depths and widths plus fixed offsets in inches of
 * the current unit system. Each drawing method brackets its transforms on the shared m_dxf with a
 * push/pop pair, so offsets do not carry into the next view.
 */
using System;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using Section = ConnectionDesignFramework.Database.Section;

namespace ConnectionDesignFramework.Joint
{
    internal class ColumnSpliceJointDXF : JointTemplateDxf
    {
        private readonly IDxf m_dxf;
        private readonly TOnDxfVariable m_onDxfVariable;
        /// <summary>
        /// Both column drawings are null until InitializeDxf assigns them.
        /// </summary>
        private TSupportDxfDrawing m_topColumn;
        private TSupportDxfDrawing m_bottomColumn;
        private readonly ConnectionDesignFramework.Database.Section m_topColumnSection;
        private readonly ConnectionDesignFramework.Database.Section m_bottomColumnSection;
        /// <summary>
        /// Split in half between the two columns in the lateral and front views, so they end up a
        /// full setback apart.
        /// </summary>
        private readonly double m_setBack;
        private readonly int m_topColumnLocation;
        private readonly int m_bottomColumnLocation;
        private BuiltUpIFlangePosition m_topColumnFlangePosition;
        private BuiltUpIFlangePosition m_bottomColumnFlangePosition;

        /// <summary>
        /// Fixed gap of three inches, in current units, between a view and its title; the bottom
        /// bound uses it too.
        /// </summary>
        private double GetDistanceSupportTitle()
        {
            return (3 * GlobalUnitSystem.Length.In);
        }


        /// <summary>
        /// Both column drawings share this length, the sum of the two depths; depths of 12 and 10
        /// give 22.
        /// </summary>
        private double GetLengthForDrawing()
        {
            return (m_topColumnSection.Depth + m_bottomColumnSection.Depth);
        }

        /// <summary>
        /// Bounds are assembled from the four position overrides and are recomputed on every call.
        /// </summary>
        private RViewPositionsDXF GetViewPositionDXF()
        {
            return new RViewPositionsDXF(GetPositionTop(),
                GetPositionBottom(),
                GetPositionLeft(),
                GetPositionRight());
        }

        private SteelFrameConnectionElements.Drawing.REccentricity CreateEccentricityForTopColumn()
        {
            if (m_topColumnSection.Shape == SectionShapes.I)
            {
                return new REccentricity(0, 0, 0);
            }

            return new REccentricity(0, GetLengthForDrawing() / 2, m_topColumnSection.Depth / 2);
        }

        /// <summary>
        /// Same rule as for the top column, but using the bottom section's depth.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.REccentricity CreateEccentricityForBottomColumn()
        {
            if (m_bottomColumnSection.Shape == SectionShapes.I)
            {
                return new REccentricity(0, 0, 0);
            }

            return new REccentricity(0, GetLengthForDrawing() / 2, m_bottomColumnSection.Depth / 2);
        }

        /// <summary>
        /// The two drawings differ only in section, eccentricity, location descriptor and flange
        /// position; length, joint type and the remaining arguments are identical.
        /// </summary>
        protected override void InitializeDxf()
        {
            m_topColumn = new TSupportDxfDrawing(m_dxf,
              new SteelFrameConnectionElements.Drawing.RDrawingSupportData(m_topColumnSection,
                                                   CreateEccentricityForTopColumn(),
                                                  GetLengthForDrawing(),
                                                  0,
                                                   m_topColumnLocation,
                                                   PlateDirection.NotConsidered,
                                                   m_topColumnFlangePosition
                                                   ),
              JointType.ColumnSplice,
              true,
              m_onDxfVariable);

            m_bottomColumn = new TSupportDxfDrawing(m_dxf,
              new SteelFrameConnectionElements.Drawing.RDrawingSupportData(m_bottomColumnSection,
                                                 CreateEccentricityForBottomColumn(),
                                                  GetLengthForDrawing(),
                                                  0,
                                                   m_bottomColumnLocation,
                                                   PlateDirection.NotConsidered,
                                                   m_bottomColumnFlangePosition
                                                   ),
              JointType.ColumnSplice,
              true,
              m_onDxfVariable);

        }

        protected override void FinalizeDxf()
        {
        }

        protected override void DrawTitleTopView(String Title)
        {
            // PushAll here is paired with the PopAll at the end, so the translation set below is
            // undone afterwards.
            m_dxf.PushAll();

            // Centres the title on the deeper section and lifts it above the top view; depths 12
            // and 10 give x = -6 and y = 6 + 3 inches.
            m_dxf.Translate(-Math.Max(m_topColumnSection.Depth, m_bottomColumnSection.Depth) / 2,
                            m_topColumnSection.Depth / 2 + GetDistanceSupportTitle());
            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);

            m_dxf.dxfTitleForView(Title);

            m_dxf.PopAll();
        }

        protected override void DrawTitleLateralView(string Title)
        {
            m_dxf.PushAll();

            // The vertical offset uses the full drawing length instead of half the top depth,
            // placing the title above both stacked columns.
            m_dxf.Translate(-Math.Max(m_topColumnSection.Depth, m_bottomColumnSection.Depth) / 2,
                            GetLengthForDrawing() + GetDistanceSupportTitle());
            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);

            m_dxf.dxfTitleForView(Title);

            m_dxf.PopAll();
        }

        protected override void DrawTitleFrontView(string Title)
        {
            m_dxf.PushMatrix();

            // Centred on the wider flange width rather than the depth.
            m_dxf.Translate(-Math.Max(m_topColumnSection.Width, m_bottomColumnSection.Width) / 2,
                            GetLengthForDrawing() + GetDistanceSupportTitle());
            m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
            m_dxf.dxfTitleForView(Title);

            m_dxf.PopMatrix();
        }

        protected override void DrawTopView()
        {
            // Both columns are drawn at the same origin with no setback offset.
            m_dxf.PushMatrix();

            m_topColumn.DrawDXFTop();
            m_bottomColumn.DrawDXFTop();

            m_dxf.PopMatrix();

        }

        protected override void DrawLateralView()
        {
            m_dxf.PushMatrix();

            m_dxf.PushMatrix();
            // For an I-shaped top column, the top moves up by half the setback; otherwise it moves
            // down. A setback of 1 gives +0.5 or -0.5.
            if (m_topColumnSection.Shape == SectionShapes.I)
            {
                m_dxf.Translate(0, m_setBack / 2);
            }else
            {
                m_dxf.Translate(0, -m_setBack / 2);
            }
            m_topColumn.DrawDXFLateral();
            m_dxf.PopMatrix();

            m_dxf.PushMatrix();
            // The bottom column takes the opposite offset to the top, and the choice is made from
            // the top section's shape, not the bottom's.
            if (m_topColumnSection.Shape == SectionShapes.I)
            {
                m_dxf.Translate(0, -m_setBack / 2);
            }else
            {
                m_dxf.Translate(0, m_setBack /2 );
            }
            // Mirrors the bottom column vertically about the shifted origin, so it is drawn as the
            // reverse of the top column.
            m_dxf.FlipVertical();
            m_bottomColumn.DrawDXFLateral();
            m_dxf.PopMatrix();

            m_dxf.PopMatrix();
        }

        protected override void DrawFrontView()
        {
            m_dxf.PushMatrix();

            m_dxf.PushMatrix();
            // Same offset and mirroring scheme as the lateral view, applied to the front drawings.
            if (m_topColumnSection.Shape == SectionShapes.I)
            {
                m_dxf.Translate(0, m_setBack / 2);
            }else
            {
                m_dxf.Translate(0, -m_setBack / 2);
            }
            m_topColumn.DrawDXFFront();
            m_dxf.PopMatrix();

            m_dxf.PushMatrix();
            if (m_topColumnSection.Shape == SectionShapes.I)
            {
                m_dxf.Translate(0, -m_setBack / 2);
            }
            else
            {
                m_dxf.Translate(0, m_setBack / 2);
            }
            m_dxf.FlipVertical();
            m_bottomColumn.DrawDXFFront();
            m_dxf.PopMatrix();

            m_dxf.PopMatrix();
        }

        protected override void DrawDimSetback()
        {
           
        }

        protected override double GetPositionTop()
        {
            // The top bound is half the wider width plus 17.5 inches.
            return (Math.Max(m_topColumnSection.Width, m_bottomColumnSection.Width) / 2 + 17.5 * GlobalUnitSystem.Length.In);
        }


        /// <summary>
        /// The left and right bounds are symmetric: half the deeper depth plus 10 inches. Depths 12
        /// and 10 give -16 and +16.
        /// </summary>
        protected override double GetPositionLeft()
        {
            double position = -(Math.Max(m_topColumnSection.Depth, m_bottomColumnSection.Depth) / 2);
            position -= 10 * GlobalUnitSystem.Length.In;
            return position;
        }

        protected override double GetPositionRight()
        {
            double position = Math.Max(m_topColumnSection.Depth, m_bottomColumnSection.Depth) / 2;
            position += 10 * GlobalUnitSystem.Length.In;
            return position;
        }

        /// <summary>
        /// The bottom bound sits below the full drawing length, the title gap, the title font
        /// height and a further 5 inches; length 22 with font height f gives -(30 + f) inches.
        /// </summary>
        protected override double GetPositionBottom()
        {
            var positon = (GetLengthForDrawing());
            positon = -(positon + GetDistanceSupportTitle() + dxfConnectionConstants.dxfGetFontSizeTitle() + 5 * GlobalUnitSystem.Length.In);
            return positon;
        }

        /// <summary>
        /// Only stores its arguments; the column drawings are not built until InitializeDxf runs.
        /// </summary>
        public ColumnSpliceJointDXF(IDxf Dxf,
                       Section TopColumnSection,
                       Section BottomColumnSection,
                       int TopColumnLocationDescriptor,
                       int BottomColumnLocationDescriptor,
                       double SetBack,
                       TOnDxfVariable OnDxfVariable,
                       BuiltUpIFlangePosition topColumnFlangePosition, BuiltUpIFlangePosition bottomColumnFlangePosition) : base(Dxf)
        {
            this.m_dxf = Dxf;
            this.m_topColumnSection = TopColumnSection;
            this.m_bottomColumnSection = BottomColumnSection;
            this.m_setBack = SetBack;
            this.m_onDxfVariable = OnDxfVariable;
            this.m_topColumnLocation = TopColumnLocationDescriptor;
            this.m_bottomColumnLocation = BottomColumnLocationDescriptor;
            m_topColumnFlangePosition = topColumnFlangePosition;
            m_bottomColumnFlangePosition = bottomColumnFlangePosition;
        }

        /// <summary>
        /// Recomputed on each read from the current section sizes.
        /// </summary>
        public RViewPositionsDXF ViewPositionDXF
        {
            get
            {
                return GetViewPositionDXF();
            }
        }


    }
}
