/*
 * Draws horizontal braces in 3D, each an angle, a tee or a double angle, with its own flag for
 * turning the member around. AddBrace collects braces and BraceAtOppositeQuadrant switches on
 * mirrored skew angles; both must be called before Draw3D. Draw3D places each brace by rotating by
 * its skew angle plus quadrant, shifting by eccentricity and setback, flipping for bottom,
 * continuous or inverted braces, and then drawing the shape. Any section shape other than L, T or
 * T2L throws, and the matrix is still popped.
 */
using System.Collections.Generic;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Geometry;
using System;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Horizontal Braces 3D drawer
    /// </summary>
    public class HorizontalBracesDraw3D
    {
        Id3d m_d3d;
        /// <summary>
        /// Keyed by brace, valued by its invert flag; adding the same brace twice makes
        /// Dictionary.Add throw ArgumentException.
        /// </summary>
        Dictionary<GeometryHorizontalBrace, bool> m_braces = new Dictionary<GeometryHorizontalBrace, bool>();

        /// <summary>
        /// Once set it is never cleared, so it applies to every brace drawn later.
        /// </summary>
        bool m_atOppositeQuadrant;

        /// <summary>
        /// Draw brace angle shape
        /// </summary>
        /// <param name="brace"></param>
        void DrawBraceAngleShape(GeometryHorizontalBrace brace)
        {
            m_d3d.PushMatrix();
            try
            {
                // Angle is shifted by its leg eccentricity before the quarter turn about Z.
                m_d3d.Translate(brace.AngleLegEccentricity);
                m_d3d.RotateAboutZ(90);
                m_d3d.DrawAngle(brace.AngleLegA, brace.AngleLegB, brace.Section.T, brace.Section.k, brace.Length, AngleType.Member);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draw brace T2L shape
        /// </summary>
        /// <param name="brace"></param>
        void DrawBraceT2LShape(GeometryHorizontalBrace brace)
        {
            m_d3d.PushMatrix();
            try
            {
                // With gap 0 both angles share the origin, and the X rotation below only mirrors
                // the second one back to back with the first.
                double gap = 0; // Proximity to top of beam/column web
                m_d3d.Translate(-gap);
                m_d3d.RotateAboutZ(90);
                m_d3d.DrawAngle(brace.AngleLegA, brace.AngleLegB, brace.Section.T, brace.Section.k, brace.Length, AngleType.Member);

                m_d3d.Translate(dY: -gap * 2);
                m_d3d.RotateAboutX(180);

                m_d3d.DrawAngle(brace.AngleLegA, brace.AngleLegB, brace.Section.T, brace.Section.k, brace.Length, AngleType.Member);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draw brace Tee shape
        /// </summary>
        /// <param name="brace"></param>
        void DrawBraceTeeShape(GeometryHorizontalBrace brace)
        {
            m_d3d.PushMatrix();
            try
            {
                // Tee is raised by its depth and then turned 180 about Z, so the section hangs
                // down from that height.
                m_d3d.Translate(0, brace.Section.Depth, 0);
                m_d3d.RotateAboutZ(180);
                m_d3d.DrawSectionT(brace.Section.d, brace.Section.bf, brace.Section.tw, brace.Section.tf, brace.Section.k, brace.Length, SectionType.Member);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draw brace shape placed by its skew angle, quadrant and eccentricities
        /// </summary>
        /// <param name="braceData"></param>
        /// <param name="invert"></param>
        void DrawBraceShape(GeometryHorizontalBrace braceData, bool invert)
        {
            m_d3d.PushMatrix();
            try
            {
                // Opposite quadrant mirrors the skew: with a skew of 30 the turn is 330 plus the
                // quadrant's integer value instead of 30 plus it.
                if (m_atOppositeQuadrant)
                    m_d3d.RotateAboutY(360 - braceData.SkewAngle + (int)braceData.Quadrant);
                else
                    m_d3d.RotateAboutY(braceData.SkewAngle + (int)braceData.Quadrant);


                // Vertical eccentricity and setback are applied after the skew turn, so they
                // follow the brace direction.
                m_d3d.Translate(0, braceData.VerticalEccentricity, braceData.Setback);


                // Bottom braces are turned 180 about Z, which flips them below the reference.
                if (!braceData.TopLocated)
                    m_d3d.RotateAboutZ(180);


                if (braceData.Continuous)
                {
                    m_d3d.RotateAboutY(180);

                    // In the turned frame, -Length/2 moves the origin to the same half-length
                    // point as the else branch, but the axes stay reversed.
                    m_d3d.Translate(0, 0, -braceData.Length / 2);
                }
                else
                {
                    m_d3d.Translate(0, 0, braceData.Length / 2);
                }

                // Inverting brace, some cases have the leg facing the other side
                if (invert)
                    m_d3d.RotateAboutY(180);


                // Shape dispatch happens last, so every drawer receives the fully placed frame.
                switch (braceData.Section.Shape)
                {
                    case SectionShapes.L:
                        DrawBraceAngleShape(braceData);
                        break;

                    case SectionShapes.T:
                        DrawBraceTeeShape(braceData);
                        break;

                    case SectionShapes.T2L:
                        DrawBraceT2LShape(braceData);
                        break;

                    default:
                        // Unsupported shapes throw here, and the finally block still pops the
                        // matrix.
                        throw new ArgumentException();
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="d3d"></param>
        public HorizontalBracesDraw3D(Id3d d3d)
        {
            m_d3d = d3d;
        }

        /// <summary>
        /// Add brace
        /// </summary>
        /// <param name="braceData"></param>
        /// <param name="invert"></param>
        public void AddBrace(GeometryHorizontalBrace braceData, bool invert)
        {
            m_braces.Add(braceData, invert);
        }

        /// <summary>
        /// Place braces at the opposite quadrant
        /// </summary>
        public void BraceAtOppositeQuadrant()
        {
            m_atOppositeQuadrant = true;
        }

        /// <summary>
        /// Draw braces
        /// </summary>
        public void Draw3D()
        {
            m_d3d.PushMatrix();
            try
            {
                // Each brace is drawn from the same origin, because DrawBraceShape restores the
                // matrix after every one.
                foreach (var item in m_braces)
                {
                    DrawBraceShape(item.Key, item.Value);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
    }
}
