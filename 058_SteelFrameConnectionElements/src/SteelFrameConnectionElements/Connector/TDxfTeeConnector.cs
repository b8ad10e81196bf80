/*
 * Draws a tee section in plan as DXF geometry, in three parts: a head (flange) from x = 0 to tf
 * across ±bf/2, two fillet arcs of radius k1, and a stick (web) of thickness tw from tf + k1 to d.
 * Draw picks solid or dashed styles from a setback distance, so the part of the tee beyond the
 * setback is shown dashed. DrawForBG draws every part dashed. Each part wraps its output in
 * PushAttrib/PopAttrib, so the caller's line style is left unchanged.
 */
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.Structural.Units;
using Math = System.Math;
using MathExtensions;

namespace SteelFrameConnectionElements.Connector
{
  public class TDxfTeeConnector
  {
    #region Propiedades Básicas
    /// <summary>
    /// Section dimensions are read from FSection on every access, so the drawing always matches the
    /// section passed to the constructor.
    /// </summary>
    protected double bf => GetBf();
    protected double d => GetD();
    protected double tf => GetTf();
    protected double tw => GetTw();
    protected double k => GetK();
    protected double k1 => GetK1();
    #endregion Propiedades Básicas

    #region Propiedades Copiadas desde TTeeMember
    private double GetBf()
    {
        double ModuleResult = FSection.bf;
        return ModuleResult;
    }

    private double GetD()
    {
        double ModuleResult = FSection.d;
        return ModuleResult;
    }

    private double GetTf()
    {
        double ModuleResult = FSection.tf;
        return ModuleResult;
    }

    private double GetTw()
    {
        double ModuleResult = FSection.tw;
        return ModuleResult;
    }

    private double GetK()
    {
        double ModuleResult = FSection.k;
        return ModuleResult;
    }

    private double GetK1()
    {
        // Fillet radius beyond the flange, clamped at zero, e.g. k = 1.0, tf = 0.6 gives 0.4,
        // while k = 0.5 gives 0.
        double ModuleResult = Math.Max(0, k - tf);
        return ModuleResult;
    }
    #endregion Propiedades Copiadas desde TTeeMember

    #region Campos y Constructor
    private readonly IDxf mDxf;
    private readonly Section FSection;

    public TDxfTeeConnector(IDxf Dxf, Section Section)
    {
      mDxf = Dxf;
      FSection = Section;
    }
    #endregion Campos y Constructor

    #region Embedded Code

    /// <summary>
    /// With the setback inside the fillet, each fillet is drawn as a 45° chamfer: solid up to the
    /// setback and dashed after it. Example: tf = 0.5, k1 = 0.5, tw = 0.4, Setback = 0.7 gives
    /// solid (0.5, 0.7)→(0.7, 0.5), then dashed (0.7, 0.5)→(1.0, 0.2).
    /// </summary>
    public void DrawTeeBCForBCW_DrawAnglesWithSetback(double Setback)
    {
        mDxf.PushAttrib();
        if (Setback < k)
        {
            mDxf.LineStyle(LineStyles.Solid);
            mDxf.Begin(Element.Lines);
            mDxf.Vertex(tf, tw / 2 + k1);
            mDxf.Vertex(Setback, tw / 2 + k1 - (Setback - tf));
            mDxf.Vertex(tf, -tw / 2 - k1);
            mDxf.Vertex(Setback, -tw / 2 - k1 + (Setback - tf));
            mDxf.End();
            mDxf.LineStyle(LineStyles.Dash);
            mDxf.Begin(Element.Lines);
            mDxf.Vertex(Setback, tw / 2 + k1 - (Setback - tf));
            mDxf.Vertex(tf + k1, tw / 2);
            mDxf.Vertex(Setback, -tw / 2 - k1 + (Setback - tf));
            mDxf.Vertex(tf + k1, -tw / 2);
            mDxf.End();
        }
        else
            DrawAnglesTee(LineStyles.Solid);
        mDxf.PopAttrib();
    }

    public void DrawTeeBCForBCW_DrawStickWithSetback(double Setback)
    {
      mDxf.PushAttrib();
      // Past the fillet, only the two web edges up to the setback are solid, and the rest of the
      // web is a dashed polygon. Otherwise the whole web is dashed.
      if (Setback > k)
      {
        mDxf.LineStyle(LineStyles.Solid);
        mDxf.Begin(Element.Lines);
        mDxf.Vertex(tf + k1, tw / 2);
        mDxf.Vertex(Setback, tw / 2);
        mDxf.Vertex(tf + k1, -tw / 2);
        mDxf.Vertex(Setback, -tw / 2);
        mDxf.End();
        mDxf.LineStyle(LineStyles.Dash);
        mDxf.Begin(Element.SolidPolygon);
        mDxf.Vertex(Setback, tw / 2);
        mDxf.Vertex(d, tw / 2);
        mDxf.Vertex(d, -tw / 2);
        mDxf.Vertex(Setback, -tw / 2);
        mDxf.End();
      }
      else
        DrawStickTee(LineStyles.Dash);
      mDxf.PopAttrib();
    }

    private void DrawTeeBCForBCW(double Setback)
    {
      DrawHeadTee(LineStyles.Solid);
      // If Setback equals tf exactly, none of the three ranges match, so only the head is drawn.
      if (Setback < d && Setback > tf)
      {
        DrawTeeBCForBCW_DrawAnglesWithSetback(Setback);
        DrawTeeBCForBCW_DrawStickWithSetback(Setback);
      }
      if (Setback < tf)
      {
        DrawAnglesTee(LineStyles.Dash);
        DrawStickTee(LineStyles.Dash);
      }
      if (Setback >= d)
      {
        DrawAnglesTee(LineStyles.Solid);
        DrawStickTee(LineStyles.Solid);
      }
    }

    private void DrawHeadTee(LineStyles LineStyle)
    {
      mDxf.PushAttrib();
      mDxf.LineStyle(LineStyle);
      mDxf.Begin(Element.SolidPolygon);
      mDxf.Vertex(tf, tw / 2 + k1);
      mDxf.Vertex(tf, bf / 2);
      mDxf.Vertex(0, bf / 2);
      mDxf.Vertex(0, -bf / 2);
      mDxf.Vertex(tf, -bf / 2);
      mDxf.Vertex(tf, -tw / 2 - k1);
      mDxf.End();
      mDxf.PopAttrib();
    }

    private void DrawAnglesTee(LineStyles LineStyle)
    {
      // With no fillet beyond the flange (k1 below MathEx.ZERO), no arcs are emitted.
      if (k1 < MathEx.ZERO)
        return;
      mDxf.PushAttrib();
      mDxf.LineStyle(LineStyle);
      // Quarter arcs are centred at (k, ±(tw/2 + k1)), so they join the head corners at (tf,
      // ±(tw/2 + k1)) to the web edges at (tf + k1, ±tw/2).
      mDxf.Begin(Element.Arc);
      mDxf.Angles(180, 270, ArrowPosition.Right);
      mDxf.Radius(k1);
      mDxf.Vertex(k, tw / 2 + k1);
      mDxf.Angles(90, 180, ArrowPosition.Right);
      mDxf.Radius(k1);
      mDxf.Vertex(k, -(tw / 2 + k1));
      mDxf.End();
      mDxf.PopAttrib();
    }

    private void DrawStickTee(LineStyles LineStyle)
    {
      mDxf.PushAttrib();
      mDxf.LineStyle(LineStyle);
      mDxf.Begin(Element.SolidPolygon);
      mDxf.Vertex(tf + k1, -tw / 2);
      mDxf.Vertex(d, -tw / 2);
      mDxf.Vertex(d, tw / 2);
      mDxf.Vertex(tf + k1, tw / 2);
      mDxf.End();
      mDxf.PopAttrib();
    }
    #endregion Embedded Code

    #region Sobrecargas
    public void Draw(double Setback)
    {
        DrawTeeBCForBCW(Setback);
    }

    public void DrawForBG()
    {
        DrawHeadTee(LineStyles.Dash);
        DrawAnglesTee(LineStyles.Dash);
        DrawStickTee(LineStyles.Dash);
    }
    #endregion Sobrecargas
  }
}
