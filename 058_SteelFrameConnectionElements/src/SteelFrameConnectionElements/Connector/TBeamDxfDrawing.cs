using XYZ = MathExtensions.XYZ;
using System;

using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Members;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;

using MathExtensions;
using Bentley.SXPlatform.Core.Drawing;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Class for drawing a beam
    /// </summary>
    /// <remarks>
    /// Class that draws a beam with its different views.
    /// Also includes only one object of the class RDrawingBeamData.
    /// This class includes also specific method for drawing the 
    /// cut for a gusset plate.
    /// In Steel FCED components is necessary to consider another
    /// special cuts.
    /// </remarks>
    public class TBeamDxfDrawing
    {
        private readonly IDxf m_dxf;
        private RDrawingBeamData m_data;
        private RDrawingCoped m_coped;
        private RDrawingDogBone m_dogBone;
        private bool m_isTapered;
        private RDrawingTaperedData m_tapered;
        private readonly TOnDxfVariable m_onDxfVariable;
        private readonly bool m_considerHorizontalEccentricityDim;
        private bool m_considerHalfLength;

        /// <summary>
        /// Create the cuts
        /// </summary>
        /// <param name="Coped">Dimensions of the cut</param>
        private void CreateCopedData(TCoped Coped)
        {
            m_coped = new RDrawingCoped(Coped.dc1, Coped.ct, Coped.dc2, Coped.cb);
        }

        /// <summary>
        /// Create the contour cuts
        /// </summary>
        /// <param name="DogBone">Dimensions of the dog bone</param>
        private void CreateDogBoneData(TDogBone DogBone)
        {
            if (DogBone.Enabled)
            {
                m_dogBone = new RDrawingDogBone(DogBone.RBSa, DogBone.RBSb,
                    DogBone.RBSc);
                return;
            }
            m_dogBone = new RDrawingDogBone(false);
        }

        /// <summary>
        /// Method for returning the beam length
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Especific functions where only it is necessary half of length.
        /// </remarks>
        private double GetLength()
        {
            // Half length is used only after ConsiderHalfLengthForDrawing(true). It affects every
            // length-based position and dimension in this class.
            if (m_considerHalfLength)
            {
                return m_data.Length / 2.0;
            }
            return m_data.Length;
        }

        /// <summary>
        /// Return the setback
        /// </summary>
        /// <returns></returns>
        private double GetSetback()
        {
            return m_data.Setback;
        }

        /// <summary>
        /// Method for returning the section
        /// </summary>
        /// <returns></returns>
        private SectionIInfo GetSection()
        {
            return m_data.Section;
        }

        /// <summary>
        /// Method for returning the section as section I
        /// </summary>
        /// <returns></returns>
        private double GetSectionDepth()
        {
            return GetSection().d;
        }

        /// <summary>
        /// Method for returning the slopping beam angle
        /// </summary>
        /// <returns></returns>
        private double GetSlopeAngle()
        {
            return m_data.SlopeAngle;
        }

        /// <summary>
        /// Method for returning the skewed beam angle
        /// </summary>
        /// <param name="BottomView">True for bottom view, false for top view</param>
        /// <returns></returns>
        private double GetSkewAngle(bool BottomView)
        {
            if (BottomView)
            {
                // The bottom view is seen from below, so the skew is mirrored. For example, a skew
                // of 15 is drawn as -15.
                return m_data.SkewAngle * -1;
            }
            return m_data.SkewAngle;
        }

        /// <summary>
        /// Method that checks if exist slanted angles
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Verify both angles, slanted and skewed.
        /// </remarks>
        private bool ExistSlanted()
        {
            // Both angles are compared by magnitude against MathEx.ZERO, so very small angles
            // count as zero and negative angles count as slanted.
            return Math.Abs(GetSlopeAngle()) > MathEx.ZERO || Math.Abs(GetSkewAngle(false)) > MathEx.ZERO;
        }

        /// <summary>
        /// Method for returning the horizontal size for dimensions
        /// </summary>
        /// <returns></returns>
        private double GetHorizontalSizeForDims()
        {
            return GetLength();
        }

        /// <summary>
        /// Method for returning the vertical size for dimension
        /// </summary>
        /// <returns></returns>
        private double GetVerticalSizeForDims()
        {
            return GetSectionDepth();
        }

        /// <summary>
        /// Mehod for returning the complete dimension Id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        /// <remarks>
        /// This function returns the Id unchanged
        /// </remarks>
        private int GetCompleteDimensionID(int Id)
        {
            return Id;
        }

        /// <summary>
        /// Method for drawing the vertical angle arrow
        /// </summary>
        /// <param name="EndsOutSideShape">End extension for drawing</param>
        /// <param name="EccentricityForAngleDim">Used for the vertical shape angle dimension</param>
        /// <remarks>
        /// Allows to draw an slanted beam
        /// </remarks>
        private void DrawDxfShapeAngleVertical(double EndsOutSideShape, double EccentricityForAngleDim)
        {
            if (Math.Abs(GetSlopeAngle()) < MathEx.ZERO)
            {
                return;
            }
            m_dxf.PushMatrix();
            m_dxf.Translate(GetShapeAngleVerticalStarPointX(EndsOutSideShape, EccentricityForAngleDim), GetShapeAngleVerticalStarPointY(EndsOutSideShape, EccentricityForAngleDim));
            m_dxf.cdxfLoopAngle(m_onDxfVariable, m_data.Location, 13, GetSlopeAngle(), LanguageStrings.LanguageDXF.DrawDxfShapeAngleVert);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Method for drawing the horizontal angle arrow
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <param name="BottomView">True for bottom view and False for top view</param>
        /// <remarks>
        /// Allows to draw a horizontally oriented material
        /// </remarks>
        private void DrawDxfShapeAngleHorizontal(double EndsOutSideShape, bool BottomView)
        {
            if (Math.Abs(GetSkewAngle(false)) < MathEx.ZERO)
            {
                return;
            }
            m_dxf.PushMatrix();
            m_dxf.Translate(GetShapeAngleHorizontalStarPointX(EndsOutSideShape), GetShapeAngleHorizontalStartPointY(EndsOutSideShape));
            m_dxf.cdxfLoopAngle(m_onDxfVariable, m_data.Location, 12, GetSkewAngle(BottomView), LanguageStrings.LanguageDXF.DrawDxfShapeAngleHorz);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Method for drawing the beam section description
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        private void cdxfLeaderSectionMaterial(double EndsOutSideShape)
        {
            m_dxf.PushAttrib();
            m_dxf.TextDirection(StackedTextDirection.DOWN);
            if (Math.Abs(GetSlopeAngle()) < MathEx.ZERO)
            {
                m_dxf.TextJustify(HorizontalTextAlignment.Center,
                    VerticalTextAlignment.Bottom);
            }
            else
            {
                m_dxf.TextJustify(HorizontalTextAlignment.Left,
                    VerticalTextAlignment.Bottom);
            }
            var StartPos = GetLeaderSectionMaterialInitialPoint(EndsOutSideShape);
            var Locations = new int[2] { m_data.Location, m_data.Location };
            var VarNames = new int[2] { GetDXFVariableForBeamSection(), 16 };
            DrawLeaderSectionMaterialVariablesSectionMaterial(StartPos, Locations, VarNames, EndsOutSideShape);
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draw the dimensions for coped in both flanges of the beam.
        /// </summary>
        /// <param name="CtId">Coped Top Id</param>
        /// <param name="DctId">Depth of the coped Id</param>
        /// <param name="CbId">Coped Bottom Id</param>
        /// <param name="DcbId">Depth Coped Bottom</param>
        /// <param name="EndsOutSideShape"></param>
        /// <remarks>
        /// Following the convention, only it is considered for type EndsOutSide
        /// </remarks>
        private void DrawDxfDimensionsForCoped(int CtId, int DctId, int CbId, int DcbId, double EndsOutSideShape)
        {
            // Cope dimensions are skipped for a sloping beam. The dimension points below assume a
            // horizontal beam with its top flange at +d/2.
            if (Math.Abs(GetSlopeAngle()) > MathEx.ZERO) // For slopping the coped would be complicate to dimension
            {
                return;
            }
            XYZ.xyz P1, P2;
            // A cope is dimensioned only when both its depth and its length are positive. A zero
            // in either value means there is no cut at that flange.
            if (m_coped.dc1 > MathEx.ZERO && m_coped.ct > MathEx.ZERO)
            {
                GetDimensionsForCopedPositionCopedCt(EndsOutSideShape, out P1, out P2);
                m_dxf.dxfConnectionDim(m_onDxfVariable, CtId, m_data.Location, 17,
                    P1, P2, -GetVerticalSizeForDims() * 0.2);
                GetDimensionsForCopedPositionCopedDct(EndsOutSideShape, out P1, out P2);
                m_dxf.dxfConnectionDim(m_onDxfVariable, DctId, m_data.Location, 18,
                    P1, P2, GetHorizontalSizeForDims() / 2.0);
            }
            if (m_coped.dc2 > MathEx.ZERO && m_coped.cb > MathEx.ZERO)
            {
                // The bottom cope length is dimensioned only when it differs from the top one, and
                // the bottom depth only when dc2 differs from dc1. This avoids repeating a value
                // already shown for the top cope. If there is no top cope while cb equals ct, the
                // bottom length gets no dimension.
                if (Math.Abs(m_coped.ct - m_coped.cb) > MathEx.ZERO)
                {
                    GetDimensionsForCopedPositionCopedCb(EndsOutSideShape, out P1, out P2);
                    m_dxf.dxfConnectionDim(m_onDxfVariable, CbId, m_data.Location, 19,
                        P1, P2, GetVerticalSizeForDims() / 4.0);
                }
                if (Math.Abs(m_coped.dc1 - m_coped.dc2) > MathEx.ZERO)
                {
                    GetDimensionsForCopedPositionCopedDcb(EndsOutSideShape, out P1, out P2);
                    m_dxf.dxfConnectionDim(m_onDxfVariable, DcbId, m_data.Location, 20,
                        P1, P2, -GetHorizontalSizeForDims() / 2.0);
                }
            }
        }

        /// <summary>
        /// Drawing method for the horizontal eccentricity dimension.
        /// </summary>
        /// <remarks>
        /// Default desn't considers this. But is available for checking cuts.
        /// </remarks>
        private void DrawDxfEccHorDimensionForTopView()
        {
            // This dimension is drawn only when there is an eccentricity and the flag from the
            // constructor allows it. The two-argument public constructors always pass true.
            if (Math.Abs(m_data.HorizontalEccentricity) < MathEx.ZERO || 
                !m_considerHorizontalEccentricityDim)
            {
                return;
            }
            XYZ.xyz P1, P2;
            GetEccHorDimensionForTopViewPosition(out P1, out P2);
            m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteDimensionID(164), 86,
                P1, P2, -5.0 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Drawing method for the horizontal eccentricity dimension
        /// </summary>
        /// <remarks>
        /// Default  works for all cases
        /// </remarks>
        private void DrawDxfEccHorDimensionForBottomView()
        {
            if (Math.Abs(m_data.HorizontalEccentricity) < MathEx.ZERO || 
                !m_considerHorizontalEccentricityDim)
            {
                return;
            }
            XYZ.xyz P1, P2;
            GetEccHorDimensionForBottomViewPosition(out P1, out P2);
            m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteDimensionID(164),
                86, P1, P2, -5.0 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Drawing method for the vertical eccentricity dimension
        /// </summary>
        /// <remarks>
        /// Default  works for all cases
        /// </remarks>
        private void DrawDxfEccHorDimensionForFrontView()
        {
            if (Math.Abs(m_data.HorizontalEccentricity) < MathEx.ZERO || 
                !m_considerHorizontalEccentricityDim)
            {
                return;
            }
            XYZ.xyz P1, P2;
            GetEccHorDimensionForFrontViewPosition(out P1, out P2);
            m_dxf.dxfConnectionDim(m_onDxfVariable, GetCompleteDimensionID(165), 86,
                P1, P2, GetLength() / 2.0);
        }

        /// <summary>
        /// Drawing method for contour cuts
        /// </summary>
        /// <param name="RbsaId">Id for RSBa</param>
        /// <param name="RbsbId">Id for RSBb</param>
        /// <param name="RbscId">Id for RSBc</param>
        /// <param name="EndsOutSideShape"></param>
        private void DrawDxfDimensionForDogBone(int RbsaId, int RbsbId, int RbscId, double EndsOutSideShape)
        {
            m_dxf.PushMatrix();
            if (EndsOutSideShape > MathEx.ZERO)
            {
                // When the member extends past the shape, the origin moves along the skewed axis.
                // For example, with an extension of 2 and a skew of 45 degrees the shift is (2,
                // 2), since tan 45 = 1.
                m_dxf.Translate(EndsOutSideShape, EndsOutSideShape * m_data.SinSkew / m_data.CosSkew);
            }
            // The dog bone points are given in the beam's own axes, with x along the beam from the
            // cut start and y across the flange. The rotation aligns them with the skewed beam.
            m_dxf.Rotate(GetSkewAngle(false));
            XYZ.xyz P1, P2;
            GetDimensionForDogBonePositionForDogBoneA(out P1, out P2);
            m_dxf.dxfConnectionDim(m_onDxfVariable, RbsaId, 21, P1, P2, 5.0 * GlobalUnitSystem.Length.In);
            GetDimensionForDogBonePositionForDogBoneB(out P1, out P2);
            m_dxf.dxfConnectionDim(m_onDxfVariable, RbsbId, 22, P1, P2, -5.0 * GlobalUnitSystem.Length.In);
            GetDimensionForDogBonePositionForDogBoneC(out P1, out P2);
            m_dxf.dxfConnectionDim(m_onDxfVariable, RbscId, 23, P1, P2, 0);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Method for setting the tapered data for checking.
        /// </summary>
        /// <param name="Value"></param>
        private void SetTapered(RDrawingTaperedData Value)
        {
            m_tapered = Value;
            // Once data is assigned, the beam is treated as tapered from then on, even if the
            // value is null. Nothing in this class resets the flag. Tapered drawing dereferences
            // m_tapered.
            m_isTapered = true;
        }

        /// <summary>
        /// Returns the Id of the vairable to call.
        /// </summary>
        /// <returns>
        /// Returns the Id of the variable to call. For Tapered value is 109
        /// and for no tapered is 15. 16 is for other members
        /// </returns>
        private int GetDXFVariableForBeamSection()
        {
            // 109 and 15 are the variable ids that label the section. They are paired with id 16
            // in cdxfLeaderSectionMaterial.
            if (m_isTapered)
            {
                return 109;
            }
            return 15;
        }

        /// <summary>
        /// Get the instance for the top beam
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <param name="BottomView"></param>
        /// <returns></returns>
        /// <remarks>
        /// Used for not taking into account if it is necessary to consider the flanges
        /// </remarks>
        private TDxfBeam GetTopBeamObjBeam(double EndsOutSideShape, bool BottomView)
        {
            if (!m_data.ExtendFlanges)
            {
                return new TDxfBeam(m_dxf, GetSection(), GetLength(), m_coped, EndsOutSideShape + GetSetback(),
                    GetSkewAngle(BottomView), GetSlopeAngle(), m_data.FlangePosition);
            }
            // If flanges are extended, there won't be any cuts
            return new TDxfBeam(m_dxf, GetSection(), GetLength() + GetSetback(), new RDrawingCoped(0,0,0,0), EndsOutSideShape,
                GetSkewAngle(BottomView), GetSlopeAngle(), m_data.FlangePosition);
        }

        /// <summary>
        /// Method that returns the eccentricity for calculating the size of the angle.
        /// </summary>
        /// <param name="EccentricityForAngleDim">Initial value</param>
        /// <returns>
        /// This returns the initial value if the initial value is correct (non zero value),
        /// otherwise a quarter of the beam length
        /// </returns>
        private double GetShapeAngleVerticalEccentricityCalculated(double EccentricityForAngleDim)
        {
            // A zero eccentricity is replaced by a quarter of the length. For example, a length of
            // 40 places the slope mark 10 beyond the beam end.
            if (Math.Abs(EccentricityForAngleDim) < MathEx.ZERO)
            {
                return GetLength() / 4.0;
            }
            return EccentricityForAngleDim;
        }

        /// <summary>
        /// Method for returning the X star point of the vertical shape angle
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <param name="EccentricityForAngleDim"></param>
        /// <returns></returns>
        private double GetShapeAngleVerticalStarPointX(double EndsOutSideShape, double EccentricityForAngleDim)
        {
            // The anchor runs along the sloped and skewed axis past the beam end: setback plus
            // extension plus length plus eccentricity, projected by cos slope times cos skew. With
            // cos values of 1 and a total of 50, the anchor is at (50, 0).
            return (GetSetback() + EndsOutSideShape + GetLength() + GetShapeAngleVerticalEccentricityCalculated(EccentricityForAngleDim)) * m_data.CosSlope * m_data.CosSkew;
        }

        /// <summary>
        /// Method for returning the Y star point of the vertical shape angle
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <param name="EccentricityForAngleDim"></param>
        /// <returns></returns>
        private double GetShapeAngleVerticalStarPointY(double EndsOutSideShape, double EccentricityForAngleDim)
        {
            return (GetSetback() + EndsOutSideShape + GetLength() + GetShapeAngleVerticalEccentricityCalculated(EccentricityForAngleDim)) * m_data.SinSlope * m_data.CosSkew;
        }

        /// <summary>
        /// Method for returning the X star point of the horizontal shape angle
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <returns></returns>
        private double GetShapeAngleHorizontalStarPointX(double EndsOutSideShape)
        {
            // The skew mark always sits a quarter of the length past the end. For example, setback
            // 2, extension 0 and length 40 give a distance of 52 along the axis before projection.
            return (GetSetback() + EndsOutSideShape + GetLength() + GetLength() / 4.0) * m_data.CosSkew * m_data.CosSlope;
        }

        /// <summary>
        /// Method for returning the Y star point of the horizontal shape angle
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <returns></returns>
        private double GetShapeAngleHorizontalStartPointY(double EndsOutSideShape)
        {
            return (GetSetback() + EndsOutSideShape + GetLength() + GetLength() / 4.0) * m_data.SinSkew * m_data.CosSlope;
        }

        /// <summary>
        /// Returns the initial point for creting the section material description
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <returns></returns>
        private XYZ.xyz GetLeaderSectionMaterialInitialPoint(double EndsOutSideShape)
        {
            var P0 = m_dxf.cdxfGetBottomRightPointForSlantedBox(GetLength() * m_data.CosSkew, GetSectionDepth(), GetSlopeAngle());
            // The label follows the slope over the setback and extension, using the tangent of the
            // slope. It is then pushed one entity spacing away in the direction of P0.y's sign, so
            // it clears the beam. If P0.y is zero, no push is applied.
            return new XYZ.xyz(P0.x + GetSetback() + EndsOutSideShape, P0.y + (GetSetback() + EndsOutSideShape) * m_data.SinSlope / m_data.CosSlope + dxfConnectionConstants.dxfGetDistanceBetweenEntities() * Math.Sign(P0.y));
        }

        /// <summary>
        /// Method for drawing the tapered beam
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <param name="EccentricityForAngleDim"></param>
        private void DrawLateralTaperedBeam(double EndsOutSideShape, double EccentricityForAngleDim)
        {
            m_dxf.PushMatrix();
            // The tapered panel is drawn from its initial top edge, so the origin is raised by
            // half the initial depth.
            m_dxf.Translate(EndsOutSideShape, m_tapered.InitialDepth / 2);
            m_dxf.dxfTaperedISectionLateral(m_tapered.PanelCoordinates(GetLength(), GetSection().tfTop, GetSection().tfBot),
                GetSection().tfTop, GetSection().tfBot, m_data.SlopeAngle, m_tapered.SlopeAngleBottomFlange);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Method for drawing a lateral beam
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <param name="EccentricityForAngleDim"></param>
        private void DrawLateralBeam(double EndsOutSideShape, double EccentricityForAngleDim)
        {
            TDxfBeam Obj = new TDxfBeam(m_dxf, GetSection(), GetLength(), m_coped, GetSetback() + EndsOutSideShape, GetSkewAngle(false), GetSlopeAngle(), m_data.FlangePosition);
            Obj.DrawLateralView();
        }

        /// <summary>
        /// Method for drawing a lateral beam with extended flanges
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <param name="EccentricityForAngleDim"></param>
        private void DrawLateralBeamWithExtendedFlange(double EndsOutSideShape, double EccentricityForAngleDim)
        {
            TDxfBeam Obj = new TDxfBeam(m_dxf, GetSection(), GetLength(), m_coped, EndsOutSideShape + GetSetback(),
                    GetSkewAngle(false), GetSlopeAngle(), m_data.FlangePosition);
            if (m_dogBone.Enabled)
            {
                Obj.DrawDogBoneLateralView(m_dogBone);
                return;
            }
            Obj.DrawCopedLateralView();
        }

        /// <summary>
        /// Method for drawing the top of a beam
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <param name="BottomView"></param>
        /// <remarks>
        /// This allows also to draw the bottom of the beam
        /// </remarks>
        private void DrawTopBeam(double EndsOutSideShape, bool BottomView)
        {
            TDxfBeam LObj = GetTopBeamObjBeam(EndsOutSideShape, BottomView);
            LObj.DrawTopView();
        }

        /// <summary>
        /// Method that draws the bottom of the beam
        /// </summary>
        /// <param name="EndsOutSideShape">Ends out of the shape</param>
        /// <param name="BottomView">True for bottom view</param>
        private void DrawBottomBeam(double EndsOutSideShape, bool BottomView)
        {
            TDxfBeam LObj = GetTopBeamObjBeam(EndsOutSideShape, BottomView);
            LObj.DrawBottomView();
        }

        /// <summary>
        /// Method that allows to draw the top of a beam with the contour cuts
        /// </summary>
        /// <param name="EndsOutSideShape">Ends out of the shape</param>
        /// <param name="BottomView">True for bottom view</param>
        private void DrawTopBeamWithDogBone(double EndsOutSideShape, bool BottomView)
        {
            // The dog bone views add the setback to the length and start at EndsOutSideShape
            // alone, unlike GetTopBeamObjBeam without extended flanges, which starts at EndsOutSideShape plus setback. Keep
            // these two layouts in step when changing either one.
            TDxfBeam LObj = new TDxfBeam(m_dxf, GetSection(), GetLength() + GetSetback(), m_coped, EndsOutSideShape,
                    GetSkewAngle(false), GetSlopeAngle(), m_data.FlangePosition);
            LObj.DrawDogBoneTopView(m_dogBone);
        }

        /// <summary>
        /// Method that allows to draw the bottom of a beam with the contour cuts
        /// </summary>
        /// <param name="EndsOutSideShape">Ends out of the shape</param>
        /// <param name="BottomView">True for bottom view</param>
        private void DrawBottomBeamWithDogBone(double EndsOutSideShape, bool BottomView)
        {
            TDxfBeam LObj = new TDxfBeam(m_dxf, GetSection(), GetLength() + GetSetback(), m_coped, EndsOutSideShape,
                    GetSkewAngle(false), GetSlopeAngle(), m_data.FlangePosition);
            LObj.DrawDogBoneBottomView(m_dogBone);
        }

        /// <summary>
        /// Method for drawing the variables of the section material description of a beam
        /// </summary>
        /// <param name="StartPos">Initial point</param>
        /// <param name="Location">Locations</param>
        /// <param name="VarsName">Variables for the material description</param>
        /// <param name="EndsOutSideShape"></param>
        /// <remarks>
        /// For checking the dimensions, I have forced the font to be normal.
        /// </remarks>
        private void DrawLeaderSectionMaterialVariablesSectionMaterial(XYZ.xyz StartPos, int[] Location,
            int[] VarsName, double EndsOutSideShape)
        {
            m_dxf.PushAttrib();
            // Light weight with regular style keeps the section label in a plain font.
            m_dxf.FontWeights(FontWeights.Light); // For checking the dimensions, I have forced the font to be normal.
            m_dxf.FontStyle(FontStyles.Normal);
            m_dxf.cdxfVariables(StartPos, m_onDxfVariable, Location, VarsName);
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Method for returning the coordinates of cuts
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <param name="StartPos"></param>
        /// <param name="P"></param>
        private void GetDimensionsForCopedPositionCopedCt(double EndsOutSideShape, out XYZ.xyz StartPos, out XYZ.xyz P)
        {
            StartPos = new XYZ.xyz(GetSetback() + EndsOutSideShape, GetSectionDepth() / 2.0);
            P = new XYZ.xyz(m_coped.ct, 0);
        }

        /// <summary>
        /// Method for returning the coordinates of cuts
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <param name="StartPos"></param>
        /// <param name="P"></param>
        private void GetDimensionsForCopedPositionCopedDct(double EndsOutSideShape, out XYZ.xyz StartPos, out XYZ.xyz P)
        {
            StartPos = new XYZ.xyz(GetSetback() + EndsOutSideShape, GetSectionDepth() / 2.0);
            P = new XYZ.xyz(0, -m_coped.dc1);
        }

        /// <summary>
        /// Method for returning the coordinates of cuts
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <param name="StartPos"></param>
        /// <param name="P"></param>
        private void GetDimensionsForCopedPositionCopedCb(double EndsOutSideShape, out XYZ.xyz StartPos, out XYZ.xyz P)
        {
            StartPos = new XYZ.xyz(GetSetback() + EndsOutSideShape, -GetSectionDepth() / 2.0);
            P = new XYZ.xyz(m_coped.cb, 0);
        }

        /// <summary>
        /// Method for returning the coordinates of cuts
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <param name="StartPos"></param>
        /// <param name="P"></param>
        private void GetDimensionsForCopedPositionCopedDcb(double EndsOutSideShape, out XYZ.xyz StartPos, out XYZ.xyz P)
        {
            StartPos = new XYZ.xyz(GetSetback() + EndsOutSideShape, -GetSectionDepth() / 2.0);
            P = new XYZ.xyz(0, m_coped.dc2);
        }

        /// <summary>
        /// Method for returning the coordinates of eccentricity
        /// </summary>
        /// <param name="StartP"></param>
        /// <param name="P1"></param>
        private void GetEccHorDimensionForTopViewPosition(out XYZ.xyz StartP, out XYZ.xyz P1)
        {
            StartP = new XYZ.xyz(0, 0);
            P1 = new XYZ.xyz(0, m_data.HorizontalEccentricity);
        }

        /// <summary>
        /// Method for returning the coordinates of eccentricity
        /// </summary>
        /// <param name="StartP"></param>
        /// <param name="P1"></param>
        private void GetEccHorDimensionForBottomViewPosition(out XYZ.xyz StartP, out XYZ.xyz P1)
        {
            StartP = new XYZ.xyz(0, 0);
            P1 = new XYZ.xyz(0, -m_data.HorizontalEccentricity);
        }

        /// <summary>
        /// Method for returning the coordinates of eccentricity
        /// </summary>
        /// <param name="StartP"></param>
        /// <param name="P1"></param>
        private void GetEccHorDimensionForFrontViewPosition(out XYZ.xyz StartP, out XYZ.xyz P1)
        {
            StartP = new XYZ.xyz(0, GetSectionDepth() / 2.0);
            P1 = new XYZ.xyz(-m_data.HorizontalEccentricity, 0);
        }

        /// <summary>
        /// Method for returning the coordinates for dog bone
        /// </summary>
        /// <param name="StartP"></param>
        /// <param name="P1"></param>
        private void GetDimensionForDogBonePositionForDogBoneA(out XYZ.xyz StartP, out XYZ.xyz P1)
        {
            StartP = new XYZ.xyz(m_dogBone.RBSa, GetSection().bfTop / 2.0);
            P1 = new XYZ.xyz(-m_dogBone.RBSa, 0);
        }

        /// <summary>
        /// Method for returning the coordinates for dog bone
        /// </summary>
        /// <param name="StartP"></param>
        /// <param name="P1"></param>
        private void GetDimensionForDogBonePositionForDogBoneB(out XYZ.xyz StartP, out XYZ.xyz P1)
        {
            StartP = new XYZ.xyz(m_dogBone.RBSa, GetSection().bfTop / 2.0);
            P1 = new XYZ.xyz(m_dogBone.RBSb, 0);
        }

        /// <summary>
        /// Method for returning the coordinates for dog bone
        /// </summary>
        /// <param name="StartP"></param>
        /// <param name="P1"></param>
        private void GetDimensionForDogBonePositionForDogBoneC(out XYZ.xyz StartP, out XYZ.xyz P1)
        {
            // The depth dimension is placed at the middle of the RBSb length, on the flange edge
            // at bfTop/2, and measures RBSc inward.
            StartP = new XYZ.xyz(m_dogBone.RBSa + m_dogBone.RBSb / 2.0, GetSection().bfTop / 2.0);
            P1 = new XYZ.xyz(0, -m_dogBone.RBSc);
        }

        /// <summary>
        /// Special members without eccentricity drawing
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Data"></param>
        /// <param name="DogBone"></param>
        /// <param name="Coped"></param>
        /// <param name="OnDxfVariable"></param>
        /// <param name="ConsiderHorizontalEccentricityDimension"></param>
        /// <remarks>
        /// This member is for HSS members in Drag connections.
        /// Also, this allow to consider the horizontal eccentricity drawing and dimension.
        /// </remarks>
        public TBeamDxfDrawing(IDxf Dxf, RDrawingBeamData Data, TDogBone DogBone, TCoped Coped,
            TOnDxfVariable OnDxfVariable, bool ConsiderHorizontalEccentricityDimension)
        {
            m_dxf = Dxf;
            m_data = Data;
            m_isTapered = false;
            m_onDxfVariable = OnDxfVariable;
            // A null Coped leaves m_coped unset and a null DogBone leaves m_dogBone unset.
            // DrawDxfTop, DrawDxfBottom and the lateral views read both, so callers of this
            // constructor must pass both unless they avoid those views.
            if (Coped != null)
            {
                CreateCopedData(Coped);
            }
            if (DogBone != null)
            {
                CreateDogBoneData(DogBone);
            }
            m_considerHorizontalEccentricityDim = ConsiderHorizontalEccentricityDimension;
        }


        /// <summary>
        /// Constructor method for the class
        /// </summary>
        /// <param name="Dxf">Dxf instance</param>
        /// <param name="Data"></param>
        /// <param name="DogBone"></param>
        /// <param name="Coped"></param>
        /// <param name="OnDxfVariable">Variables</param>
        public TBeamDxfDrawing(IDxf Dxf, RDrawingBeamData Data, TDogBone DogBone, TCoped Coped,
            TOnDxfVariable OnDxfVariable):this(Dxf, Data, DogBone, Coped, OnDxfVariable, true)
        {
        }

        /// <summary>
        /// Constructor for top members
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Data"></param>
        /// <param name="OnDxfVariable"></param>
        /// <remarks>
        /// Already defined for Steel FCED components that are only top
        /// members 
        /// </remarks>
        public TBeamDxfDrawing(IDxf Dxf, RDrawingBeamData Data, TOnDxfVariable OnDxfVariable) :
            this(Dxf, Data, null, null, OnDxfVariable)
        {
            // This constructor chains with null Coped and DogBone, so neither is built there;
            // these defaults keep every drawing method from reaching a null m_coped or m_dogBone.
            m_coped = new RDrawingCoped(0, 0, 0, 0);
            m_dogBone = new RDrawingDogBone(false);
        }

        /// <summary>
        /// Drawing the connection view
        /// </summary>
        /// <param name="EndsOutSideShape">Ending extension</param>
        /// <param name="BottomView"></param>
        /// <remarks>
        /// It is adapted for the different configurations.
        /// </remarks>
        public void DrawDxfTop(double EndsOutSideShape, bool BottomView)
        {
            m_dxf.PushAll();
            m_dxf.MemberGeometry();
            // Top view shifts by minus HorizontalEccentricity and the bottom view by plus, so the
            // two views mirror each other. GetSkewAngle(true) also flips the skew sign for the
            // same reason.
            m_dxf.Translate(m_data.LateralEccentricity, -m_data.HorizontalEccentricity);
            // Tapered beams never get the dog bone view, even when dog bone is enabled.
            if (m_dogBone.Enabled && !m_isTapered)
            {
                DrawTopBeamWithDogBone(EndsOutSideShape, BottomView);
            }
            else
            {
                DrawTopBeam(EndsOutSideShape, BottomView);
            }
            m_dxf.MemberDimension();
            DrawDxfShapeAngleHorizontal(EndsOutSideShape, BottomView);
            if (m_dogBone.Enabled && !m_isTapered)
            {
                DrawDxfDimensionForDogBone(GetCompleteDimensionID(166), GetCompleteDimensionID(167), GetCompleteDimensionID(168), EndsOutSideShape);
            }
            m_dxf.PopAll();
        }

        /// <summary>
        /// Drawing the connection view
        /// </summary>
        /// <param name="EndsOutSideShape">Ending extension</param>
        /// <param name="BottomView"></param>
        public void DrawDxfBottom(double EndsOutSideShape, bool BottomView)
        {
            m_dxf.PushAll();
            m_dxf.MemberGeometry();
            m_dxf.Translate(m_data.LateralEccentricity, m_data.HorizontalEccentricity);
            if (m_dogBone.Enabled && !m_isTapered)
            {
                DrawBottomBeamWithDogBone(EndsOutSideShape, BottomView);
            }
            else
            {
                DrawBottomBeam(EndsOutSideShape, BottomView);
            }
            m_dxf.MemberDimension();
            DrawDxfShapeAngleHorizontal(EndsOutSideShape, BottomView);
            if (m_dogBone.Enabled && !m_isTapered)
            {
                DrawDxfDimensionForDogBone(GetCompleteDimensionID(166), GetCompleteDimensionID(167), GetCompleteDimensionID(168), EndsOutSideShape);
            }
            m_dxf.PopAll();
        }

        /// <summary>
        /// Drawing the top view of a continuous beam
        /// </summary>
        public void DrawDxfContinuousBeamTopView()
        {
            m_dxf.PushAttrib();
            m_dxf.MemberGeometry();
            TDxfContinuousBeam Obj = new TDxfContinuousBeam(m_dxf, GetSection(), GetLength(), 0, m_data.FlangePosition);
            Obj.DrawTopView();
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Drawing the lateral view
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <param name="EccentricityForAngleDim"></param>
        public void DrawDXFLateral(double EndsOutSideShape, double EccentricityForAngleDim)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_data.LateralEccentricity, m_data.VerticalEccentricity);
            m_dxf.PushAttrib();
            m_dxf.MemberGeometry();
            if (m_isTapered)
            {
                DrawLateralTaperedBeam(EndsOutSideShape, EccentricityForAngleDim);
            }
            else if (!m_data.ExtendFlanges)
            {
                DrawLateralBeam(EndsOutSideShape, EccentricityForAngleDim);
            }
            else
            {
                DrawLateralBeamWithExtendedFlange(EndsOutSideShape, EccentricityForAngleDim);
            }
            // The geometry attributes are popped before dimension attributes are pushed, so labels
            // and dimensions never take the member geometry style.
            m_dxf.PopAttrib();
            m_dxf.PushAttrib();
            m_dxf.MemberDimension();
            this.cdxfLeaderSectionMaterial(EndsOutSideShape);
            // Extended flanges use no cut data in the top view, so no cope dimensions are drawn
            // here.
            if (!m_data.ExtendFlanges)
            {
                DrawDxfDimensionsForCoped(GetCompleteDimensionID(160), GetCompleteDimensionID(161),
                    GetCompleteDimensionID(162), GetCompleteDimensionID(163), EndsOutSideShape);
            }
            DrawDxfShapeAngleVertical(EndsOutSideShape, EccentricityForAngleDim);
            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Drawing the lateral view
        /// </summary>
        /// <param name="EndsOutSideShape"></param>
        /// <remarks>
        /// EccentricityForAngleDim is equal to zero.
        /// </remarks>
        public void DrawDXFLateral(double EndsOutSideShape)
        {
            DrawDXFLateral(EndsOutSideShape, 0);
        }

        /// <summary>
        /// Drawing the lateral view of a continuous beam
        /// </summary>
        public void DrawDxfContinuousBeamLateralView()
        {
            m_dxf.PushAttrib();
            m_dxf.MemberGeometry();
            TDxfContinuousBeam Obj = new TDxfContinuousBeam(m_dxf, GetSection(), GetLength(), 0, m_data.FlangePosition);
            Obj.DrawLateralView();
            m_dxf.PopAttrib();
            m_dxf.PushAll();
            // The continuous beam is centred on the origin, so the label reference moves back by
            // half the length. The label is then placed as if the beam started there, with zero
            // extension.
            m_dxf.Translate(-GetLength() / 2.0, 0);
            m_dxf.MemberDimension();
            this.cdxfLeaderSectionMaterial(0.0);
            m_dxf.PopAll();
        }

        /// <summary>
        /// Drawing the front view
        /// </summary>
        /// <remarks>
        /// HorizontalEccentricity desn't considers eccentricity. But is available for checking
        /// cuts
        /// </remarks>
        public void DrawDXFFront()
        {
            m_dxf.PushAll();
            m_dxf.MemberGeometry();
            m_dxf.Translate(-m_data.HorizontalEccentricity, m_data.VerticalEccentricity);
            var Section = GetSection();
            if (m_isTapered)
            {
                // A tapered member shows its section at the initial depth, not at Section.d.
                m_dxf.dxfSectionBuiltUpI(m_tapered.InitialDepth, Section.bfTop, Section.tfTop, Section.bfBot, Section.tfBot, Section.tw);
            }
            else if (Section.SymmetricFlanges)
            {
                // The depth is divided by cos slope because a sloped beam cut by a vertical plane
                // shows a taller section. For example, a depth of 20 at 60 degrees is drawn as 40.
                m_dxf.dxfSectionI(GetSectionDepth() / m_data.CosSlope, Section.bfTop, Section.tfTop, Section.tw, Section.k, true);
                // Only cosSlope because the length is already divided by this factor
            }
            else
            {
                m_dxf.dxfSectionBuiltUpI(Section.d, Section.bfTop, Section.tfTop, Section.bfBot, Section.tfBot, Section.tw);
            }
            m_dxf.PopAll();
            m_dxf.PushAttrib();
            m_dxf.MemberDimension();
            DrawDxfEccHorDimensionForFrontView();
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Drawing the setback for top view
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Size"></param>
        public void cdxfDimSetbackForTopView(int Id, double Size)
        {
            if (Math.Abs(GetSetback()) < MathEx.ZERO)
            {
                return;
            }
            m_dxf.PushAttrib();
            m_dxf.MemberDimension();
            // The setback dimension sits on the flange edge. Its offset is widened by 1/cos skew
            // so it reaches the skewed edge.
            var LObj = new RDimensionValues(m_dxf, Id, 0, -(GetSection().bfTop / 2.0) / m_data.CosSkew);
            LObj.DrawInX(GetSetback(), Size, m_onDxfVariable, 0, 14);
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Method for drawing the setback between two beams
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Size"></param>
        public void cdxfDimSetbackForTwoBeamsTopView(int Id, double Size)
        {
            if (Math.Abs(GetSetback()) < MathEx.ZERO)
            {
                return;
            }
            m_dxf.PushAll();
            m_dxf.MemberDimension();
            // The origin moves back by one setback and the dimension covers twice the setback.
            // This spans the gap between two beams that are set back symmetrically.
            m_dxf.Translate(-GetSetback(), 0);
            var LObj = new RDimensionValues(m_dxf, Id, 0, -(GetSection().bfTop / 2.0) / m_data.CosSkew);
            LObj.DrawInX(GetSetback() * 2.0, Size, m_onDxfVariable, 0, 14);
            m_dxf.PopAll();
        }

        /// <summary>
        /// Method for drawing the setback for lateral views
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Size"></param>
        public void cdxfDimSetbackForLateralView(int Id, double Size)
        {
            if (Math.Abs(GetSetback()) < MathEx.ZERO)
            {
                return;
            }
            m_dxf.PushAttrib();
            m_dxf.MemberDimension();
            var LObj = new RDimensionValues(m_dxf, Id, 0,
                -(GetSectionDepth() / 2.0) / m_data.CosSlope + m_coped.dc2);
            // The size is negated here compared with the top view, so the dimension is placed on
            // the opposite side of its line.
            LObj.DrawInX(GetSetback(), -Size, m_onDxfVariable, 0, 14);
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Method for drawing the setback for lateral views
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Size"></param>
        public void cdxfDimSetbackForTwoBeamsLateralView(int Id, double Size)
        {
            if (Math.Abs(GetSetback()) < MathEx.ZERO)
            {
                return;
            }
            m_dxf.PushAll();
            m_dxf.MemberDimension();
            m_dxf.Translate(-GetSetback(), 0);
            var LObj = new RDimensionValues(m_dxf, Id, 0,
                -(GetSectionDepth() / 2.0) / m_data.CosSlope + m_coped.dc2);
            LObj.DrawInX(GetSetback() * 2.0, -Size, m_onDxfVariable, 0, 14);
            m_dxf.PopAll();
        }

        /// <summary>
        /// Assign the value
        /// </summary>
        /// <param name="value"></param>
        public void ConsiderHalfLengthForDrawing(bool value)
        {
            m_considerHalfLength = value;
        }

        /// <summary>
        /// Tapered data
        /// </summary>
        public RDrawingTaperedData TaperedData { get { return m_tapered; } set { SetTapered(value); } }
    }
}
