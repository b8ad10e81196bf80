using System;
using System.Linq;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing.Dxf;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Connector
{
  /// <summary>
  /// Dxf drawing of a column panel zone with its doublers and transverse stiffeners.
  /// </summary>
  public class TColumnPanelZoneDxf : TColumnPanelZone
  {
    /// <summary>
    /// The color that we will user for doublers
    /// </summary>
    private static RGBAColor DXF_COLOR_DOUBLERS = RGBAColor.Purple;

    /// <summary>
    /// The class constructor that initializes the fields with the two plates that are necesarelly reqired
    /// in order to define a common plate connection.
    /// </summary>
    /// <param name="BeamPlate">The beam plate of this connection.</param>
    /// <param name="SupportPlate"></param>
    public TColumnPanelZoneDxf(TGenericPlate BeamPlate, TGenericPlate SupportPlate)
      : base(BeamPlate, SupportPlate)
    {

    }

    /// <summary>
    /// Letter used in dxf. to get the dimensions allaround a sections cut view.
    /// </summary>
    private const char TEXT_SECTIONCUT = 'A';

    #region Top View

    /// <summary>
    /// Draws the doblers on the top view.
    /// </summary>
    /// <param name="Dxf">The interface to use for drawing.</param>
    private void DrawDoublersPlateTopView(IDxf Dxf)
    {
      // The first doubler is drawn below the web and the second above it. A count above 2 draws
      // nothing more.
      if (NumberOfDoublers > 0)
      {
        DrawDoublersPlateTopViewBottom(Dxf);
      }

      if (NumberOfDoublers > 1)
      {
        DrawDoublersPlateTopViewTop(Dxf);
      }
    }

    /// <summary>
    /// Draw stifeners of the plate.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawStiffenerPlateTopView(IDxf Dxf)
    {
      // No I-beam on either side means there are no flanges to stiffen, so nothing is drawn.
      if (!(IsRightBeamSectionI() || IsLeftBeamSectionI()))
        return;

      if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
        DrawStiffenerPlateTopViewTransverseBottom(Dxf, NumberOfDoublers > 0);

      if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
        DrawStiffenerPlateTopViewTransverseTop(Dxf);
    }

    /// <summary>
    /// Draws all the dimenssions for the elements on the top view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawDimensionTopView(IDxf Dxf)
    {
      DrawDimensionTopViewStiffenerWidth(Dxf);

      // Zero doublers is a valid state. Only the stiffener width dimension applies in that case.
      if (NumberOfDoublers == 0) //Cant continue but this point is valid!
        return;

      DrawDimensionTopViewDoublersLength(Dxf);
      DrawDimensionTopViewDoublersTp(Dxf);
    }

    #endregion

    #region Lateral View

    /// <summary>
    /// In case multiple doublers at each side of the stiffener, we have to locate some stuff downwards.
    /// </summary>
    private double GetAdditionalVerticalOffset()
    {
      double AdditionalVerticalOffset = 0.0;

      // Centered members share one mid-height, so no offset is applied.
      if (CenteredMembers)
        return AdditionalVerticalOffset;

      if (!IsRightBeamSectionI())
        return AdditionalVerticalOffset;

      if (!IsLeftBeamSectionI())
        return AdditionalVerticalOffset;

      // Only reached when neither the members are centered nor either beam is non-I. The depth of
      // each beam is measured along its slope: d / cos(angle in degrees). The offset is minus half
      // the difference between the left and right depths. For example, left d = 24 at 0° and right
      // d = 18 at 0° give -(24 - 18) / 2 = -3, which shifts the left parts down by 3. A slope of
      // 90° makes the cosine zero and the depth unbounded.
      AdditionalVerticalOffset = LeftBeamPlate.Section.d / Math.Cos(LeftBeamSlopeAngle * Math.PI / 180.0);
      AdditionalVerticalOffset -= this.BeamPlate.Section.d / Math.Cos(RightBeamSlopeAngle * Math.PI / 180.0);
      AdditionalVerticalOffset = -AdditionalVerticalOffset / 2.0;

      return AdditionalVerticalOffset;
    }
    
    /// <summary>
    /// Obtains the tf value of the flange of the beam section.
    /// </summary>
    private double GetBeamPlateTf()
    {
      if (this.BeamPlate.Section.Shape == SectionShapes.I)
        return this.BeamPlate.Section.tf;
      else
        return 0.0;
    }

    /// <summary>
    /// Obtains the opposite tf value.
    /// </summary>
    private double GetLeftBeamPlateTf()
    {
      if (IsLeftBeamSectionI())
        return this.LeftBeamPlate.Section.tf;
      else
        return 0.0;
    }

    /// <summary>
    /// Converts the given Id into a complete dimension id that should always be unique for the dxf file.
    /// </summary>
    /// <param name="Id">The Id to be converted.</param>
    /// <returns>The dimensions new ID.</returns>
    private int GetCompleteDimensionID(int Id)
    {
      // Location is added so that each connection instance gets its own id range. Two instances
      // whose Location values differ by less than the spread of the local ids (139 to 148) can
      // still produce the same id.
      return Id + Location;
    }

    /// <summary>
    /// Draws the doublers on the lateral view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawDoublersPlateLateralView(IDxf Dxf)
    {
      if (NumberOfDoublers == 0)
        return;

      Dxf.PushMatrix();
      // The doubler is centered between the flange inner face and the web, so its width starts at
      // the flange thickness.
      Dxf.Translate(- (GetDoublersWidth() / 2.0 + GetSupportPlateTf()), 0);
      Dxf.cdxfGeneralPlate(GetDoublersWidth(), DoublerLength);
      Dxf.PopMatrix();
    }
   
    /// <summary>
    /// Determines if the beam is an I section.
    /// </summary>
    private bool IsRightBeamSectionI()
    {
      return this.BeamPlate.Section != null && this.BeamPlate.Section.Shape == SectionShapes.I;
    }

    private bool IsLeftBeamSectionI()
    {
      // The left beam counts only when the opposite stiffener is considered. Every left-side
      // drawing, dimension and weld leader therefore turns off together with that flag.
      if (!this.ConsiderOppositeStiffener)
        return false;

      return this.LeftBeamPlate.Section != null && this.LeftBeamPlate.Section.Shape == SectionShapes.I;
    }

    private bool IsBeamSameSectionDepth()
    {
      if (!IsRightBeamSectionI())
        return false;

      if (!IsLeftBeamSectionI())
        return false;

      // This is an exact floating-point comparison, so depths that differ by any amount are
      // treated as different and take the split drawing path.
      return BeamPlate.Section.d == LeftBeamPlate.Section.d;
    }

    /// <summary>
    /// Draws the stiffeners on the lateral view
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawStiffenerPlateLateralView(IDxf Dxf)
    {
      if (TransverseStiffenersLocation == TransverseStiffenerLocation.None)
        return;

      // Centered members with unequal depths put the stiffeners at different heights, so each side
      // is drawn on its own.
      if (CenteredMembers && !IsBeamSameSectionDepth())
      {
        DrawStiffenerPlateLateralViewTransverseRight(Dxf);
        if (IsLeftBeamSectionI())
          DrawStiffenerPlateLateralViewTransverseLeft(Dxf);
      }
      else
        DrawStiffenerPlateLateralViewTransverseBoth(Dxf);

      // The bottom stiffeners are the top ones mirrored about the horizontal axis. Each flip sits
      // inside a push/pop so that it cannot leak into later drawing.
      if (IsBeamSameSectionDepth())
      {
        Dxf.PushMatrix();
        Dxf.FlipVertical();
        DrawStiffenerPlateLateralViewTransverseBoth(Dxf);
        Dxf.PopMatrix();
      }
      else
      {
        Dxf.PushMatrix();
        Dxf.FlipVertical();
        DrawStiffenerPlateLateralViewTransverseRight(Dxf);
        Dxf.PopMatrix();

        if (IsLeftBeamSectionI())
        {
          // The translate comes before the flip, so the offset is applied in the unflipped frame
          // and stays in the same direction as on the top.
          Dxf.PushMatrix();
          Dxf.Translate(0.0, GetAdditionalVerticalOffset());
          Dxf.FlipVertical();
          DrawStiffenerPlateLateralViewTransverseLeft(Dxf);
          Dxf.PopMatrix();
        }
      }

    }

    /// <summary>
    /// Draws the dimensions on the lateral view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawDimensionLateralView(IDxf Dxf)
    {
      if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
      {
        if (IsRightBeamSectionI())
          DrawDimensionLateralViewStifferCornerClipsRight(Dxf);
        else if (IsLeftBeamSectionI())
          DrawDimensionLateralViewStifferCornerClipsLeft(Dxf);
      }

      if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
      {
        if (IsRightBeamSectionI())
          DrawDimensionLateralViewStiffenerLengthRight(Dxf);
        else if (IsLeftBeamSectionI())
          DrawDimensionLateralViewStiffenerLengthLeft(Dxf);
      }

      if (NumberOfDoublers > 0)
        DrawDimensionLateralViewDoublersLength(Dxf);
    }

    #endregion

    #region Front View

    /// <summary>
    /// Draws the doublers plate on the front view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use for drawing.</param>
    private void DrawDoublersPlateFrontView(IDxf Dxf)
    {
      if (NumberOfDoublers > 0)
      {
        DrawDoublersPlateFrontViewLeft(Dxf);
      }

      if (NumberOfDoublers > 1)
      {
        Dxf.PushMatrix();
        // The second doubler is the first mirrored across the web.
        Dxf.FlipHorizontal();
        DrawDoublersPlateFrontViewLeft(Dxf);
        Dxf.PopMatrix();
      }
    }

    /// <summary>
    /// Draws the stiffeners on the front view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawStiffenerPlateFrontView(IDxf Dxf)
    {
      Dxf.PushMatrix();
      // One offset moves all front-view stiffeners, keeping them aligned with the lateral view.
      Dxf.Translate(0.0, GetAdditionalVerticalOffset());

      if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
      {
        DrawStiffenerPlateFrontViewTransverseLeftTop(Dxf);
        DrawStiffenerPlateFrontViewTransverseLeftBottom(Dxf);
      }

      if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
      {
        DrawStiffenerPlateFrontViewTransverseRightTop(Dxf);
        DrawStiffenerPlateFrontViewTransverseRightBottom(Dxf);
      }

      Dxf.PopMatrix();
    }

    /// <summary>
    /// Obtains the Tf of the support plate.
    /// </summary>
    private double GetSupportPlateTf()
    {
      if (this.SupportPlate.Section.Shape == SectionShapes.I)
        return this.SupportPlate.Section.tf;
      else
        return 0.0;
    }

    /// <summary>
    /// Gets the tights of the given support plates section.
    /// </summary>
    private double GetSupportPlateTw()
    {
      if (this.SupportPlate.Section.Shape == SectionShapes.I)
        return this.SupportPlate.Section.tw;
      else
        return 0.0;
    }

    /// <summary>
    /// Draws the dimensions on the front view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawDimensionsFrontView(IDxf Dxf)
    {
      if (!IsLeftBeamSectionI())
        return;

      if (TransverseStiffenersLocation == TransverseStiffenerLocation.None)
        return;

      DrawDimensionsFrontViewStiffenerTp(Dxf);
    }

    #endregion

    #region Welds

    /// <summary>
    /// Draws the welds that exist between the doublers and the stiffener.
    /// </summary>
    /// <param name="Dxf">The dxf interface to user for drawing.</param>
    private void DrawWeldsWebForDoublersStiffener(IDxf Dxf)
    {
      if (NumberOfDoublers == 0)
        return;

      Dxf.PushAttrib();
      SetWeldedProperties(Dxf);

      dxfWeldFilletBasic(Dxf, new xyz[] { GetWeldsWebForDoublersStiffenerInitialPoint(false), GetWeldsWebForDoublersStiffenerCommonPoint() }, Location, 73, 2);
      Dxf.cdxfLeader(new xyz[] { GetWeldsWebForDoublersStiffenerInitialPoint(true), GetWeldsWebForDoublersStiffenerCommonPoint() });

      Dxf.PopAttrib();
    }

    private void DrawWeldsFlangeForDoublersStiffener(IDxf Dxf)
    {
      if (NumberOfDoublers == 0)
        return;

      // Check if the doubles should be fully penetration.
      if (IsDoublerFullPenetration())
        GetWeldsFlangeForDoublersStiffenerWeldFullPenetration(Dxf);
      else
        dxfWeldFilletBasic(Dxf, new xyz[] { new xyz(GetWeldsFlangeForDoublersStiffenerStartInX(), 0.0), GetWeldsFlangeForDoublersStiffenerCommonPoint() }, Location, 73, 2);

      // A single doubler needs no leader for a second doubler on the opposite side.
      if (NumberOfDoublers == 1)
        return;

      Dxf.PushAttrib();
      SetWeldedProperties(Dxf);

      // The leader bends 1 inch out and 3 inches up before it reaches the shared callout point, so
      // it does not cross the first weld.
      Dxf.cdxfLeader(new xyz[] { new xyz(-GetWeldsFlangeForDoublersStiffenerStartInX(), 0.0), new xyz(-GetWeldsFlangeForDoublersStiffenerStartInX() + Bentley.Structural.Units.GlobalUnitSystem.Length.In, 3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In), GetWeldsFlangeForDoublersStiffenerCommonPoint() });
      Dxf.PopAttrib();
    }

    /// <summary>
    /// Draws the welds of the transverse stiffeners.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use for drawing.</param>
    private void DrawWeldsForTransverseStiffener(IDxf Dxf)
    {
      if (TransverseStiffenersLocation == TransverseStiffenerLocation.None)
        return;

      DrawWeldsForTransverseStiffenerWelds(Dxf, true);
      DrawWeldsForTransverseStiffenerWelds(Dxf, false);
    }
    #endregion

    #region DrawInTopView

    /// <summary>
    /// Draws the doubler in the jst place
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawDoublersPlateTopViewBottomGeneralPlate(IDxf Dxf)
    {
      Dxf.cdxfGeneralPlate(GetDoublersWidth(), WebStiffenerThickness);
    }

    /// <summary>
    /// Draws the doubler in the top with dashed-lines
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawDoublersPlateTopViewBottomGeneralPlateWithDashed(IDxf Dxf)
    {
      if (IsLeftBeamSectionI())
        Dxf.cdxfGeneralPlateWithDashed(GetDoublersWidth(), WebStiffenerThickness, GetDoublersWidth() / 2.0);
      if (IsRightBeamSectionI())
        Dxf.cdxfGeneralPlateWithDashed(GetDoublersWidth(), WebStiffenerThickness, -GetDoublersWidth() / 2.0);
    }


    /// <summary>
    /// Draws the duplers on the top view.
    /// </summary>
    /// <param name="Dxf">The interface to use for drawing.</param>
    private void DrawDoublersPlateTopViewBottom(IDxf Dxf)
    {
      Dxf.PushAll();
      Dxf.Translate(- (GetDoublersWidth() / 2.0 + GetSupportPlateTf()), - (GetSupportPlateTw() + WebStiffenerThickness) / 2.0);

      // The doubler is drawn solid when no I-beam stiffener exists, or when the doublers are
      // neither at the column top nor flush. In that last case the stiffener is shifted aside by
      // WebStiffenerThickness rather than covering the doubler.
      if (TransverseStiffenersLocation == TransverseStiffenerLocation.None || (!IsRightBeamSectionI() && !IsLeftBeamSectionI()) || (!LocatedAtColumnTop && !DoublersFlush))
      {
        // No stiffener hides the doubler.
        DrawDoublersPlateTopViewBottomGeneralPlate(Dxf);
      }
      else
      {
        // Stiffeners are on both members.
        if ((IsRightBeamSectionI() && IsLeftBeamSectionI()) && (LocatedAtColumnTop || DoublersFlush))
        {
          // As it has stiffeners, we cant devide the top or the bottom.
          Dxf.LineStyle(LineStyles.Dash);
          DrawDoublersPlateTopViewBottomGeneralPlate(Dxf);
        }
        else
        {
          // With only one stiffened side, half of the doubler is dashed. The sign of the offset
          // selects the half: positive for the left side and negative for the right.
          DrawDoublersPlateTopViewBottomGeneralPlateWithDashed(Dxf);
        }

      }
      // PushAll/PopAll also restores the dashed line style, not only the matrix.
      Dxf.PopAll();
    }

    /// <summary>
    /// Draws the top
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawDoublersPlateTopViewTop(IDxf Dxf)
    {
      Dxf.PushAll();
      if (TransverseStiffenersLocation != TransverseStiffenerLocation.None)
      {
        if (LocatedAtColumnTop || DoublersFlush)
        {
          Dxf.LineStyle(LineStyles.Dash);
        }
      }
      Dxf.Translate(- (GetDoublersWidth() / 2.0 + GetSupportPlateTf()),  (GetSupportPlateTw() + WebStiffenerThickness) / 2.0);
      Dxf.cdxfGeneralPlate(GetDoublersWidth(), WebStiffenerThickness);
      Dxf.PopAll();
    }

    /// <summary>
    /// Draws the stiffener on the top view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawStiffenerPlateTopViewBottomBoth(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(- (TopTransverseStiffenerLength / 2.0 + GetSupportPlateTf()),- (GetSupportPlateTw() + TransverseStiffenersWidth) / 2.0);
      Dxf.cdxfGeneralPlateWithCornerTop(TopTransverseStiffenerLength, TransverseStiffenersWidth, TransverseStiffenersCornerClipLength, TransverseStiffenersCornerClipWidth, CornerClipType.Both);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the stiffener in the top view for the left side.
    /// </summary>
    /// <param name="Dxf">The ouput interface to use.</param>
    private void DrawStiffenerPlateTopViewLeftBottom(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(TransverseStiffenersLength / 2.0 + GetSupportPlateTf() - SupportSectionD,-(GetSupportPlateTw() + TransverseStiffenersWidth) / 2.0);
      Dxf.cdxfGeneralPlateWithCornerTop(TransverseStiffenersLength, TransverseStiffenersWidth, TransverseStiffenersCornerClipLength, TransverseStiffenersCornerClipWidth, CornerClipType.Left);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the stifeners on the right side in the top view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawStiffenerPlateTopViewRightBottom(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(- (TransverseStiffenersLength / 2.0 + GetSupportPlateTf()),- (GetSupportPlateTw() + TransverseStiffenersWidth) / 2.0);
      Dxf.cdxfGeneralPlateWithCornerTop(TransverseStiffenersLength, TransverseStiffenersWidth, TransverseStiffenersCornerClipLength, TransverseStiffenersCornerClipWidth, CornerClipType.Right);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the transverse stiffener in the top view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use for drawing.</param>
    private void DrawStiffenerPlateTopViewTransverseBottom(IDxf Dxf, bool ExistsDoublers)
    {
      Dxf.PushMatrix();

      // This shift keeps the stiffener clear of a doubler that is not flush. It mirrors the shift
      // applied in DrawDimensionTopViewStiffenerWidth; both must change together.
      if (ExistsDoublers && !LocatedAtColumnTop && !DoublersFlush)
        Dxf.Translate(0.0, -this.WebStiffenerThickness);

      // One through-plate is used unless the members are centered with unequal depths, or
      // individual stiffeners are requested.
      if ((!CenteredMembers || IsBeamSameSectionDepth()) && !GetConsiderIndividualStiffener())
      {
        DrawStiffenerPlateTopViewBottomBoth(Dxf);
      }
      else if (ConsiderOppositeStiffener)
      {
        DrawStiffenerPlateTopViewLeftBottom(Dxf);
        DrawStiffenerPlateTopViewRightBottom(Dxf);
      }
      else
      {
        DrawStiffenerPlateTopViewRightBottom(Dxf);
      }

      Dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the transverse stiffener on the top side.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawStiffenerPlateTopViewTransverseTop(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.FlipVertical();
      // The top side is the bottom mirrored. Its doubler shift applies only when a second doubler
      // exists on that side.
      DrawStiffenerPlateTopViewTransverseBottom(Dxf, NumberOfDoublers > 1);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the dimensions for the doublers on the top view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawDimensionTopViewDoublersLength(IDxf Dxf)
    {
      RDimensionValues DPValues = new RDimensionValues(Dxf, GetCompleteDimensionID(139), -(GetSupportPlateTf() + GetDoublersWidth()), - (GetSupportPlateTw() / 2.0 + TransverseStiffenersWidth));
      DPValues.DrawInX(GetDoublersWidth(), -6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
    }

    /// <summary>
    /// Draws the dimension of the doublers thickness.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use for drawing.</param>
    private void DrawDimensionTopViewDoublersTp(IDxf Dxf)
    {
      RDimensionValues DPValues = new RDimensionValues(Dxf, GetCompleteDimensionID(140), - (GetDoublersWidth() + GetSupportPlateTf()), - GetSupportPlateTw() / 2.0);
      DPValues.DrawInY(-this.WebStiffenerThickness, -7.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, this.OnDxfVariable, this.Location, 71);
    }

    /// <summary>
    /// Draws the width of the stiffeners in the top view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawDimensionTopViewStiffenerWidth(IDxf Dxf)
    {
      Dxf.PushMatrix();
      if (this.NumberOfDoublers > 0 && !LocatedAtColumnTop && !DoublersFlush)
        Dxf.Translate(0.0, -this.WebStiffenerThickness);

      double StartX;
      if (IsLeftBeamSectionI())
      {
        // With a left beam, the dimension is placed at the left flange with a fixed 3-inch start.
        // Otherwise it is placed at the right stiffener and starts at mid-length.
        Dxf.Translate(-SupportSectionD, 0.0);
        StartX = 3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
      }
      else
      {
        Dxf.Translate(-(TransverseStiffenersLength + GetSupportPlateTf()), 0.0);
        StartX = TransverseStiffenersLength / 2.0;
      }

      RDimensionValues DPValues = new RDimensionValues(Dxf, GetCompleteDimensionID(141), 0.0, -(GetSupportPlateTw() / 2.0 + TransverseStiffenersWidth));
      DPValues.DrawInY(TransverseStiffenersWidth, StartX, new TOnDxfVariable(this.DoDxfVariable), this.Location, 68);
      Dxf.PopMatrix();
    }
    #endregion

    #region DrawInLateralView

    /// <summary>
    /// Draws the transverse stiffeners in the right side of the column.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawStiffenerPlateLateralViewTransverseRight(IDxf Dxf)
    {
      if (!IsRightBeamSectionI())
        return;

      Dxf.PushMatrix();
      Dxf.Translate(-(GetSupportPlateTf() + TransverseStiffenersLength / 2.0), RightArm / 2.0);

      Dxf.cdxfGeneralPlate(TransverseStiffenersLength, TransverseStiffenersTp, -TransverseStiffenersCornerClipLength, false);

      Dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the transverse stiffeners at the left side of the beam.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawStiffenerPlateLateralViewTransverseLeft(IDxf Dxf)
    {
      if (!IsLeftBeamSectionI())
        return;

      Dxf.PushMatrix();
      Dxf.Translate(-SupportSectionD + GetSupportPlateTf() + TransverseStiffenersLength / 2.0, LeftArm / 2.0);

      Dxf.cdxfGeneralPlate(TransverseStiffenersLength, TransverseStiffenersTp, TransverseStiffenersCornerClipLength, true);

      Dxf.PopMatrix();
    }

    /// <summary>
    /// Draws a stiffener on the both sides
    /// </summary>
    /// <param name="Dxf">The dxf interface to use for drawing.</param>
    private void DrawStiffenerPlateLateralViewTransverseBoth(IDxf Dxf)
    {
      if (!IsRightBeamSectionI() && !IsLeftBeamSectionI())
        return;

      // Arms that differ by more than MathEx.ZERO, or individual stiffeners, mean that no single
      // through-plate can represent both sides.
      if (Math.Abs(LeftArm - RightArm) > MathEx.ZERO || GetConsiderIndividualStiffener())
      {
        //Stiffeners are located at different heights.
        DrawStiffenerPlateLateralViewTransverseRight(Dxf);
        Dxf.PushMatrix();
        Dxf.Translate(0.0, GetAdditionalVerticalOffset());
        DrawStiffenerPlateLateralViewTransverseLeft(Dxf);
        Dxf.PopMatrix();
        return;
      }

      if (!IsRightBeamSectionI())
      {
        DrawStiffenerPlateLateralViewTransverseLeft(Dxf);
        return;
      }

      if (!IsLeftBeamSectionI())
      {
        DrawStiffenerPlateLateralViewTransverseRight(Dxf);
        return;
      }

      Dxf.PushMatrix();
      // A single plate of TopTransverseStiffenerLength is drawn, starting at the left inner flange
      // face. It is clipped at both ends, with the left clip positive and the right clip negative.
      Dxf.Translate(-SupportSectionD + GetSupportPlateTf() + TopTransverseStiffenerLength / 2.0, RightArm / 2.0);

      Dxf.cdxfGeneralPlate(TopTransverseStiffenerLength, TransverseStiffenersTp, TransverseStiffenersCornerClipLength, -TransverseStiffenersCornerClipLength, true);

      Dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the dimensions of the stiffeners corner cips at the right side.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawDimensionLateralViewStifferCornerClipsRight(IDxf Dxf)
    {
      RDimensionValues DPValues = new RDimensionValues(Dxf, GetCompleteDimensionID(142), -(GetSupportPlateTf() + TransverseStiffenersCornerClipLength), RightArm / 2.0);
      DPValues.DrawInX(TransverseStiffenersCornerClipLength, -5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, this.DoDxfVariable, this.Location, 69);
    }

    /// <summary>
    /// Draws the dimensions of the stiffeners corner clips for the stiffeners at the left side.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void DrawDimensionLateralViewStifferCornerClipsLeft(IDxf Dxf)
    {
      RDimensionValues DPValues = new RDimensionValues(Dxf, GetCompleteDimensionID(143), -SupportSectionD + GetSupportPlateTf() + TransverseStiffenersCornerClipLength, LeftArm / 2.0 + GetAdditionalVerticalOffset());
      DPValues.DrawInX(-TransverseStiffenersCornerClipLength, -5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, this.DoDxfVariable, this.Location, 69);
    }

    /// <summary>
    /// Draw the dimensions of the length of the stiffeners located at the right side of the column.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use for drawing.</param>
    private void DrawDimensionLateralViewStiffenerLengthRight(IDxf Dxf)
    {
      RDimensionValues DPValues = new RDimensionValues(Dxf, GetCompleteDimensionID(144), -(GetSupportPlateTf() + TransverseStiffenersLength), RightArm / 2.0);
      DPValues.DrawInX(TransverseStiffenersLength, -7.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, this.DoDxfVariable, this.Location, 67);
    }

    /// <summary>
    /// Draws the dimensions of the length of the stiffeners located at the left side of the column.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use for drawing.</param>
    private void DrawDimensionLateralViewStiffenerLengthLeft(IDxf Dxf)
    {
      RDimensionValues DPValues = new RDimensionValues(Dxf, GetCompleteDimensionID(145), -SupportSectionD + GetSupportPlateTf(), LeftArm / 2.0 + GetAdditionalVerticalOffset());
      DPValues.DrawInX(TransverseStiffenersLength, -7.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
    }

    /// <summary>
    /// Draws the dimension of the length of the doublers on the lateral view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use for drawing.</param>
    private void DrawDimensionLateralViewDoublersLength(IDxf Dxf)
    {
      RDimensionValues DPValues = new RDimensionValues(Dxf, GetCompleteDimensionID(146), -SupportSectionD, DoublerLength / 2.0 + GetAdditionalVerticalOffset());
      // The measured span is the full DoublerLength, because the offset is already applied to the
      // base point.
      DPValues.DrawInY(-DoublerLength, -8.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
    }
    #endregion

    #region DrawInFrontView

    /// <summary>
    /// Draws the doublers on the left side.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use for drawing.</param>
    private void DrawDoublersPlateFrontViewLeft(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.Translate(0.0, GetAdditionalVerticalOffset());
      Dxf.Translate(- (GetSupportPlateTw() + WebStiffenerThickness) / 2.0, 0.0);
      Dxf.cdxfGeneralPlate(WebStiffenerThickness, DoublerLength, 0.0, true);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the transverse stiffeners in the left side top.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use for drawing.</param>
    private void DrawStiffenerPlateFrontViewTransverseLeftTop(IDxf Dxf)
    {
      if (!IsLeftBeamSectionI())
        return;

      Dxf.PushMatrix();
      Dxf.Translate(- (GetSupportPlateTw() + TransverseStiffenersWidth) / 2.0, LeftArm / 2.0);
      Dxf.cdxfGeneralPlate(TransverseStiffenersWidth, TransverseStiffenersTp, -TransverseStiffenersCornerClipLength, true);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the transverse stiffeners in the left side bottom.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use for drawing.</param>
    private void DrawStiffenerPlateFrontViewTransverseLeftBottom(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.FlipVertical();
      DrawStiffenerPlateFrontViewTransverseLeftTop(Dxf);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// Draw the transverse stiffeners on the right side on top.
    /// </summary>
    /// <param name="Dxf">The dxf interfac to use for drawing.</param>
    private void DrawStiffenerPlateFrontViewTransverseRightTop(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.FlipHorizontal();
      DrawStiffenerPlateFrontViewTransverseLeftTop(Dxf);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the stiffeners on the bottom on the right side.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use for drawing.</param>
    private void DrawStiffenerPlateFrontViewTransverseRightBottom(IDxf Dxf)
    {
      Dxf.PushMatrix();
      Dxf.FlipHorizontal();
      DrawStiffenerPlateFrontViewTransverseLeftBottom(Dxf);
      Dxf.PopMatrix();
    }

    /// <summary>
    /// Draws the dimensions of the stiffener thickness.
    /// </summary>
    /// <param name="Dxf">The dxf interface to us for drawing.</param>
    private void DrawDimensionsFrontViewStiffenerTp(IDxf Dxf)
    {
      RDimensionValues DPValues = new RDimensionValues(Dxf, GetCompleteDimensionID(147), -(GetSupportPlateTw() / 2.0 + TransverseStiffenersWidth), -LeftArm / 2.0 + TransverseStiffenersTp / 2.0 + GetAdditionalVerticalOffset());
      // The text is pushed outward past the column flange when the flange projects beyond the
      // stiffener, so the two do not overlap.
      DPValues.DrawInY(-TransverseStiffenersTp, -5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In - Math.Max(0.0, SupportSectionBf / 2.0 - GetSupportPlateTw() / 2.0 - TransverseStiffenersWidth),
             this.DoDxfVariable, this.Location, 66);
    }

    /// <summary>
    /// Draws the dimnesions of the stiffeners on the front view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use for drawing.</param>
    private void DrawDimensionsFrontViewStiffenerWidth(IDxf Dxf)
    {
      RDimensionValues DPValues = new RDimensionValues(Dxf, GetCompleteDimensionID(148), -(GetSupportPlateTw() / 2.0 + TransverseStiffenersWidth), -(LeftArm / 2.0 + TransverseStiffenersTp / 2.0) + GetAdditionalVerticalOffset());
      DPValues.DrawInX(TransverseStiffenersWidth, 8.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, this.DoDxfVariable, this.Location, 68);
    }
    #endregion

    #region WeldsFuncions

    /// <summary>
    /// Returns the value of the first point for the webs and stiffener.
    /// </summary>
    /// <returns>Returns a xyz point</returns>
    private xyz GetWeldsWebForDoublersStiffenerInitialPoint(bool Invert)
    {
      xyz Value = new xyz(-(GetDoublersWidth() / 2.0 + GetSupportPlateTf()), DoublerLength / 2.0);
      if (Invert)
        Value = new xyz(Value.x, -Value.y);

      return Value;
    }

    /// <summary>
    /// Returns the value of the common points for the webs and stiffener.
    /// </summary>
    /// <returns>Returns a xyz point</returns>
    private xyz GetWeldsWebForDoublersStiffenerCommonPoint()
    {
      return new xyz(-(GetDoublersWidth() * 0.75 + GetSupportPlateTf()), 0.0);
    }

    /// <summary>
    /// Return the common points for the weld between the flange and the stiffener.
    /// </summary>
    /// <returns>Returns the xyz value.</returns>
    private xyz GetWeldsFlangeForDoublersStiffenerCommonPoint()
    {
      return new xyz(-(SupportSectionBf / 2.0 + Bentley.Structural.Units.GlobalUnitSystem.Length.In), 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
    }

    /// <summary>
    /// Returns the start point for the weld between the flange and the stiffener.
    /// </summary>
    /// <returns>X value at which we have to put the weld for the flange on the stiffener.</returns>
    private double GetWeldsFlangeForDoublersStiffenerStartInX()
    {
      return -(GetSupportPlateTw() / 2.0 + TransverseStiffenersTp);
    }

    /// <summary>
    /// Get the weld for the flange of the sitffener when its full penetration.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    private void GetWeldsFlangeForDoublersStiffenerWeldFullPenetration(IDxf Dxf)
    {
      xyz[] Points = new xyz[2];
      Points[0] = new xyz(GetWeldsFlangeForDoublersStiffenerStartInX(), 0.0);
      Points[1] = GetWeldsFlangeForDoublersStiffenerCommonPoint();

      dxfButtWeldBasic(Dxf, Points, 0, 40, WeldTypeDraw.FullPenetration);
    }
    
    /// <summary>
    /// Returns the points to draw a leader for the stiffeners
    /// </summary>
    /// <param name="IsTop">A value indicating if its obtained for the top or bottom of the stiffeners.</param>
    /// <returns>A xyz value, the leader commont poin.</returns>
    private xyz GetWeldsForTransverseStiffenerCommonPoint(bool IsTop)
    {
      // The callout sits 5 inches above the higher stiffener, so it stays clear of both sides.
      xyz Value = new xyz(-5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, Math.Max(RightArm / 2.0, LeftArm / 2.0) + 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
      if (!IsTop)
        Value = new xyz(Value.x, -Value.y);

      return Value;
    }

    /// <summary>
    /// Gets the first point of leeder towards the beam.
    /// </summary>
    /// <param name="IsTop">The stiffeners are at the top of the column</param>
    /// <returns>The beam leader</returns>
    private xyz GetWeldsForTransverseStiffenerBeamDistYPoint(bool IsTop)
    {
      xyz Value = new xyz(SupportSectionD - 2.0 * SupportSectionTf - TransverseStiffenersLength / 2.0, -(TransverseStiffenersTp / 2.0 + RightArm / 2.0));
      // The point is computed for the bottom, so the top flips the Y value. This is the reverse of
      // GetWeldsForTransverseStiffenerCommonPoint.
      if (IsTop)
        Value = new xyz(Value.x, -Value.y);
      return Value;
    }

    /// <summary>
    /// Gets the first point of the leeder toward the beam
    /// </summary>
    /// <param name="IsTop">True for the top stiffener</param>
    /// <returns>The leeder points.</returns>
    private xyz[] GetWeldsForTransverseStiffenerBeamDistYPoints(bool IsTop)
    {
      return new xyz[] { GetWeldsForTransverseStiffenerBeamDistYPoint(IsTop), GetWeldsForTransverseStiffenerCommonPoint(IsTop) };
    }

    /// <summary>
    /// Gets the distance for the opposite beam of the stiffeners.
    /// </summary>
    /// <param name="IsTop">The stiffeners is towards the top.</param>
    /// <returns>Return a XYZ value.</returns>
    private xyz GetWeldsForTransverseStiffenerOppositeDistYPoint(bool IsTop)
    {
      // The default places the left stiffener's center at the left arm. Non-centered members move
      // it by the difference between the two half-depths, each including its flange thickness.
      double DistY = -(LeftArm / 2.0 + TransverseStiffenersTp / 2.0);
      if (IsTop)
        DistY = -DistY;
      if (!CenteredMembers)
        DistY = (RightArm + GetBeamPlateTf()) / 2.0 - (LeftArm + GetLeftBeamPlateTf()) / 2.0 + DistY;

      return new xyz(0.0, DistY);
    }

    /// <summary>
    /// Draws the welds between the transverse stiffeners and the supports.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use for drawing.</param>
    /// <param name="IsTop">A value indicating if we are using the top stiffener.</param>
    private void DrawWeldsForTransverseStiffenerWelds(IDxf Dxf, bool IsTop)
    {
      Dxf.PushAll();
      // The weld points are expressed from the left inner flange face.
      Dxf.Translate(-SupportSectionD + GetSupportPlateTf(), 0.0);
      SetWeldedProperties(Dxf);

      if (IsStiffenerFullPenetration())
        dxfButtWeldBasic(Dxf, GetWeldsForTransverseStiffenerBeamDistYPoints(IsTop), 0, 40, WeldTypeDraw.FullPenetration);
      else
        dxfWeldFilletBasic(Dxf, new xyz[] { GetWeldsForTransverseStiffenerBeamDistYPoint(IsTop), GetWeldsForTransverseStiffenerCommonPoint(IsTop) }, Location, 70, 3);

      if (IsLeftBeamSectionI())
      {
        Dxf.cdxfLeader(new xyz[] { GetWeldsForTransverseStiffenerOppositeDistYPoint(IsTop), GetWeldsForTransverseStiffenerCommonPoint(IsTop) });
      }
      Dxf.PopAll();
    }

  #endregion

    #region IDxfPlateService Members

    /// <summary>
    /// Draws a plate in top view
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    protected override void DrawDxfTopPlate(IDxf Dxf)
    {
      Dxf.PushAttrib();
      // The color is set per group inside one attribute push, so the stiffener color does not leak
      // out afterwards.
      Dxf.Color(DXF_COLOR_DOUBLERS);
      DrawDoublersPlateTopView(Dxf);

      Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
      DrawStiffenerPlateTopView(Dxf);
      Dxf.PopAttrib();
    }

    /// <summary>
    /// Draws a beam in top view
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    protected override void DrawDxfTopBeamSide(IDxf Dxf) { }

    /// <summary>
    /// Draws a support in top view
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    protected override void DrawDxfTopSupportSide(IDxf Dxf) { }

    /// <summary>
    /// Draws dimenssions in top view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    protected override void DrawDxfTopDimension(IDxf Dxf)
    {
      DrawDimensionTopView(Dxf);
    }

    /// <summary>
    /// Draws a plate lateral view
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    protected override void DrawDxfLateralPlate(IDxf Dxf)
    {
      Dxf.PushAttrib();
      Dxf.LineWidth(LineWidth.Default);
      Dxf.Color(DXF_COLOR_DOUBLERS);
      DrawDoublersPlateLateralView(Dxf);
      Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
      DrawStiffenerPlateLateralView(Dxf);
      Dxf.PopAttrib();
    }

    /// <summary>
    /// Draws a beam lateral
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    protected override void DrawDxfLateralBeamSide(IDxf Dxf) { }

    /// <summary>
    /// Draws a support lateral
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    protected override void DrawDxfLateralSupportSide(IDxf Dxf)
    {
      DrawWeldsForTransverseStiffener(Dxf);
      DrawWeldsWebForDoublersStiffener(Dxf);
    }

    /// <summary>
    /// Draws dimenssions in lateral view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    protected override void DrawDxfLateralDimension(IDxf Dxf)
    {
      DrawDimensionLateralView(Dxf);
    }

    /// <summary>
    /// Draws a plate front view
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    protected override void DrawDxfFrontPlate(IDxf Dxf)
    {
      Dxf.PushAttrib();
      Dxf.LineWidth(LineWidth.Default);
      Dxf.Color(DXF_COLOR_DOUBLERS);
      DrawDoublersPlateFrontView(Dxf);
      Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
      DrawStiffenerPlateFrontView(Dxf);
      Dxf.PopAttrib();
    }

    /// <summary>
    /// Draws a beam front view
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    protected override void DrawDxfFrontBeamSide(IDxf Dxf) { }

    /// <summary>
    /// Draws a support front view
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    protected override void DrawDxfFrontSupportSide(IDxf Dxf)
    {
      DrawWeldsFlangeForDoublersStiffener(Dxf);
    }

    /// <summary>
    /// Draws dimenssions in front view.
    /// </summary>
    /// <param name="Dxf">The dxf interface to use.</param>
    protected override void DrawDxfFrontDimension(IDxf Dxf)
    {
      DrawDimensionsFrontView(Dxf);
    }

    /// <summary>
    /// Gives the vertical eccentricity of the connector.
    /// </summary>
    /// <returns>Always zero.</returns>
    protected override double GeConnectorVerticalEccentricity()
    {
      // The panel zone introduces no vertical eccentricity.
      return 0;
    }

    #endregion

  }
}
