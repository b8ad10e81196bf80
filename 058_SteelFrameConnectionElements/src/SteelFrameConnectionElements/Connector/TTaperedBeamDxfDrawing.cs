/*
 * Draws a tapered beam in top, lateral and front views through TDxfTaperedBeam, and writes a bold
 * section/material leader in the lateral view. The top and front views return without drawing when
 * the moment end plate alignment is Horizontal, while the lateral view always draws. Each view
 * wraps its transforms and attribute changes in push/pop pairs, so the shared drawing state is
 * unchanged afterwards.
 */
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Members;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
    public class TTaperedBeamDxfDrawing
    {
        readonly IDxf m_dxf;
        /// <summary>
        /// Supplies the section, length, slope and skew trigonometry, eccentricity, plate alignment
        /// and location used by the views.
        /// </summary>
        RDrawingBeamData m_data;
        /// <summary>
        /// Taper geometry passed to every TDxfTaperedBeam; its initial depth also sets the
        /// lateral-view offset.
        /// </summary>
        RDrawingTaperedData m_tapered;
        readonly TOnDxfVariable m_onDxfVariable;

        double GetLength()
        {
            return m_data.Length;
        }
        SectionIInfo GetSection()
        {
            return m_data.Section;
        }
        double GetSectionDepth()
        {
            return GetSection().d;
        }

        double GetSlopeAngle()
        {
            return m_data.SlopeAngle;
        }
        double GetSkewAngle()
        {
            return m_data.SkewAngle;
        }
        double GetDrawingSlopeAngle()
        {
            if (m_data.MomentEndPlateAlignment == PlateDirection.BeamAligned)
                return 0;
            return m_data.SlopeAngle;
        }

        double GetHorizontalSizeForDims()
        {
            return GetLength();
        }

        double GetVerticalSizeForDims()
        {
            return GetSectionDepth();
        }

        bool ExistSlanted()
        {
            return System.Math.Abs(GetSlopeAngle()) > MathEx.ZERO || System.Math.Abs(GetSkewAngle()) > MathEx.ZERO;
        }

        /// <summary>
        /// Places the leader at 1.1 times the beam length, projected through the slope and skew
        /// cosines. Example: length 100 with zero slope and skew gives X = 110, and Y = 0 minus 1.5
        /// inches.
        /// </summary>
        double GetLateralStarPointX()
        {
            return GetLength() * 1.1 * m_data.CosSlope * m_data.CosSkew;
        }
        double GetLateralStarPointY()
        {
            return GetLength() * 1.1 * m_data.SinSlope * m_data.CosSkew - 1.5 * GlobalUnitSystem.Length.In;
        }

        void DrawFrontBeam()
        {
            var dxf = new TDxfTaperedBeam(m_dxf, GetSection(), GetLength(), m_tapered, m_data.FlangePosition);
            dxf.DrawFrontView();
        }

        void DrawLateralTaperedBeam()
        {
            m_dxf.PushMatrix();
            // Raises the drawing by half the initial depth before the tapered beam is drawn.
            m_dxf.Translate(0, m_tapered.InitialDepth / 2);
            var dxf = new TDxfTaperedBeam(m_dxf, GetSection(), GetLength(), m_tapered, m_data.FlangePosition);
            dxf.DrawLateralView();

            m_dxf.PopMatrix();
        }

        void DrawLateralVariablesSectionMaterial()
        {
            m_dxf.PushAttrib();

            m_dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
            m_dxf.TextDirection(StackedTextDirection.DOWN);
            m_dxf.FontWeights(FontWeights.Bold);
            m_dxf.FontStyle(FontStyles.Normal);

            // Variable ids 109 and 16 are both written at the beam's location index.
            m_dxf.cdxfVariables(new xyz(GetLateralStarPointX(), GetLateralStarPointY()), m_onDxfVariable,
                                                                    new[] { m_data.Location, m_data.Location }, new[] { 109, 16 });

            m_dxf.PopAttrib();
        }

        void DrawTopBeam()
        {
            var dxf = new TDxfTaperedBeam(m_dxf, GetSection(), GetLength(), m_tapered, m_data.FlangePosition);
            dxf.DrawTopView();
        }



        public TTaperedBeamDxfDrawing(IDxf Dxf, RDrawingBeamData Data, RDrawingTaperedData TaperedData, TOnDxfVariable OnDxfVariable)
        {
            m_dxf = Dxf;
            m_data = Data;
            m_tapered = TaperedData;
            m_onDxfVariable = OnDxfVariable;
        }

        public void DrawDxfTop()
        {
            if (m_data.MomentEndPlateAlignment == PlateDirection.Horizontal)
            {
                return;
            }

            m_dxf.PushAll();

            m_dxf.MemberGeometry();

            // The top view is offset only along X, by the horizontal eccentricity.
            m_dxf.Translate(m_data.HorizontalEccentricity, 0);

            DrawTopBeam();

            m_dxf.MemberDimension();

            m_dxf.PopAll();
        }

        public void DrawDXFLateral()
        {
            // Geometry and the leader each get their own attribute scope, so the geometry style
            // does not affect the leader. Both share one matrix scope.
            m_dxf.PushMatrix();

            m_dxf.PushAttrib(); //lateral section material
            m_dxf.MemberGeometry();
            DrawLateralTaperedBeam();
            m_dxf.PopAttrib(); //lateral section material

            m_dxf.PushAttrib(); //lateral section material
            m_dxf.MemberDimension();
            DrawLateralVariablesSectionMaterial();
            m_dxf.PopAttrib();

            m_dxf.PopMatrix();
        }

        public void DrawDXFFront()
        {
            if (m_data.MomentEndPlateAlignment == PlateDirection.Horizontal)
                return;


            m_dxf.PushAll(); //section material
            m_dxf.MemberGeometry();

            DrawFrontBeam();

            m_dxf.PopAll();

            m_dxf.PushAttrib();
            m_dxf.MemberDimension();

            m_dxf.PopAttrib();
        }
    }
}
