using System;
using MathExtensions.XYZ;

namespace Bentley.SXPlatform.Core.Drawing
{
    /// <summary>
    /// Records a 2D drawing as commands: Begin(mode), the vertices of the command, End. Attribute
    /// calls (colour, layer, line and text styles, radius, angles, texts) apply to the vertices
    /// that follow; Push and Pop save and restore the attributes and the transformation.
    /// </summary>
    public interface IDXFDrawer
    {
        void PushAll();
        void PushAttrib();
        void PushMatrix();
        void PopAll();
        void PopAttrib();
        void PopMatrix();
        void FlipHorizontal();
        void FlipVertical();
        void Scale(double x, double y);
        void Translate(double x, double y);
        void Rotate(double angle);
        void Begin(Element mode);
        void End();
        void DimOffset(double offset);
        void DimSize(double size);
        void DimStyle(DimStyles style);
        void Angles(double startAngle, double endAngle, ArrowPosition arrowIn);
        void ArrowHeadSize(double size);
        void BaseCommandId(int value);
        void BlockBegin(double x, double y);
        void BlockEnd();
        void Color(RGBAColor color);
        void TextColor(RGBAColor color);
        bool CommandEnabled(Element mode);
        void CommandId(int id);
        bool CurrentCommandEnabled();
        void Disable(Element element);
        void FontName(FontFamily fontName);
        void FontSize(double size);
        void FontStyle(FontStyles style);
        void FontDecoration(FontDecoration fontDecoration);
        void FontWeights(FontWeights fontWeight);
        void GroupLayer(string groupLayer);
        void Layer(string layerName);
        void JustificationTextEnabled(bool justification);
        void LineStyle(LineStyles lineStyle);
        void LineWidth(LineWidth width);
        void LineScale(double scale);
        void Radius(double radius);
        void Radius(double radius1, double radius2);
        void Text(string text);
        void TextID(int id);
        void TextDirection(StackedTextDirection direction);
        void TextAlignment(HorizontalTextAlignment horizontal, VerticalTextAlignment vertical);
        void Vertex(double x, double y);
        /// <summary>A point of the current transformation in drawing coordinates.</summary>
        xyz ToGlobal(xyz point);
    }

    /// <summary>Draws whole primitives (lines, outlines, circles, texts) on a drawing.</summary>
    public interface IDXFGraphicsDrawer
    {
        void Line(xyz p1, xyz p2);
        void LineLoop(xyz[] points);
        void Polygon(xyz[] points);
        void Quad(xyz p1, xyz p2, xyz p3, xyz p4);
        void Circumference(double radius);
        void Circle(double radius);
        void Color(RGBAColor color);
        void PopAttribute();
        void PopMatrix();
        void PushAttribute();
        void PushMatrix();
        void PushAll();
        void PopAll();
        void Translate(double offsetX, double offsetY);
        void Rotate(double angle);
        void TextFontSize(double size);
        void Text(string text);
    }

    /// <summary>Draws through DxfGraphicsDrawer and saves the drawing as a bitmap.</summary>
    public interface IGraphicsRenderer : IDisposable
    {
        IDXFGraphicsDrawer DxfGraphicsDrawer { get; }

        void SaveBitmapToFile(int pixelWidth, int pixelHeight, string fileName);
    }
}
