/*
 * Accumulates a 2D drawing transform as WPF Matrix values. Rotations and flips build a rotation
 * matrix, scales build a scale matrix, translations build a translation matrix, and every call
 * also updates one combined matrix. A point tracks flip signs: its X or Y becomes -1 after an odd
 * number of horizontal or vertical flips. Matrix and Point are structs, so the getters and Clone
 * return independent copies.
 */
using MathExtensions;
using System;
using System.Windows;
using System.Windows.Media;
using MathExtensions.XYZ;

namespace  Bentley.SXPlatform.DesktopControls.Dxf
{
  [Serializable]
  public class Matrixes
  {
    #region FIELDS
    private Matrix m_Rotation;
    private Matrix m_Scale;
    private Matrix m_Translation;
    private Matrix m_All;

    private Point m_Flip = new Point(1, 1);
    private static readonly Matrix MX = new Matrix(1, 0, 0, -1, 0, 0);

    private static readonly Matrix MY = new Matrix(-1, 0, 0, 1, 0, 0);
    #endregion

    #region CONSTRUCTORS
    public Matrixes()
    {
      // Matrix.Identity rather than new Matrix(): Mono's WindowsBase gives a zero matrix for the
      // latter.
      m_Rotation = Matrix.Identity;
      m_Scale = Matrix.Identity;
      m_Translation = Matrix.Identity;
      m_All = Matrix.Identity;
    }
    #endregion

    #region METHODS
    /// <summary>
    /// The new rotation is multiplied on the left. Under WPF's row-vector order it therefore acts
    /// before what is already there, in local coordinates, and the combined matrix keeps its
    /// offset.
    /// </summary>
    public void Rotate(double angle)
    {
      Matrix RotationMatrix = GetRotationMatrix(angle);
      this.m_Rotation = RotationMatrix * m_Rotation;
      m_All = RotateWithoutTranslate(m_All, RotationMatrix);
    }

    public void Rotate(Matrix matrix)
    {
      m_Rotation = matrix * m_Rotation;
      m_All = RotateWithoutTranslate(m_All, matrix);
    }
    /// <summary>
    /// Scaling about each matrix's own offset leaves its translation part in place and scales only
    /// the linear part.
    /// </summary>
    public void Scale(double scaleX, double scaleY)
    {
      m_All.ScaleAt(scaleX, scaleY, m_All.OffsetX, m_All.OffsetY);
      m_Scale.ScaleAt(scaleX, scaleY, m_Scale.OffsetX, m_Scale.OffsetY);
    }

    /// <summary>
    /// The offset is first mapped through the current matrix, so it is taken in local units. For
    /// example, after Scale(2, 2), Translate(1, 0) moves the combined offset by 2.
    /// </summary>
    public void Translate(double offsetX, double offsetY)
    {
      Point offset = m_All.Transform(new Point(offsetX, offsetY));
      m_All.Translate(offset.X - m_All.OffsetX, offset.Y - m_All.OffsetY);

      offset = m_Translation.Transform(new Point(offsetX, offsetY));
      m_Translation.Translate(offset.X - m_Translation.OffsetX, offset.Y - m_Translation.OffsetY);
    }

    public void FlipVertical()
    {
      m_Rotation = MX * m_Rotation;
      m_All = RotateWithoutTranslate(m_All, MX);
      m_Flip.Y = -m_Flip.Y;
    }

    public void FlipHorizontal()
    {
      m_Rotation = MY * m_Rotation;
      m_All = RotateWithoutTranslate(m_All, MY);
      m_Flip.X = -m_Flip.X;
    }

    /// <summary>
    /// The angle is in degrees and turns counterclockwise: 90 maps (1, 0) to (0, 1).
    /// </summary>
    private Matrix GetRotationMatrix(double angle)
    {
      double cos = MathEx.CosDeg(angle);
      double sin = MathEx.SinDeg(angle);
      return new Matrix(cos, sin, -sin, cos, 0, 0);
    }

    private Matrix RotateWithoutTranslate(Matrix matrix, Matrix rotation)
    {
      double offsetX = matrix.OffsetX;
      double offsetY = matrix.OffsetY;
      matrix.OffsetX = 0;
      matrix.OffsetY = 0;
      matrix = rotation * matrix;
      matrix.OffsetX = offsetX;
      matrix.OffsetY = offsetY;
      return matrix;
    }
    #endregion

    #region PROPERTIES
    public Matrix RotationMatrix
    {
      get { return m_Rotation; }
    }

    public Matrix ScaleMatrix
    {
      get { return m_Scale; }
    }

    public Matrix TranslationMatrix
    {
      get { return m_Translation; }
    }

    public Matrix AllMatrix
    {
      get { return m_All; }
    }

    public Point FlipPoint
    {
      get { return m_Flip; }
    }

    #endregion

    /// <summary>
    /// Only the X scale comes through. The scale matrix's offset stays at 0, so Scale(2, 3)
    /// followed by TransformScale(4) gives 8.
    /// </summary>
    public double TransformScale(double value)
    {
      return m_Scale.Transform(new Point(value, 0)).X;
    }

    public xyz TransformAll(xyz value)
    {
      Point point = m_All.Transform(new Point(value.x, value.y));
      return new xyz(point.X, point.Y, 0);
    }

    public Matrixes Clone()
    {
      return (Matrixes)MemberwiseClone();
    }
  }
}
