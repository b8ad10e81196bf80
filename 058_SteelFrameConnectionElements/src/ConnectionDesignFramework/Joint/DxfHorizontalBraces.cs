using System;
using System.Collections.Generic;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Geometry;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// The horizontal braces of a gusset joint in plan, as HorizontalBracesDraw3D places them:
    /// each brace turned by its skew plus its quadrant (mirrored at the opposite quadrant), set
    /// back from the work point and shifted by its eccentricity. A brace is seen from above as its
    /// connected width, the legs or stem that stand below it dashed, with its section and material
    /// labelled.
    /// </summary>
    public class DxfHorizontalBraces
    {
        private const int BRACE_LABEL_ID = 17;

        private readonly IDxf m_dxf;
        private readonly TOnDxfVariable m_onDxfVariable;
        private readonly List<GeometryHorizontalBrace> m_braces = new List<GeometryHorizontalBrace>();
        private readonly List<bool> m_atOppositeQuadrant = new List<bool>();
        private readonly List<bool> m_invert = new List<bool>();

        public DxfHorizontalBraces(IDxf Dxf, TOnDxfVariable OnDxfVariable)
        {
            m_dxf = Dxf;
            m_onDxfVariable = OnDxfVariable;
        }

        public void AddBrace(GeometryHorizontalBrace BraceData, bool AtOppositeQuadrant, bool Invert)
        {
            m_braces.Add(BraceData);
            m_atOppositeQuadrant.Add(AtOppositeQuadrant);
            m_invert.Add(Invert);
        }

        /// <summary>
        /// A line along the brace at Offset across it, dashed when it lies below the visible face.
        /// </summary>
        private void DrawLongitudinalLine(double Length, double Offset, bool Hidden)
        {
            m_dxf.PushAttrib();
            if (Hidden)
                m_dxf.LineStyle(LineStyles.Dash);
            m_dxf.Begin(Element.Lines);
            m_dxf.Vertex(0, Offset);
            m_dxf.Vertex(Length, Offset);
            m_dxf.End();
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// The brace from above along +x: its connected face as a rectangle from the axis toward
        /// +y (-y when inverted), then the lines of what stands below that face.
        /// </summary>
        private void DrawBraceOutline(GeometryHorizontalBrace Brace, bool Invert)
        {
            Section section = Brace.Section;
            double side = Invert ? -1 : 1;
            double length = Brace.Length;
            m_dxf.Begin(Element.LineLoop);
            switch (section.Shape)
            {
                case SectionShapes.T:
                    m_dxf.Vertex(0, -section.bf / 2);
                    m_dxf.Vertex(length, -section.bf / 2);
                    m_dxf.Vertex(length, section.bf / 2);
                    m_dxf.Vertex(0, section.bf / 2);
                    break;
                case SectionShapes.T2L:
                    m_dxf.Vertex(0, -Brace.AngleLegA);
                    m_dxf.Vertex(length, -Brace.AngleLegA);
                    m_dxf.Vertex(length, Brace.AngleLegA);
                    m_dxf.Vertex(0, Brace.AngleLegA);
                    break;
                default:
                    m_dxf.Vertex(0, 0);
                    m_dxf.Vertex(length, 0);
                    m_dxf.Vertex(length, side * Brace.AngleLegA);
                    m_dxf.Vertex(0, side * Brace.AngleLegA);
                    break;
            }
            m_dxf.End();

            switch (section.Shape)
            {
                case SectionShapes.T:
                    DrawLongitudinalLine(length, -section.tw / 2, true);
                    DrawLongitudinalLine(length, section.tw / 2, true);
                    break;
                case SectionShapes.T2L:
                    DrawLongitudinalLine(length, 0, false);
                    DrawLongitudinalLine(length, -section.T, true);
                    DrawLongitudinalLine(length, section.T, true);
                    break;
                default:
                    DrawLongitudinalLine(length, side * section.T, true);
                    break;
            }
        }

        private void DrawBrace(GeometryHorizontalBrace Brace, bool AtOppositeQuadrant, bool Invert)
        {
            m_dxf.PushAll();
            m_dxf.MemberGeometry();
            m_dxf.Rotate(AtOppositeQuadrant ? 360 - Brace.SkewAngle + (int)Brace.Quadrant : Brace.SkewAngle + (int)Brace.Quadrant);
            m_dxf.Translate(Brace.Setback, Brace.VerticalEccentricity);
            DrawBraceOutline(Brace, Invert);
            m_dxf.cdxfLeaderHyphen(BRACE_LABEL_ID, new xyz(Brace.Length / 2, 0), 3.0 * GlobalUnitSystem.Length.In, 3.0 * GlobalUnitSystem.Length.In,
                m_onDxfVariable, new int[2], new[] { dxfConnectionVarNames.ConnectorSection, dxfConnectionVarNames.ConnectorMaterial });
            m_dxf.PopAll();
        }

        public void DrawDXF()
        {
            for (int i = 0; i < m_braces.Count; i++)
                DrawBrace(m_braces[i], m_atOppositeQuadrant[i], m_invert[i]);
        }
    }
}
