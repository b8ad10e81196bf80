/*
 * Draws a pair of channel stiffeners placed symmetrically about a column, in front, lateral or top
 * view, using the stiffener colour. Draw selects the view. The front view draws two mirrored
 * channel cross-sections, one column depth apart. The lateral view draws one channel's side as a
 * rectangle with dashed lines at its inner flange faces, followed by a variable label. The top
 * view draws the two channels in plan, mirrored across the axis, each with one dashed line.
 */
using SteelFrameConnectionElements.Drawing.Dxf;
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Connector
{
  public class TBasePlateStiffenerChannelDXF
  {
    // Declarations
    private readonly IDxf mDxf;
    private readonly TOnDxfVariable FOnDXFVariable;
    private readonly Section FStiffenerSection;
    private readonly double FStiffenerLength;
    private readonly double FColumnDepth;

    private void DXFRectangle(double Length, double Width)
    {
      // A new rectangle helper is built for each call.
      var dxfRectangle = new TDxfRectangle(mDxf, Length, Width);
      dxfRectangle.Draw();
    }

    private void DXFDashedLine(double Length, double X, double Y)
    {
      // Style and translation are set between PushAll and PopAll, so the line runs from (X, Y) to
      // (X + Length, Y) in the caller's frame.
      mDxf.PushAll();
      mDxf.Translate(X, Y);
      mDxf.LineStyle(Bentley.SXPlatform.Core.Drawing.LineStyles.Dash);
      mDxf.Begin(Bentley.SXPlatform.Core.Drawing.Element.Lines);
      mDxf.Vertex(0, 0);
      mDxf.Vertex(Length, 0);
      mDxf.End();
      mDxf.PopAll();
    }

    private void FrontView()
    {
      mDxf.PushMatrix();
      // Places the first channel half a column depth to the left and half its own depth up; a
      // column depth of 10 and a channel depth of 8 give (-5, 4).
      mDxf.Translate(-FColumnDepth / 2, FStiffenerSection.d / 2);
      mDxf.dxfSectionC(FStiffenerSection.d, FStiffenerSection.bf, FStiffenerSection.tf, FStiffenerSection.tw, FStiffenerSection.k);
      // After mirroring, the step by the full column depth puts the second channel on the other
      // side of the column, facing the first.
      mDxf.FlipHorizontal();
      mDxf.Translate(-FColumnDepth, 0);
      mDxf.dxfSectionC(FStiffenerSection.d, FStiffenerSection.bf, FStiffenerSection.tf, FStiffenerSection.tw, FStiffenerSection.k);
      mDxf.PopMatrix();
    }

    private void LateralView()
    {
      mDxf.PushMatrix();
      mDxf.Translate(0, FStiffenerSection.d / 2);
      DXFRectangle(FStiffenerLength, FStiffenerSection.d);
      // The dashed lines sit one flange thickness inside the top and bottom edges and start at
      // minus half the stiffener length.
      DXFDashedLine(FStiffenerLength, -FStiffenerLength / 2, FStiffenerSection.d / 2 - FStiffenerSection.tf); // Upper line
      DXFDashedLine(FStiffenerLength, -FStiffenerLength / 2, -FStiffenerSection.d / 2 + FStiffenerSection.tf); // Lower line
      mDxf.PopMatrix();
      LateralView_DrawLateralDim(); // Draw Dimensions
    }

    private void TopView()
    {
      mDxf.PushAll();
      // Moves down by half of column depth plus flange width; a depth of 10 and a width of 4 give
      // -7.
      mDxf.Translate(0, -(FColumnDepth + FStiffenerSection.bf) / 2);
      DXFRectangle(FStiffenerLength, FStiffenerSection.Width);
      DXFDashedLine(FStiffenerLength, -FStiffenerLength / 2, FStiffenerSection.Width / 2 - FStiffenerSection.tf);
      // Flipping vertically and stepping by the full amount places the mirrored second channel at
      // the same distance on the other side.
      mDxf.FlipVertical();
      mDxf.Translate(0, -(FColumnDepth + FStiffenerSection.bf));
      DXFRectangle(FStiffenerLength, FStiffenerSection.Width);
      DXFDashedLine(FStiffenerLength, -FStiffenerLength / 2, FStiffenerSection.Width / 2 - FStiffenerSection.tf);
      mDxf.PopAll();
    }
 

    /// <summary>
    /// LateralView calls this after its PopMatrix, so the label position (-length/2, d) is in the
    /// caller's frame, without the d/2 lift.
    /// </summary>
    public void LateralView_DrawLateralDim()
    {
      mDxf.PushAttrib();
      mDxf.TextColor(global::SteelFrameConnectionElements.Drawing.Dxf.dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
      mDxf.TextJustify(Bentley.SXPlatform.Core.Drawing.HorizontalTextAlignment.Left, Bentley.SXPlatform.Core.Drawing.VerticalTextAlignment.Bottom);
      mDxf.FontWeights(Bentley.SXPlatform.Core.Drawing.FontWeights.Bold);
      mDxf.FontStyle(Bentley.SXPlatform.Core.Drawing.FontStyles.Italic);
      // The two arrays pass a variable index and an ID to the callback for the label.
      mDxf.cdxfVariables(new MathExtensions.XYZ.xyz(-FStiffenerLength / 2, FStiffenerSection.d), FOnDXFVariable, new int[] { 1 }, new int[] { 1005 });
      mDxf.PopAttrib();
    }

    // Constructors
    public TBasePlateStiffenerChannelDXF(IDxf Dxf, TOnDxfVariable OnDXFVariable, Section StiffenerSection, double StiffenerLength, double ColumnDepth)
    {
      mDxf = Dxf;
      FOnDXFVariable = OnDXFVariable;
      FStiffenerSection = StiffenerSection;
      FStiffenerLength = StiffenerLength;
      FColumnDepth = ColumnDepth;
    }

    // Methods
    public void Draw(ViewType Index)
    {
      // The colour is set between PushAttrib and PopAttrib; a view type other than the three
      // listed draws nothing.
      mDxf.PushAttrib();
      mDxf.Color(global::SteelFrameConnectionElements.Drawing.Dxf.dxfConnectionConstants.DXF_COLOR_STIFFENER);
      switch (Index)
      {
        case ViewType.Top:
          TopView();
          break;

        case ViewType.Lateral:
          LateralView();
          break;

        case ViewType.Front:
          FrontView();
          break;
      }
      mDxf.PopAttrib();
    }
  }
}
