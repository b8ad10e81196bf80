/*
 * Adapts an IDXFDrawer to the IDxf interface: each member passes its arguments straight to the
 * drawer given at construction and returns the drawer's result where there is one. The only
 * conversion is in ToGlobal, which moves the point from the GeometryNET DPoint3d type into the xyz
 * type the drawer takes, then back through the TypesConversors extension. The wrapper holds no
 * state besides the drawer, so the caller, not this class, keeps any order the drawer needs, such
 * as pairing Begin with End or a Push with its Pop.
 */
using Bentley.SXPlatform.Core.Drawing;
using Bentley.GeometryNET;
using MathExtensions.XYZ;

namespace ConnectionGraphics.Dxf
{
    public class Dxf : IDxf
    {
        /// <summary>
        /// Set once by the constructor and never replaced; the constructor does not check for null,
        /// so a null drawer only shows up as a NullReferenceException on the first forwarded call.
        /// </summary>
        private readonly IDXFDrawer m_drawer;

        public Dxf(IDXFDrawer drawer)
        {
            m_drawer = drawer;
        }

        public void Angles(double StartAngle, double EndAngle, ArrowPosition ArrowIn)
        {
            m_drawer.Angles(StartAngle, EndAngle, ArrowIn);
        }
        public void ArrowHeadSize(double Size)
        {
            m_drawer.ArrowHeadSize(Size);
        }

        public void BaseCommandId(int Value)
        {
            m_drawer.BaseCommandId(Value);
        }

        public void Begin(Element Mode)
        {
            m_drawer.Begin(Mode);
        }

        public void BlockBegin(double x, double y)
        {
            m_drawer.BlockBegin(x, y);
        }

        public void BlockEnd()
        {
            m_drawer.BlockEnd();
        }

        public void Color(RGBAColor Color)
        {
            m_drawer.Color(Color);
        }

        /// <summary>
        /// The bool comes straight from the drawer with no caching here, so two calls can give
        /// different answers if the drawer's state changed between them.
        /// </summary>
        public bool CommandEnabled(Element Mode)
        {
            return m_drawer.CommandEnabled(Mode);
        }
        public void CommandId(int Id)
        {
            m_drawer.CommandId(Id);
        }

        public bool CurrentCommandEnabled()
        {
            return m_drawer.CurrentCommandEnabled();
        }

        public void DimOffset(double Offset)
        {
            m_drawer.DimOffset(Offset);
        }

        public void DimSize(double Size)
        {
            m_drawer.DimSize(Size);
        }

        public void DimStyle(DimStyles Style)
        {
            m_drawer.DimStyle(Style);
        }

        public void Disable(Element Mode)
        {
            m_drawer.Disable(Mode);
        }

        public void End()
        {
            m_drawer.End();
        }

        public void FlipHorizontal()
        {
            m_drawer.FlipHorizontal();
        }

        public void FlipVertical()
        {
            m_drawer.FlipVertical();
        }

        public void FontDecoration(FontDecoration FontDecoration)
        {
            m_drawer.FontDecoration(FontDecoration);
        }

        public void FontName(FontFamily FontName)
        {
            m_drawer.FontName(FontName);
        }

        public void FontSize(double Size)
        {
            m_drawer.FontSize(Size);
        }

        public void FontStyle(FontStyles Style)
        {
            m_drawer.FontStyle(Style);
        }

        public void FontWeights(FontWeights FontWeights)
        {
            m_drawer.FontWeights(FontWeights);
        }

        public void GroupLayer(string GroupLayer)
        {
            m_drawer.GroupLayer(GroupLayer);
        }

        public void JustificationTextEnabled(bool Value)
        {
            m_drawer.JustificationTextEnabled(Value);
        }

        public void Layer(string Layer)
        {
            m_drawer.Layer(Layer);
        }

        public void LineScale(double scale)
        {
            m_drawer.LineScale(scale);
        }

        public void LineStyle(LineStyles Style)
        {
            m_drawer.LineStyle(Style);
        }

        public void LineWidth(LineWidth Width)
        {
            m_drawer.LineWidth(Width);
        }

        /// <summary>
        /// No stack is kept in this class; how unbalanced push and pop calls behave is decided
        /// entirely by the drawer.
        /// </summary>
        public void PopAll()
        {
            m_drawer.PopAll();
        }

        public void PopAttrib()
        {
            m_drawer.PopAttrib();
        }

        public void PopMatrix()
        {
            m_drawer.PopMatrix();
        }

        public void PushAll()
        {
            m_drawer.PushAll();
        }

        public void PushAttrib()
        {
            m_drawer.PushAttrib();
        }

        public void PushMatrix()
        {
            m_drawer.PushMatrix();
        }

        public void Radius(double Radius)
        {
            m_drawer.Radius(Radius);
        }

        /// <summary>
        /// Forwards to the drawer's two-radius overload; the one-argument Radius above is a
        /// separate call, not this one with equal values.
        /// </summary>
        public void Radius(double Radius1, double Radius2)
        {
            m_drawer.Radius(Radius1, Radius2);
        }

        public void Rotate(double angle)
        {
            m_drawer.Rotate(angle);
        }

        public void Scale(double X, double Y)
        {
            m_drawer.Scale(X, Y);
        }

        public void Text(string Text)
        {
            m_drawer.Text(Text);
        }

        public void TextAlignment(HorizontalTextAlignment Horizontal, VerticalTextAlignment Vertical)
        {
            m_drawer.TextAlignment(Horizontal, Vertical);
        }

        public void TextColor(RGBAColor Color)
        {
            m_drawer.TextColor(Color);
        }

        public void TextID(int Id)
        {
            m_drawer.TextID(Id);
        }

        public void TextDirection(StackedTextDirection direction)
        {
            m_drawer.TextDirection(direction);
        }

        public DPoint3d ToGlobal(DPoint3d point)
        {
            // Example: DPoint3d (1, 2, 3) is copied into xyz(1, 2, 3), the drawer returns an Ixyz,
            // and its x, y and z become a new DPoint3d through ToDPoint3d.
            return m_drawer.ToGlobal(new xyz(point.X, point.Y, point.Z)).ToDPoint3d();
        }

        public void Translate(double X, double Y)
        {
            m_drawer.Translate(X, Y);
        }

        public void Vertex(double X, double Y)
        {
            m_drawer.Vertex(X, Y);
        }
    }
}
