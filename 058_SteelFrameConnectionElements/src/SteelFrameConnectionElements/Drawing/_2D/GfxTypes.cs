/*
 * Declares IGfx, a drawing contract whose members all return void, together with the two
 * justification enums taken by IGfx.TextJustification, four callback delegate types and the
 * internal BasePlateDrawType enum. No IGfx member uses the delegates or BasePlateDrawType.
 */
using Bentley.SXPlatform.Core.Drawing;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using System;

namespace SteelFrameConnectionElements.Drawing._2D
{
    /// <summary>
    /// Horizontal Alineation for text
    /// </summary>
    public enum GfxHorizontalTextJustification
    {
        /// <summary>
        /// The values are Left 0, Right 1 and Center 2, so Center is not the middle number; code
        /// that converts to or from int must use these exact values.
        /// </summary>
        GFX_TEXT_LEFT = 0,
        GFX_TEXT_RIGHT = 1,
        GFX_TEXT_CENTER = 2
    };


    /// <summary>
    /// Vertical Alineation for text
    /// </summary>
    public enum VerticalTextJustification
    {
        /// <summary>
        /// Likewise the values are Top 0, Bottom 1 and Middle 2, so Middle is not the middle
        /// number.
        /// </summary>
        GFX_TEXT_TOP = 0,
        GFX_TEXT_BOTTOM = 1,
        GFX_TEXT_MIDDLE = 2
    };


    public delegate string TOnLoadCaseDescription(object Sender);
    public delegate string TOnAxisDescription(object Sender);
    public delegate double TOnGetSectionValue(double X, double Y);
    public delegate double TOnGetBarValue(int Index);

    /// <summary>
    /// Interface IGfx
    /// </summary>
    public interface IGfx
    {
        void Circle(double Diameter);
        void Circumference(double Diameter);
        void Color(RGBAColor c);
        void ConcavePolygon(xyz[] p);
        void Line(xyz p1, xyz p2);
        void Line(double x1, double y1, double x2, double y2);
        void LineLoop(xyz[] p);
        void Point(xyz p, double Size);
        void Point(double x, double y, double Size);
        void PopAll();
        void PopAttrib();
        void PopMatrix();
        void PushAll();
        void PushAttrib();
        void PushMatrix();
        void Quad(xyz P1, xyz P2, xyz P3, xyz P4);
        void RotateAboutZ(double Angle);
        void TextColor(RGBAColor Color);
        void TextJustification(GfxHorizontalTextJustification Horizontal, VerticalTextJustification Vertical);
        void TextOut(xyz p, string s);
        void TextSize(double Size);
        void Translate(double X, double Y);
    }

    /// <summary>
    /// Internal, so only this assembly can name its two values.
    /// </summary>
    internal enum BasePlateDrawType{AnchorTension, ConcreteCompression} ;

}
