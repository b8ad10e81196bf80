/*
 * Declares the drawing commands that Dxf forwards one-to-one to an IDXFDrawer: setters for line,
 * text, font, dimension and colour styling, attribute and matrix stacks, block and element
 * begin/end brackets, and plain 2D geometry calls. Apart from the bool queries, ToGlobal is the
 * one member that returns a value, and that value is a point.
 */
using Bentley.GeometryNET;
using Bentley.SXPlatform.Core.Drawing;

namespace ConnectionGraphics.Dxf
{
    public interface IDxf
    {
        void Angles(double StartAngle, double EndAngle, ArrowPosition ArrowIn);
        void ArrowHeadSize(double Size);

        void BaseCommandId(int Value);

        /// <summary>
        /// Begin and End, like BlockBegin and BlockEnd, are separate calls with no handle tying
        /// them together, so callers pair them themselves.
        /// </summary>
        void Begin(Element Mode);
        void BlockBegin(double x, double y);
        void BlockEnd();

        void Color(RGBAColor Color);

        bool CommandEnabled(Element Mode);
        void CommandId(int Id);

        bool CurrentCommandEnabled();

        void DimOffset(double Offset);

        void DimSize(double Size);
        void DimStyle(DimStyles Style);

        void Disable(Element Mode);

        void End();

        void FlipHorizontal();
        void FlipVertical();

        void FontDecoration(FontDecoration FontDecoration);
        void FontName(FontFamily FontName);
        void FontSize(double Size);
        void FontStyle(FontStyles Style);
        void FontWeights(FontWeights FontWeights);

        void GroupLayer(string GroupLayer);

        void JustificationTextEnabled(bool Value);

        void Layer(string Layer);

        void LineScale(double scale);
        void LineStyle(LineStyles Style);
        void LineWidth(LineWidth Width);

        void PopAll();
        void PopAttrib();
        void PopMatrix();
        void PushAll();
        void PushAttrib();
        void PushMatrix();

        void Radius(double Radius);
        void Radius(double Radius1, double Radius2);

        void Rotate(double angle);

        void Scale(double X, double Y);

        void Text(string Text);
        void TextAlignment(HorizontalTextAlignment Horizontal, VerticalTextAlignment Vertical);
        void TextColor(RGBAColor Color);
        void TextDirection(StackedTextDirection direction);
        void TextID(int Id);

        /// <summary>
        /// Only member using a 3D point; Dxf implements it by converting through the xyz type.
        /// </summary>
        DPoint3d ToGlobal(DPoint3d point);

        void Translate(double X, double Y);

        void Vertex(double X, double Y);
    }
}
