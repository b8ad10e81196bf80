using MathExtensions.XYZ;
using Bentley.SXPlatform.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing._2D
{
	/// <summary>
	/// Salida gráfica 2D que escribe los elementos en un dibujo DXF.
	/// </summary>
	public class Gfx : IGfx
	{
		private readonly IDxf mDxf;

		/// <summary>
		/// Constructor que recibe el dibujo DXF donde se escriben los elementos
		/// </summary>
		public Gfx(IDxf Dxf)
		{
			mDxf = Dxf;
		}

		/// <summary>
		/// Dibuja un círculo de un diámetro determinado con
		/// el centro en el origen de coordenadas actual
		/// </summary>
		/// <param name="Diameter">Diameter of a circle</param>
		public void Circle(double Diameter)
		{
			// CircleSolid gives a filled disc, unlike Circumference, which gives only an outline.
			// The radius is set before the single vertex, which is the centre at the current
			// origin; any earlier Translate or RotateAboutZ decides where that is.
			mDxf.Begin(Element.SolidCircle);
			mDxf.Radius(Diameter / 2);
			mDxf.Vertex(0, 0);
			mDxf.End();
		}

		/// <summary>
		/// Draws a circumference of the diameter
		/// </summary>
		/// <param name="Diameter">Diameter of the circumference</param>
		public void Circumference(double Diameter)
		{
			mDxf.Begin(Element.Circle);
			mDxf.Radius(Diameter / 2);
			mDxf.Vertex(0, 0);
			mDxf.End();
		}

		/// <summary>
		/// Cambia el color actual
		/// </summary>
		public void Color(RGBAColor c)
		{
			mDxf.Color(c);
		}

		/// <summary>
		/// Dibuja un polígono que puede ser cóncavo
		/// </summary>
		/// <param name="p">Points of the polygon</param>
		public void ConcavePolygon(xyz[] p)
		{
			// Vertices are written in array order. The shape is closed and filled as a polygon, so
			// the order of the points decides its outline.
			mDxf.Begin(Element.LineLoop);
			foreach (xyz point in p)
				mDxf.Vertex(point.x, point.y);
			mDxf.End();
		}

		/// <summary>
		/// Dibuja un segmento de línea recta
		/// </summary>
		/// <param name="p1">First point</param>
		/// <param name="p2">Second point</param>
		public void Line(xyz p1, xyz p2)
		{
			Line(p1.x, p1.y, p2.x, p2.y);
		}

		/// <summary>
		/// Dibuja un segmento de línea recta
		/// </summary>
		/// <param name="x1">X1</param>
		/// <param name="y1">Y1</param>
		/// <param name="x2">X2</param>
		/// <param name="y2">Y2</param>
		public void Line(double x1, double y1, double x2, double y2)
		{
			mDxf.Begin(Element.Lines);
			mDxf.Vertex(x1, y1);
			mDxf.Vertex(x2, y2);
			mDxf.End();
		}

		/// <summary>
		/// Dibuja un polígono de borde cerrado.
		/// El polígono no es coloreado.
		/// Requiere un array con los puntos
		/// </summary>
		public void LineLoop(xyz[] p)
		{
			// Same vertex handling as ConcavePolygon, but written as an unfilled closed loop.
			mDxf.Begin(Element.LineLoop);
			foreach (xyz point in p)
				mDxf.Vertex(point.x, point.y);
			mDxf.End();
		}

		/// <summary>
		/// Dibuja un punto
		/// </summary>
		public void Point(xyz p, double Size)
		{
			Point(p.x, p.y, Size);
		}

		/// <summary>
		/// Dibuja un punto
		/// </summary>
		public void Point(double x, double y, double Size)
		{
			// Unlike Circle, the centre is given explicitly, relative to the current origin. Size
			// is a diameter, so a Size of 2 gives a radius of 1.
			mDxf.Begin(Element.SolidCircle);
			mDxf.Radius(Size / 2);
			mDxf.Vertex(x, y);
			mDxf.End();
		}

		/// <summary>
		/// Recupera todos los valores almacenados en la pila
		/// </summary>
		public void PopAll()
		{
			// Each push must be matched by a pop of the same kind. Unbalanced calls leave the
			// following drawing with the wrong transform or colour.
			mDxf.PopAll();
		}

		/// <summary>
		/// Recupera los valores almacenados en la última posición de la pila de atributos
		/// </summary>
		public void PopAttrib()
		{
			mDxf.PopAttrib();
		}

		/// <summary>
		/// Recupera la última dirección de la pila de matrices
		/// </summary>
		public void PopMatrix()
		{
			mDxf.PopMatrix();
		}

		/// <summary>
		/// Almacena todos los valores en la pila
		/// </summary>
		public void PushAll()
		{
			mDxf.PushAll();
		}

		/// <summary>
		/// Almacena todos los atributos en la pila de atributos
		/// </summary>
		public void PushAttrib()
		{
			mDxf.PushAttrib();
		}

		/// <summary>
		/// Almacena la matriz actual en la pila de matrices
		/// </summary>
		public void PushMatrix()
		{
			mDxf.PushMatrix();
		}

		/// <summary>
		/// Dibuja un cuadrilátero
		/// </summary>
		/// <param name="P1">X, Y, Z coordinates of the 1st point</param>
		/// <param name="P2">X, Y, Z coordinates of the 2nd point</param>
		/// <param name="P3">X, Y, Z coordinates of the 3rd point</param>
		/// <param name="P4">X, Y, Z coordinates of the 4th point</param>
		public void Quad(xyz P1, xyz P2, xyz P3, xyz P4)
		{
			// Built on ConcavePolygon, so the four points may form a non-convex shape and must be
			// given in outline order.
			ConcavePolygon(new xyz [] { P1, P2, P3, P4 });
		}

		/// <summary>
		/// Rota una determinada cantidad en el plano XY
		/// </summary>
		public void RotateAboutZ(double Angle)
		{
			mDxf.Rotate(Angle);
		}

		/// <summary>
		/// Establece el color del texto
		/// </summary>
		/// <param name="Color">Color of the text</param>
		public void TextColor(RGBAColor Color)
		{
			mDxf.TextColor(Color);
		}

		private HorizontalTextAlignment TransformTextJustification(GfxHorizontalTextJustification Horizontal)
		{
			// Any value not listed falls back to left alignment.
			switch (Horizontal)
			{
				case GfxHorizontalTextJustification.GFX_TEXT_LEFT: return HorizontalTextAlignment.Left;
				case GfxHorizontalTextJustification.GFX_TEXT_RIGHT: return HorizontalTextAlignment.Right;
				case GfxHorizontalTextJustification.GFX_TEXT_CENTER: return HorizontalTextAlignment.Center;
				default: return HorizontalTextAlignment.Left;
			}
		}

		private VerticalTextAlignment TransformTextJustification(VerticalTextJustification Vertical)
		{
			// Any value not listed falls back to top alignment.
			switch (Vertical)
			{
				case VerticalTextJustification.GFX_TEXT_TOP: return VerticalTextAlignment.Top;
				case VerticalTextJustification.GFX_TEXT_BOTTOM: return VerticalTextAlignment.Bottom;
				case VerticalTextJustification.GFX_TEXT_MIDDLE: return VerticalTextAlignment.Center;
				default: return VerticalTextAlignment.Top;
			}
		}

		/// <summary>
		/// Establece la justificación del texto que se escribirá
		/// </summary>
		/// <param name="Horizontal">Horizontal justification</param>
		/// <param name="Vertical">Vertical justification</param>
		public void TextJustification(GfxHorizontalTextJustification Horizontal, VerticalTextJustification Vertical)
		{
			mDxf.TextJustify(TransformTextJustification(Horizontal), TransformTextJustification(Vertical));
		}

		/// <summary>
		/// Dibuja una cadena de texto
		/// </summary>
		public void TextOut(string s)
		{
			// The text is placed at the current origin, so position it first with Translate.
			mDxf.Text(s);
		}

		/// <summary>
		/// Dibuja una cadena de texto en la posición indicada
		/// </summary>
		public void TextOut(xyz p, string s)
		{
			mDxf.PushMatrix();
			mDxf.Translate(p.x, p.y);
			mDxf.Text(s);
			mDxf.PopMatrix();
		}

		/// <summary>
		/// Establece el tamaño del texto
		/// </summary>
		/// <param name="Size">Text Height</param>
		public void TextSize(double Size)
		{
			mDxf.FontSize(Size);
		}

		/// <summary>
		/// Traslada una determinada cantidad en el eje X y en el eje Y
		/// </summary>
		public void Translate(double X, double Y)
		{
			// The offset builds on the current transform; wrap the call in PushMatrix and
			// PopMatrix to keep it local.
			mDxf.Translate(X, Y);
		}
	}
}
