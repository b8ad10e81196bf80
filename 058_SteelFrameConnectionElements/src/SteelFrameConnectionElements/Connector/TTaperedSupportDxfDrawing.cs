/*
 * Draws a tapered support in top, lateral and front views through TDxfTaperedSupport, and writes a
 * bold section/material leader in the lateral view. ColumnToBase joints get different transforms
 * from other joint types. The base is rotated 90 degrees in the top view. Other joints are offset
 * by the initial depth, dashed in the top view and flipped in the lateral view. The top view is
 * drawn only for ColumnToBase or a Horizontal moment end plate alignment.
 */
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Members;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Connector
{
    public class TTaperedSupportDxfDrawing
    {
        readonly IDxf m_dxf;
        RDrawingSupportData m_data;
        RDrawingTaperedData m_tapered;
        readonly JointType m_positionType;
        readonly TOnDxfVariable m_onDxfVariable;

        double GetLength()
        {
            return m_data.Length;
        }
		
        /// <summary>
        /// Builds a new section info on each call, using the flange position from the tapered data,
        /// so m_tapered must be set before any draw method runs.
        /// </summary>
        Design.SectionIInfo GetSection()
        {
            return new Design.SectionIInfo(m_data.Section, m_tapered.BuiltupIFlangePosition);
        }

        public void DrawFrontSupport()
        {
            var dxf = new TDxfTaperedSupport(m_dxf, GetSection(), GetLength(), m_tapered, m_tapered.BuiltupIFlangePosition);
            dxf.DrawFrontView();
        }

        public void DrawLateralSupport()
        {
            var dxf = new TDxfTaperedSupport(m_dxf, GetSection(), GetLength(), m_tapered, m_tapered.BuiltupIFlangePosition);
            dxf.DrawLateralView();
        }

        /// <summary>
        /// Sets text direction, justification and a bold normal font for the leader, then restores
        /// the attributes.
        /// </summary>
        public void DrawLateralLeaderSectionMaterial(xyz StartPos, int[] Location, int[] VarsName)
        {
            m_dxf.PushAttrib();

            m_dxf.TextDirection(StackedTextDirection.DOWN);
            m_dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
            m_dxf.FontWeights(FontWeights.Bold);
            m_dxf.FontStyle(FontStyles.Normal);
            m_dxf.cdxfVariables(StartPos, m_onDxfVariable, Location, VarsName);

            m_dxf.PopAttrib();
        }

        public void DrawTopSupport()
        {
            m_dxf.PushMatrix();
            // For a base, the view moves by lateral and negative horizontal eccentricity and is
            // then rotated 90 degrees. Drawing that follows inherits both transforms.
            if (m_positionType == JointType.ColumnToBase)
            {
                m_dxf.Translate(m_data.LateralEccentricity, -m_data.HorizontalEccentricity);
                m_dxf.Rotate(90);
            }
            else
            {
                // Other joints shift left by half the initial depth plus the horizontal
                // eccentricity and are drawn dashed. The dash style lasts until the caller's
                // PopAttrib.
                m_dxf.Translate(-m_tapered.InitialDepth / 2, 0);
                m_dxf.Translate(m_data.HorizontalEccentricity, 0);
                m_dxf.LineStyle(LineStyles.Dash);
            }

            var dxf = new TDxfTaperedSupport(m_dxf, GetSection(), GetLength(), m_tapered, m_tapered.BuiltupIFlangePosition);
            dxf.DrawTopView();

            m_dxf.PopMatrix();
        }

        public TTaperedSupportDxfDrawing(IDxf Dxf, RDrawingSupportData Data, RDrawingTaperedData Tapered,
                                JointType PositionType, TOnDxfVariable OnDxfVariables)
        {
            m_dxf = Dxf;
            m_data = Data;
            m_tapered = Tapered;
            m_onDxfVariable = OnDxfVariables;
            m_positionType = PositionType;
        }

        public void DrawDXFTop()
        {
            // Returns early unless the joint is ColumnToBase or the alignment is Horizontal.
            if (m_data.MomentEndPlateAlignment != PlateDirection.Horizontal && m_positionType != JointType.ColumnToBase)
            {
                return;
            }

            // Only attributes are pushed here, because DrawTopSupport keeps its transforms inside
            // its own matrix scope.
            m_dxf.PushAttrib();

            m_dxf.MemberGeometry();
            DrawTopSupport();

            m_dxf.PopAttrib();
        }

        public void DrawDXFLateral()
        {
            m_dxf.PushAll();

            m_dxf.MemberGeometry();

            if (m_positionType == JointType.ColumnToBase)
            {
                m_dxf.Translate(-m_data.HorizontalEccentricity, m_data.VerticalEccentricity);
            }
            else
            {
                // Translates first and then flips, so the flip applies to the support and the
                // leader drawn next.
                m_dxf.Translate(m_data.HorizontalEccentricity, m_data.VerticalEccentricity);
                m_dxf.Translate(-m_tapered.InitialDepth, 0);
                m_dxf.FlipHorizontal();
            }

            DrawLateralSupport();
            // Variables 110 and 36 are placed one length below the origin, inside the same
            // transform, so for non-base joints they are flipped too.
            DrawLateralLeaderSectionMaterial(new xyz(0, -GetLength()), new[] { m_data.Location, m_data.Location }, new[] { 110, 36 });

            m_dxf.PopAll();
        }

        public void DrawDXFFront()
        {
            m_dxf.PushAll();

            m_dxf.MemberGeometry();

            // A base is offset along X by the lateral eccentricity; other joints are offset along
            // Y by the vertical eccentricity.
            if (m_positionType == JointType.ColumnToBase)
            {
                m_dxf.Translate(m_data.LateralEccentricity, 0);
            }
            else
            {
                m_dxf.Translate(0, m_data.VerticalEccentricity);
            }

            DrawFrontSupport();

            m_dxf.PopAll();
        }
    }
}
