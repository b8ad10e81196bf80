using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.LanguageStrings;
using Bentley.SXPlatform.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    /// <summary>
    ///     It draws the Haunch steel section.
    /// </summary>
    public class THaunchDXF
    {
        #region Fields

        private readonly IDxf mDxf;

        private readonly TOnDxfVariable FOnDXFVariable;

        private readonly int FLocation;

        /// <summary>
        ///     is a Cartesian parameter that defines the vertical displacement for the haunch drawing.
        /// </summary>
        private double FVerticalOffset;

        /// <summary>
        ///     is a Cartesian parameter that defines the longitudinal displacement for the haunch drawing.
        /// </summary>
        private double FLongitudinalOffset;

    #endregion

        #region Properties

        /// <summary>
        ///     is the haunch drawing data
        /// </summary>
        private RDrawingHaunchData FHaunchData;

        #endregion

        #region "Helper Methods"

        /// <summary>
        ///     is the Complete Drawing ID number for the Haunch object.
        /// </summary>
        /// <param name="Id">is the member identification number</param>
        private int GetCompleteCommandID(int Id)
        {
            return Id + FLocation;
        }

        #endregion

        #region "Lateral View"

        /// <summary>
        ///     draws the haunch in the lateral view.
        /// </summary>
        /// <param name="DrawingLength">is the drawing length to be used in the lateral view.</param>
        private void DrawLateralHaunch(double DrawingLength)
        {
            mDxf.PushAll();
            mDxf.MemberGeometry();
            mDxf.Translate(FLongitudinalOffset, -FVerticalOffset);
            var taperData = new RDrawingTaperedData(FHaunchData.TaperInitialDepth, FHaunchData.TaperFinalDepth,
                FHaunchData.TaperMemberLength, FHaunchData.TaperTopFlangeSlopeAngle, TaperedAlignment.OuterFlange,
                BuiltUpIFlangePosition.TopFlange);

            // The drawn length is capped at the member length, so a longer panel never draws past
            // the taper end.
            mDxf.dxfTaperedISectionLateral(
                taperData.PanelCoordinates(Math.Min(DrawingLength, FHaunchData.TaperMemberLength), 0,
                    FHaunchData.Sectiontf), 0, FHaunchData.Sectiontf, FHaunchData.TaperTopFlangeSlopeAngle,
                FHaunchData.TaperBotFlangeSlopeAngle);
            mDxf.PopAll();
        }

        /// <summary>
        ///     responsible for drawing the member length dimension for the haunch/column elements
        /// </summary>
        private void DrawLateralDimension()
        {
            mDxf.PushAll();
            mDxf.Translate(FLongitudinalOffset, -FVerticalOffset);
            mDxf.PushAttrib();
            mDxf.MemberDimension();
            var drawingValues =
                new RDimensionValues(mDxf,
                    GetCompleteCommandID(85), 0, 0);
            // The dimension runs along the sloped top flange; its projections are L·cos and L·sin
            // of the slope, e.g. 100 at 5° gives about 99.6 by 8.7.
            drawingValues.DrawIn(
                FHaunchData.TaperMemberLength * MathEx.CosDeg(FHaunchData.TaperTopFlangeSlopeAngle),
                FHaunchData.TaperMemberLength * MathEx.SinDeg(FHaunchData.TaperTopFlangeSlopeAngle),
                3.0 * GlobalUnitSystem.Length.In, FOnDXFVariable, FLocation,
                104);
            mDxf.PopAttrib();
            mDxf.PopAll();
        }

        #endregion

        #region "FRONT_VIEW_CONTROL"

        /// <summary>
        ///     responsible for drawing the tapered front view
        /// </summary>
        private void DrawFrontHaunch()
        {
            mDxf.PushAll();
            mDxf.MemberGeometry();
            mDxf.Translate(0, -FVerticalOffset);
            // The flip puts the section below the reference line, which matches the negative Y of
            // the dimension start.
            mDxf.FlipVertical();
            mDxf.dxfSectionT(FHaunchData.TaperInitialDepth, FHaunchData.SectionBf,
                FHaunchData.Sectiontf, FHaunchData.Sectiontw, FHaunchData.DividedFlange);
            mDxf.PopAll();
        }

        /// <summary>
        ///     reponsible for drawing the dimension in the front view
        /// </summary>
        private void DrawFrontDimension()
        {
            mDxf.PushAll();
            mDxf.Translate(0, -FVerticalOffset);
            mDxf.PushAttrib();
            mDxf.MemberDimension();
            var drawingValues =
                new RDimensionValues(mDxf, GetCompleteCommandID(84),
                    FHaunchData.SectionBf / 2, -FHaunchData.TaperInitialDepth);
            drawingValues.DrawInY(FHaunchData.TaperInitialDepth, -3.0 * GlobalUnitSystem.Length.In,
                FOnDXFVariable, FLocation,
                101);
            mDxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
            mDxf.TextDirection(StackedTextDirection.DOWN);
            mDxf.FontWeights(FontWeights.Bold);
            mDxf.FontStyle(FontStyles.Italic);
            mDxf.cdxfLeaderHyphen(GetCompleteCommandID(14),
                new xyz(0, -FHaunchData.TaperInitialDepth / 2), -FHaunchData.SectionBf / 2,
                FHaunchData.TaperInitialDepth / 3, FOnDXFVariable, new[] {FLocation},
                new[] {105}, LanguageDXF.DxfHaunchSection);
            mDxf.PopAttrib();
            mDxf.PopAll();
        }
        #endregion
        #region "Constructors "

        /// <summary>
        ///     gets a constructor of the class that initializes basic data
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="HaunchData"></param>
        /// <param name="OnDXFVariable"></param>
        /// <param name="Location"></param>
        public THaunchDXF(IDxf Dxf, RDrawingHaunchData HaunchData, TOnDxfVariable OnDXFVariable, int Location)
        {
            mDxf = Dxf;
            FHaunchData = HaunchData;
            FOnDXFVariable = OnDXFVariable;
            FLocation = Location;
        }

        #endregion

        #region "Primary_Procedures"

        /// <summary>
        ///     is a procedure that controls the displacement for the drawing, it is required to draw in a given panel
        /// </summary>
        /// <param name="Vertical">is the displacement in the vertical direction</param>
        /// <param name="Longitudinal">is the displacement in the longitudinal direction</param>
        public void AssignOffsets(double Vertical, double Longitudinal)
        {
            FVerticalOffset = Vertical;
            FLongitudinalOffset = Longitudinal;
        }

        /// <summary>
        ///     is a global drawing procedure among the lateral view
        /// </summary>
        public void DrawLateralView(double DrawingLength)
        {
            // The geometry is drawn before its dimension, each with its own transform push, so the
            // offsets never build up.
            DrawLateralHaunch(DrawingLength);
            DrawLateralDimension();
        }

        /// <summary>
        ///     is a global drawing procedure among the front view
        /// </summary>
        public void DrawFrontView()
        {
            DrawFrontHaunch();
            DrawFrontDimension();
        }

        #endregion
    }
}
