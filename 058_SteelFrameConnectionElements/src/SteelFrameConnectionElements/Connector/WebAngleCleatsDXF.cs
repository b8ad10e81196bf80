/*
 * Draws a bolted angle-cleat connection into an IDxf as one of three views (top, lateral or
 * front), along with that view's dimensions and leaders. The drawing has paired angles on either
 * side of a division plate, optional filler plates and three bolt groups. The constructor stores
 * all geometry and an optional variable callback. DrawDXF then draws the chosen view's geometry
 * first and its dimensions second. Each helper brackets its transforms in PushMatrix/PopMatrix and
 * its color and width in PushAttrib/PopAttrib, so callers can flip the frame and reuse the same
 * helper to draw the mirrored half. Edge distances shared by dimensions and leaders come from
 * GetBoltEdgeDistanceX/Y, and only element 0 of each bolt-group array is read.
 */
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using System;
using System.Linq;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using MathExtensions;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using Bentley.SXPlatform.Core.Drawing;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Holds read-only references to the connection geometry. It keeps no drawing state of its own
    /// beyond what IDxf holds between calls.
    /// </summary>
    public class WebAngleCleatsDXF
    {
        /// <summary>
        /// Target drawing context. Every matrix and attribute push made on it in this class is
        /// popped before the calling method returns.
        /// </summary>
        private readonly IDxf mDxf;
        private readonly AngleCleatDrawingInfo mTopAngleCleatInfo;
        private readonly AngleCleatDrawingInfo mBottomAngleCleatInfo;
        private readonly DivisionPlateDrawingInfo mDivisionPlateInfo;
        /// <summary>
        /// Only element 0 of this array and the other two bolt-group arrays is read, so each must
        /// hold at least one group or indexing throws.
        /// </summary>
        private readonly RBoltsGroup[] mTopBoltGroup;
        private readonly RBoltsGroup[] mBottomBoltGroup;
        private readonly RBoltsGroup[] mConnectionBoltGroup;
        /// <summary>
        /// May be null. The Ponx callbacks then return early, but it is still handed as-is to
        /// dxfConnectionDim and cdxfLeaderHyphen.
        /// </summary>
        private readonly TOnDxfVariable mOnDXFVariable;
        /// <summary>
        /// A value not greater than zero (per MathEx.IsGreaterThan) suppresses the filler plate
        /// drawing. The top view draws this thickness on both sides.
        /// </summary>
        private readonly double mTopFillerThickness;
        private readonly double mBottomFillerThickness;
        /// <summary>
        /// When true, the lateral view omits the bottom angle's section leader and bolt leader and
        /// shows only the top ones.
        /// </summary>
        private readonly bool mSymmetricalAngles;

        /// <summary>
        /// Half the difference between the top and bottom cleat thicknesses, used to shift the
        /// connection bolts off centre. For example, top 10 and bottom 8 give 1; thicker bottom
        /// cleats give a negative shift.
        /// </summary>
        double GetAngleCleatsDeltaThickness()
        {
            return 0.5 * (mTopAngleCleatInfo.Thickness - mBottomAngleCleatInfo.Thickness);
        }

        /// <summary>
        /// Distance from the cleat end to the first bolt row, assuming the rows are centred along
        /// the cleat. The cleat length is always the top cleat's, including for the bottom and
        /// connection groups.
        /// </summary>
        double GetBoltEdgeDistanceX(double Spacing, int RowCount)
        {
            // Half the cleat length, which is the distance from the centre to either end.
            double St = mTopAngleCleatInfo.Length / 2;
            // Half the span between the first and last rows. For example, Length 200, RowCount 3
            // and Spacing 70 give St 100, Sbolts 70 and a result of 30. One row gives Sbolts 0, so
            // the result is the full half length.
            double Sbolts = 0.5 * (RowCount - 1) * Spacing;
            // Clamped at zero so that a bolt span longer than the cleat yields no negative edge
            // distance.
            return Math.Max(0, St - Sbolts);
        }

        /// <summary>
        /// Distance from the outermost bolt column to the outer edge of the leg. The leg is
        /// measured from the centreline, so half the separation is added before subtracting the
        /// column span and the group's offset.
        /// </summary>
        double GetBoltEdgeDistanceY(double AngleLegDimension, double BoltGroupCentroidY, double Spacing,
                                    double AngleSeparation, int ColCount)
        {
            double Sbolt = (ColCount - 1) * Spacing;
            // For example, separation 10, leg 100, ColCount 2, spacing 60 and offset 40 give 5 +
            // 100 - 60 - 40 = 5. The absolute value makes groups offset above or below the
            // centreline give the same result, and the result is clamped at zero.
            return Math.Max(0, AngleSeparation / 2 + AngleLegDimension - Sbolt - Math.Abs(BoltGroupCentroidY));
        }

        double GetTopBoltLateralViewEdgeDistanceX()
        {
            return GetBoltEdgeDistanceX(mTopBoltGroup[0].VerticalSpacing, mTopBoltGroup[0].RowCount);
        }
        /// <summary>
        /// The lateral view measures the top cleat's long leg from the division plate, so the plate
        /// thickness serves as the separation. The group's InsertionPoint.x is passed as its offset
        /// from the centreline.
        /// </summary>
        double GetTopBoltLateralViewEdgeDistanceY()
        {
            return GetBoltEdgeDistanceY(mTopAngleCleatInfo.LongLeg, mTopBoltGroup[0].InsertionPoint.x,
                                        mTopBoltGroup[0].HorizontalSpacing, mDivisionPlateInfo.Thickness,
                                        mTopBoltGroup[0].ColumnCount);
        }
        double GetBottomBoltLateralViewEdgeDistanceX()
        {
            return GetBoltEdgeDistanceX(mBottomBoltGroup[0].VerticalSpacing, mBottomBoltGroup[0].RowCount);
        }
        /// <summary>
        /// Mirror of the top case using the bottom cleat's long leg and the bottom group. Its X
        /// counterpart still uses the top cleat length inside GetBoltEdgeDistanceX.
        /// </summary>
        double GetBottomBoltLateralViewEdgeDistanceY()
        {
            return GetBoltEdgeDistanceY(mBottomAngleCleatInfo.LongLeg, mBottomBoltGroup[0].InsertionPoint.x,
                                        mBottomBoltGroup[0].HorizontalSpacing, mDivisionPlateInfo.Thickness,
                                        mBottomBoltGroup[0].ColumnCount);
        }


        double GetConnectionBoltTopViewEdgeDistanceX()
        {
            return GetBoltEdgeDistanceX(mConnectionBoltGroup[0].VerticalSpacing, mConnectionBoltGroup[0].RowCount);
        }
        /// <summary>
        /// The connection bolts go through the short legs in the top view, so the short leg and the
        /// cleat Spacing are used instead of the long leg and the plate thickness.
        /// </summary>
        double GetConnectionBoltTopViewEdgeDistanceY()
        {
            return GetBoltEdgeDistanceY(mTopAngleCleatInfo.ShortLeg, mConnectionBoltGroup[0].InsertionPoint.x,
                mConnectionBoltGroup[0].HorizontalSpacing, mTopAngleCleatInfo.Spacing,
                mConnectionBoltGroup[0].ColumnCount);
        }




        /// <summary>
        /// Passed as the variable callback of the top-view connection bolt leader. It forwards
        /// three fixed number and label pairs to mOnDXFVariable.
        /// </summary>
        void PonDxfVariablesForConnectionBoltsInfo(object Sender, int BoltsCount)
        {
            // With no callback supplied, the leader gets no variables and nothing is raised.
            if (mOnDXFVariable == null)
                return;
            mOnDXFVariable(0,
                                         30,
                                         LanguageDXF.Bolts, string.Empty);
            mOnDXFVariable(0,
                                         33,
                                         LanguageDXF.ConnectorHoleType, string.Empty);
            mOnDXFVariable(0,
                                         34,
                                         LanguageDXF.DirectionSlot, string.Empty);
        }
        /// <summary>
        /// Callback for the top lateral bolt leader. The numbers match the bottom variant, so both
        /// leaders report through the same variable numbers.
        /// </summary>
        void PonDxfVariablesForTopBoltsInfo(object Sender, int BoltsCount)
        {
            if (mOnDXFVariable == null)
                return;
            mOnDXFVariable(0,
                                         6,
                                         LanguageDXF.Bolts, string.Empty);
            mOnDXFVariable(0,
                                         9,
                                         LanguageDXF.ConnectorHoleType, string.Empty);
            mOnDXFVariable(0,
                                         10,
                                         LanguageDXF.DirectionSlot, string.Empty);
        }

        /// <summary>
        /// Same three calls as the top variant. The lateral view only uses it when the angles are
        /// not symmetrical.
        /// </summary>
        void PonDxfVariablesForBottomBoltsInfo(object Sender, int BoltsCount)
        {
            if (mOnDXFVariable == null)
                return;
            mOnDXFVariable(0,
                                         6,
                                         LanguageDXF.Bolts, string.Empty);
            mOnDXFVariable(0,
                                         9,
                                         LanguageDXF.ConnectorHoleType, string.Empty);
            mOnDXFVariable(0,
                                         10,
                                         LanguageDXF.DirectionSlot, string.Empty);

        }

        /// <summary>
        /// Draws one cleat pair in front view: one angle on the right, then a horizontally flipped
        /// copy on the left. With VerticalMirror set, both are flipped below the plate, which is
        /// how the bottom pair is drawn.
        /// </summary>
        void DrawFrontViewAngles(AngleCleatDrawingInfo AngleCleatInfo, bool VerticalMirror)
        {
            mDxf.PushMatrix();
            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_LINES);

                // Flipping before Translate makes the same positive offsets land below the plate
                // instead of above it.
                if (VerticalMirror == true)
                    mDxf.FlipVertical();

                // Moves the angle out by half the cleat spacing and up by half the plate
                // thickness, so it sits on the plate face at the edge of the gap between the two
                // angles.
                mDxf.Translate(AngleCleatInfo.Spacing / 2, mDivisionPlateInfo.Thickness / 2);
                mDxf.dxfAngleL(AngleCleatInfo.ShortLeg, AngleCleatInfo.LongLeg, AngleCleatInfo.Thickness,
                                AngleCleatInfo.ShortLeg, 0);
                // Ends the first angle's frame early so the second angle starts from the caller's
                // frame. The PushMatrix that follows is balanced by the PopMatrix in finally.
                mDxf.PopMatrix();

                mDxf.PushMatrix();
                // The horizontal flip sends the identical translation to the opposite side of the
                // centreline, producing the second angle of the pair.
                mDxf.FlipHorizontal();
                if (VerticalMirror == true)
                    mDxf.FlipVertical();

                mDxf.Translate(AngleCleatInfo.Spacing / 2, mDivisionPlateInfo.Thickness / 2);
                mDxf.dxfAngleL(AngleCleatInfo.ShortLeg, AngleCleatInfo.LongLeg, AngleCleatInfo.Thickness,
                                AngleCleatInfo.ShortLeg, 0);
                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws one column bolt group in front view as bolt side elevations. The group is placed
        /// across the plate at InsertionPoint.x and laid out by its column count and horizontal
        /// spacing.
        /// </summary>
        void DrawFrontViewColumnBoltGroup(RBoltsGroup[] Group)
        {
            mDxf.PushMatrix();
            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_BORDER);
                mDxf.Translate(0, Group[0].InsertionPoint.x);

                TDxfBolted dxfBolted = new TDxfBolted(mDxf);
                dxfBolted.dxfRectangularBolts(Group[0].ColumnCount,
                                               Group[0].HorizontalSpacing,
                                               Group[0].Diameter,
                                               Group[0].BoltLength);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws connection bolts through the angle legs. The 90-degree rotation turns the bolt
        /// shanks, and the offset by GetAngleCleatsDeltaThickness compensates for unequal top and
        /// bottom cleat thicknesses.
        /// </summary>
        void DrawFrontViewConnectionBoltGroup(RBoltsGroup[] Group)
        {
            mDxf.PushMatrix();
            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_BORDER);
                mDxf.Rotate(90.0);
                mDxf.Translate(-GetAngleCleatsDeltaThickness(), Group[0].InsertionPoint.x);

                TDxfBolted dxfBolted = new TDxfBolted(mDxf);
                dxfBolted.dxfRectangularBolts(Group[0].ColumnCount,
                                               Group[0].HorizontalSpacing,
                                               Group[0].Diameter,
                                               Group[0].BoltLength);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Order matters here. The top group is drawn in the unflipped frame. After FlipVertical,
        /// the bottom group is drawn below the plate. The connection group is then drawn, and after
        /// an additional horizontal flip it is drawn again as its mirror on the other side.
        /// </summary>
        void DrawFrontViewBolts()
        {
            mDxf.PushMatrix();
            try
            {
                DrawFrontViewColumnBoltGroup(mTopBoltGroup);
                mDxf.FlipVertical();
                DrawFrontViewColumnBoltGroup(mBottomBoltGroup);
                DrawFrontViewConnectionBoltGroup(mConnectionBoltGroup);
                mDxf.FlipHorizontal();
                DrawFrontViewConnectionBoltGroup(mConnectionBoltGroup);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the division plate section, Width by Thickness, at the current origin. The angles
        /// are offset by half this thickness so they sit on its faces.
        /// </summary>
        void DrawFrontViewDivisionPlate()
        {
            mDxf.PushMatrix();
            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_BORDER);
                mDxf.cdxfGeneralPlate(mDivisionPlateInfo.Width, mDivisionPlateInfo.Thickness);
                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws one filler plate beside the long leg of an angle. It is skipped when the thickness
        /// is not positive, so connections without fillers draw nothing.
        /// </summary>
        void DrawFrontFillerPlates(double Thickness, double LegDimension, double Length, double Spacing)
        {
            if (!MathEx.IsGreaterThan(Thickness, 0))
                return;

            mDxf.PushMatrix();
            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_REFERENCE_LINES);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_BORDER);

                // After the rotation, the plate is centred half a leg out from the plate face and
                // placed just inside the cleat spacing gap. Its far face is then at Spacing/2,
                // where the angle's back is.
                mDxf.Rotate(90);
                mDxf.Translate(mDivisionPlateInfo.Thickness / 2 + LegDimension / 2,
                               Spacing / 2 - Thickness / 2);
                mDxf.cdxfGeneralPlate(LegDimension, Thickness);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the filler on both sides of the centreline by repeating the single filler after a
        /// horizontal flip. The zero-thickness check inside runs for each side.
        /// </summary>
        void DrawFrontViewFillerPlates(double Thickness, double LegDimension, double Length, double Spacing)
        {
            mDxf.PushMatrix();
            try
            {
                DrawFrontFillerPlates(Thickness, LegDimension, Length, Spacing);
                mDxf.FlipHorizontal();
                DrawFrontFillerPlates(Thickness, LegDimension, Length, Spacing);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Dimensions the column spacing of the top bolt group in front view. It is called only
        /// when the group has more than one column.
        /// </summary>
        void DrawFrontViewTopAngleBoltsSpaHDim()
        {
            mDxf.PushMatrix();
            try
            {
                // The y value ends the dimension at the outermost bolt column. The leg edge is at
                // LongLeg + Spacing/2, the edge distance is subtracted from it, and one spacing
                // back is where the dimension starts.
                xyz mOrigin = new xyz(mTopAngleCleatInfo.Thickness + mTopAngleCleatInfo.Spacing,
                    mTopAngleCleatInfo.LongLeg + mTopAngleCleatInfo.Spacing / 2 -
                    GetTopBoltLateralViewEdgeDistanceY() - mTopBoltGroup[0].HorizontalSpacing);
                xyz mHorizontalDim = new xyz(0, 1 * mTopBoltGroup[0].HorizontalSpacing);
                mDxf.dxfConnectionDim(mOnDXFVariable,
                                      -1,
                                      0,
                                      2,
                                      mOrigin,
                                      mHorizontalDim,
                                      3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Mirror of the top spacing dimension below the plate. Both the dimension vector and the
        /// offset are negated, so it is drawn toward the bottom.
        /// </summary>
        void DrawFrontViewBottomAngleBoltsSpaHDim()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mOrigin = new xyz(mBottomAngleCleatInfo.Thickness + mBottomAngleCleatInfo.Spacing,
                    -mBottomAngleCleatInfo.LongLeg - mBottomAngleCleatInfo.Spacing / 2 +
                    GetBottomBoltLateralViewEdgeDistanceY() + mBottomBoltGroup[0].HorizontalSpacing);
                xyz mHorizontalDim = new xyz(0, -1 * mBottomBoltGroup[0].HorizontalSpacing);
                mDxf.dxfConnectionDim(mOnDXFVariable,
                                      -1,
                                      0,
                                      2,
                                      mOrigin,
                                      mHorizontalDim,
                                      -3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Dimensions the division plate thickness at the plate's left edge, spanning from
        /// -Thickness/2 to +Thickness/2.
        /// </summary>
        void DrawFrontViewDivisionPlateThicknessDim()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mOrigin = new xyz(-mDivisionPlateInfo.Width / 2, -mDivisionPlateInfo.Thickness / 2);
                xyz mHorizontalDim = new xyz(0, 1 * mDivisionPlateInfo.Thickness);
                mDxf.dxfConnectionDim(mOnDXFVariable,
                                      -1,
                                      0,
                                      50,
                                      mOrigin,
                                      mHorizontalDim,
                                      -3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws an angle seen along its length as a Length by LegDimension rectangle with a Length
        /// by Thickness strip. The strip is moved by LegDimension/2 - Thickness/2 so it lines up
        /// with one long edge, marking the connected leg.
        /// </summary>
        void DrawLateralViewSingleAngle(double Length, double LegDimension, double Thickness)
        {
            mDxf.PushMatrix();
            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_BORDER);

                mDxf.cdxfGeneralPlate(Length, LegDimension);
                mDxf.Translate(0, -(LegDimension / 2 - Thickness / 2));
                mDxf.cdxfGeneralPlate(Length, Thickness);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the division plate in the lateral view as Length by Thickness at the current
        /// origin.
        /// </summary>
        void DrawLateralViewDivisionPlate()
        {
            mDxf.PushMatrix();
            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_BORDER);

                mDxf.cdxfGeneralPlate(mDivisionPlateInfo.Length, mDivisionPlateInfo.Thickness);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws column bolts as circles in the lateral view, placed at the group's insertion point
        /// and laid out by its row and column counts and spacings.
        /// </summary>
        void DrawLateralViewColumnBolts(RBoltsGroup[] Group)
        {
            mDxf.PushMatrix();
            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_BORDER);
                mDxf.Rotate(90.0);
                mDxf.Translate(Group[0].InsertionPoint.x, Group[0].InsertionPoint.y);

                TDxfBolted dxfBolted = new TDxfBolted(mDxf);
                dxfBolted.dxfCircularBolts(Group[0].RowCount, Group[0].ColumnCount,
                    Group[0].VerticalSpacing, Group[0].HorizontalSpacing, Group[0].Diameter);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the connection bolts in side elevation along the plate length, by row count and
        /// vertical spacing. They are shifted by the thickness difference so they line up with
        /// cleats of different thickness.
        /// </summary>
        void DrawLateralViewConnectionBolts(RBoltsGroup[] Group)
        {
            mDxf.PushMatrix();
            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_BORDER);
                mDxf.Rotate(90.0);
                mDxf.Translate(-GetAngleCleatsDeltaThickness(), Group[0].InsertionPoint.y);

                TDxfBolted dxfBolted = new TDxfBolted(mDxf);
                dxfBolted.dxfRectangularBolts(Group[0].RowCount,
                                              Group[0].VerticalSpacing,
                                              Group[0].Diameter,
                                              Group[0].BoltLength);
                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Places a section leader at the outer edge of the top angle's long leg, which is LongLeg
        /// plus half the plate thickness above the centreline.
        /// </summary>
        void DrawLateralViewTopAngleSectionLeaderInfo()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mLocation = new xyz(0, mTopAngleCleatInfo.LongLeg + mDivisionPlateInfo.Thickness / 2, 0);
                mDxf.cdxfLeaderHyphen(-1, mLocation,
                    3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                    mOnDXFVariable, new int[2], new[] { 53, 54 });
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Bottom counterpart of the section leader. Both the location and the leader offsets are
        /// negated so it points below the plate.
        /// </summary>
        void DrawLateralViewBottomAngleSectionLeaderInfo()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mLocation = new xyz(0, -mBottomAngleCleatInfo.LongLeg - mDivisionPlateInfo.Thickness / 2, 0);
                mDxf.cdxfLeaderHyphen(-1, mLocation,
                    -4 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, -4 * Bentley.Structural.Units.GlobalUnitSystem.Length.In,
                    mOnDXFVariable, new int[2], new[] { 53, 54 });
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Points the top bolt leader at the corner bolt nearest the positive end. That bolt is one
        /// X edge distance in from the cleat end and one Y edge distance in from the leg edge.
        /// </summary>
        void DrawLateralViewTopBoltsInfo()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mLocation = new xyz(mTopAngleCleatInfo.Length / 2 - GetTopBoltLateralViewEdgeDistanceX(),
                                        mTopAngleCleatInfo.LongLeg + mDivisionPlateInfo.Thickness / 2 -
                                        GetTopBoltLateralViewEdgeDistanceY());
                // PonDxfVariablesForTopBoltsInfo is wrapped as the bolt-info callback, so the
                // leader's variables go through mOnDXFVariable when one is set.
                mDxf.cdxfLeaderWithBoltInformation(-1, mLocation,
                    2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 0,
                    new TOnDxfVariablesBoltInfo(PonDxfVariablesForTopBoltsInfo));
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Mirror of the top bolt leader, pointing at the bolt nearest the negative end below the
        /// plate.
        /// </summary>
        void DrawLateralViewBottomBoltsInfo()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mLocation = new xyz(-mBottomAngleCleatInfo.Length / 2 + GetBottomBoltLateralViewEdgeDistanceX(),
                                        -mBottomAngleCleatInfo.LongLeg - mDivisionPlateInfo.Thickness / 2 +
                                        GetBottomBoltLateralViewEdgeDistanceY());
                mDxf.cdxfLeaderWithBoltInformation(-1, mLocation,
                    -3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, -3 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 0,
                    new TOnDxfVariablesBoltInfo(PonDxfVariablesForBottomBoltsInfo));
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Horizontal edge-distance dimension for the top bolts in the lateral view. It starts at
        /// the right cleat end on the bolt line and runs back by the X edge distance. For example,
        /// Length 200 with edge 30 spans x from 100 to 70.
        /// </summary>
        void DrawLateralViewTopAngleBoltsLevDim()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mOrigin = new xyz(mTopAngleCleatInfo.Length / 2,
                    mTopAngleCleatInfo.LongLeg + mDivisionPlateInfo.Thickness / 2 - GetTopBoltLateralViewEdgeDistanceY());
                RDimensionValues horDim = new RDimensionValues(mDxf, -1,
                    mOrigin.x, mOrigin.y);
                horDim.DrawInX(-GetTopBoltLateralViewEdgeDistanceX(), 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Vertical edge-distance dimension on the left. It starts at the bolt line and runs up by
        /// the Y edge distance, so it ends at the leg edge (LongLeg + plate thickness/2).
        /// </summary>
        void DrawLateralViewTopAngleBoltsLehDim()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mOrigin = new xyz(-mTopAngleCleatInfo.Length / 2,
                    mTopAngleCleatInfo.LongLeg + mDivisionPlateInfo.Thickness / 2 - GetTopBoltLateralViewEdgeDistanceY());
                xyz mHorizontalDim = new xyz(0, 1 * GetTopBoltLateralViewEdgeDistanceY());
                mDxf.dxfConnectionDim(mOnDXFVariable,
                                      -1,
                                      0,
                                      5,
                                      mOrigin,
                                      mHorizontalDim,
                                      -2.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }
        /// <summary>
        /// Horizontal edge-distance dimension for the bottom bolts. Its origin is at the right end
        /// of the bottom leg's outer edge.
        /// </summary>
        void DrawLateralViewBottomAngleBoltsLevDim()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mOrigin = new xyz(mBottomAngleCleatInfo.Length / 2,
                    -mBottomAngleCleatInfo.LongLeg - mDivisionPlateInfo.Thickness / 2);
                RDimensionValues horizontalDim = new RDimensionValues(mDxf, -1,
                    mOrigin.x, mOrigin.y);
                horizontalDim.DrawInX(-GetBottomBoltLateralViewEdgeDistanceX(), 2.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }
        /// <summary>
        /// Vertical edge-distance dimension for the bottom bolts. It starts at the outer edge of
        /// the bottom leg and runs up by the Y edge distance toward the bolts.
        /// </summary>
        void DrawLateralViewBottomAngleBoltsLehDim()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mOrigin = new xyz(-mBottomAngleCleatInfo.Length / 2,
                    -mBottomAngleCleatInfo.LongLeg - mDivisionPlateInfo.Thickness / 2);
                xyz mHorizontalDim = new xyz(0, 1 * GetBottomBoltLateralViewEdgeDistanceY());
                mDxf.dxfConnectionDim(mOnDXFVariable,
                                      -1,
                                      0,
                                      5,
                                      mOrigin,
                                      mHorizontalDim,
                                      -2.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }
        /// <summary>
        /// Row spacing dimension of the top bolts, along the leg edge from the first row (one X
        /// edge distance in from the left end). It is drawn only when there are at least two rows.
        /// </summary>
        void DrawLateralViewTopAngleBoltsSpaVDim()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mOrigin = new xyz(-mTopAngleCleatInfo.Length / 2 + GetTopBoltLateralViewEdgeDistanceX(),
                    mTopAngleCleatInfo.LongLeg + mDivisionPlateInfo.Thickness / 2);
                xyz mVerticalDim = new xyz(1 * mTopBoltGroup[0].VerticalSpacing, 0);
                mDxf.dxfConnectionDim(mOnDXFVariable,
                                      -1,
                                      0,
                                      1,
                                      mOrigin,
                                      mVerticalDim,
                                      -4.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }
        /// <summary>
        /// Bottom counterpart of the row spacing dimension. The offset is positive where the top
        /// one is negative, which keeps it on the bottom cleat's own side.
        /// </summary>
        void DrawLateralViewBottomAngleBoltsSpaVDim()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mOrigin = new xyz(-mBottomAngleCleatInfo.Length / 2 + GetBottomBoltLateralViewEdgeDistanceX(),
                    -mBottomAngleCleatInfo.LongLeg - mDivisionPlateInfo.Thickness / 2);
                xyz mVerticalDim = new xyz(1 * mBottomBoltGroup[0].VerticalSpacing, 0);
                mDxf.dxfConnectionDim(mOnDXFVariable,
                                      -1,
                                      0,
                                      1,
                                      mOrigin,
                                      mVerticalDim,
                                      4.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);

            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws one angle as seen from above, using the short leg. The angle is centred half a
        /// short leg outside the cleat spacing gap, and a thickness strip is shifted to the leg's
        /// inner side. No colour is set here, so it uses the caller's current attributes.
        /// </summary>
        void DrawTopViewAngles(double Length, double LegDimension, double Thickness)
        {
            mDxf.PushMatrix();
            try
            {
                mDxf.Translate(0, mTopAngleCleatInfo.Spacing / 2 + mTopAngleCleatInfo.ShortLeg / 2);
                mDxf.cdxfGeneralPlate(Length, LegDimension);
                mDxf.Translate(0, -(LegDimension / 2 - Thickness / 2));
                mDxf.cdxfGeneralPlate(Length, Thickness);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the division plate from above as Length by Width.
        /// </summary>
        void DrawTopViewDivisionPlate()
        {
            mDxf.PushMatrix();
            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_BORDER);
                mDxf.cdxfGeneralPlate(mDivisionPlateInfo.Length, mDivisionPlateInfo.Width);
                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the column bolts in side elevation from above, placed at InsertionPoint.y. The x
        /// offset is zero here, unlike the lateral and connection variants.
        /// </summary>
        void DrawTopViewColumnBolts(RBoltsGroup[] Group)
        {
            mDxf.PushMatrix();
            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_BORDER);
                mDxf.Rotate(90.0);
                mDxf.Translate(0, Group[0].InsertionPoint.y);

                TDxfBolted dxfBolted = new TDxfBolted(mDxf);
                dxfBolted.dxfRectangularBolts(Group[0].RowCount, Group[0].VerticalSpacing,
                                               Group[0].Diameter, Group[0].BoltLength);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the connection bolts from above as circles in their row and column grid at the
        /// group's insertion point.
        /// </summary>
        void DrawTopViewConnectionBolts(RBoltsGroup[] Group)
        {
            mDxf.PushMatrix();
            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_BORDER);
                mDxf.Rotate(90.0);
                mDxf.Translate(Group[0].InsertionPoint.x, Group[0].InsertionPoint.y);

                TDxfBolted dxfBolted = new TDxfBolted(mDxf);
                dxfBolted.dxfCircularBolts(Group[0].RowCount, Group[0].ColumnCount,
                                           Group[0].VerticalSpacing,
                                           Group[0].HorizontalSpacing, Group[0].Diameter);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the top filler between the angles in plan. The plate is centred so its outer face
        /// is at Spacing/2, the back of the angle. It is skipped when the top filler thickness is
        /// not positive.
        /// </summary>
        void DrawTopViewFillerPlates()
        {
            if (!MathEx.IsGreaterThan(mTopFillerThickness, 0))
                return;

            mDxf.PushMatrix();
            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_REFERENCE_LINES);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_BORDER);

                mDxf.Translate(0, mTopAngleCleatInfo.Spacing / 2 - mTopFillerThickness / 2);
                mDxf.cdxfGeneralPlate(mTopAngleCleatInfo.Length, mTopFillerThickness);
                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Dimensions the plate's full length along its bottom edge, then its full width up its
        /// right edge. For example, Length 300 and Width 120 give a 300 horizontal and a 120
        /// vertical dimension.
        /// </summary>
        void DrawTopViewDivisionPlateDim()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mBottomLeft = new xyz(-mDivisionPlateInfo.Length / 2, -mDivisionPlateInfo.Width / 2);
                xyz mBottomRight = new xyz(mDivisionPlateInfo.Length / 2, -mDivisionPlateInfo.Width / 2);
                RDimensionValues bottomDim = new RDimensionValues(mDxf, -1,
                    mBottomLeft.x, mBottomLeft.y);
                bottomDim.DrawInX(mBottomRight.x - mBottomLeft.x, -4.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
                xyz mRightBottom = new xyz(mDivisionPlateInfo.Length / 2, -mDivisionPlateInfo.Width / 2);
                xyz mRightTop = new xyz(mDivisionPlateInfo.Length / 2, mDivisionPlateInfo.Width / 2);
                RDimensionValues rightDim = new RDimensionValues(mDxf, -1,
                    mRightBottom.x, mRightBottom.y);
                rightDim.DrawInY(mRightTop.y - mRightBottom.y, -4.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Horizontal edge-distance dimension of the connection bolts in plan. It starts at the
        /// left cleat end on the lower angle's outer leg edge, which is ShortLeg + Spacing/2 below
        /// the centreline.
        /// </summary>
        void DrawTopViewConnectionAngleBoltsLevDim()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mOrigin = new xyz(-mTopAngleCleatInfo.Length / 2,
                    -mTopAngleCleatInfo.ShortLeg - mTopAngleCleatInfo.Spacing / 2);
                RDimensionValues horizontalDim = new RDimensionValues(mDxf, -1,
                    mOrigin.x,
                    mOrigin.y);
                horizontalDim.DrawInX(GetConnectionBoltTopViewEdgeDistanceX(), -2.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);

            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Vertical edge-distance dimension at the right cleat end, running up from the outer leg
        /// edge by the connection Y edge distance.
        /// </summary>
        void DrawTopViewConnectionAngleBoltsLehDim()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mOrigin = new xyz(mTopAngleCleatInfo.Length / 2,
                    -mTopAngleCleatInfo.ShortLeg - mTopAngleCleatInfo.Spacing / 2);
                RDimensionValues horizontalDim = new RDimensionValues(mDxf, -1,
                    mOrigin.x,
                    mOrigin.y);
                horizontalDim.DrawInY(GetConnectionBoltTopViewEdgeDistanceY(), -2.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Row spacing of the connection bolts. It starts at the last row (one X edge distance in
        /// from the right end) and runs one spacing toward the left. Called only when there are at
        /// least two rows.
        /// </summary>
        void DrawTopViewConnectionAngleBoltsSpaVDim()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mOrigin = new xyz(mTopAngleCleatInfo.Length / 2 - GetConnectionBoltTopViewEdgeDistanceX(),
                    -mTopAngleCleatInfo.ShortLeg - mTopAngleCleatInfo.Spacing / 2);
                xyz mHorizontalDim = new xyz(-1 * mConnectionBoltGroup[0].VerticalSpacing, 0);
                mDxf.dxfConnectionDim(mOnDXFVariable,
                                      -1,
                                      0,
                                      25,
                                      mOrigin,
                                      mHorizontalDim,
                                      -3.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Column spacing of the connection bolts. It uses the same outer-column calculation as the
        /// front-view version, but with the short leg and the connection group. Called only when
        /// there are at least two columns.
        /// </summary>
        void DrawTopViewConnectionAngleBoltsSpaHDim()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mOrigin = new xyz(mTopAngleCleatInfo.Length / 2 - GetConnectionBoltTopViewEdgeDistanceX(),
                    mTopAngleCleatInfo.ShortLeg + mTopAngleCleatInfo.Spacing / 2 -
                    GetConnectionBoltTopViewEdgeDistanceY() - mConnectionBoltGroup[0].HorizontalSpacing);
                xyz mHorizontalDim = new xyz(0, 1 * mConnectionBoltGroup[0].HorizontalSpacing);
                mDxf.dxfConnectionDim(mOnDXFVariable,
                                      -1,
                                      0,
                                      26,
                                      mOrigin,
                                      mHorizontalDim,
                                      3.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Points the connection bolt leader at the bolt nearest the left end and outer leg edge of
        /// the upper angle.
        /// </summary>
        void DrawTopViewConnectionBoltsInfo()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mLocation = new xyz(-mTopAngleCleatInfo.Length / 2 + GetConnectionBoltTopViewEdgeDistanceX(),
                                        mTopAngleCleatInfo.ShortLeg + mTopAngleCleatInfo.Spacing / 2 -
                                        GetConnectionBoltTopViewEdgeDistanceY());
                mDxf.cdxfLeaderWithBoltInformation(-1, mLocation,
                    1 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 4 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, 0,
                    new TOnDxfVariablesBoltInfo(PonDxfVariablesForConnectionBoltsInfo));
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Overall cleat length dimension, drawn along the outer edge of the upper angle's short
        /// leg and offset outward.
        /// </summary>
        void DrawTopViewConnectionAngleLengthDim()
        {
            mDxf.PushMatrix();
            try
            {
                xyz mLeft = new xyz(-mTopAngleCleatInfo.Length / 2,
                    mTopAngleCleatInfo.ShortLeg + mTopAngleCleatInfo.Spacing / 2);
                xyz mRight = new xyz(mTopAngleCleatInfo.Length / 2,
                    mTopAngleCleatInfo.ShortLeg + mTopAngleCleatInfo.Spacing / 2);
                RDimensionValues lengthDim = new RDimensionValues(mDxf, -1,
                    mLeft.x, mLeft.y);
                lengthDim.DrawInX(mRight.x - mLeft.x, 6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// The first matrix block draws the plan geometry. One angle and its filler are drawn, then
        /// the plate, then the same angle and filler mirrored across the centreline. The plate is
        /// drawn before the flip so it appears only once.
        /// </summary>
        void DrawTopView()
        {
            mDxf.PushMatrix();
            try
            {
                DrawTopViewAngles(mTopAngleCleatInfo.Length, mTopAngleCleatInfo.ShortLeg,
                                  mTopAngleCleatInfo.Thickness);
                DrawTopViewFillerPlates();
                DrawTopViewDivisionPlate();

                mDxf.FlipVertical();
                DrawTopViewAngles(mTopAngleCleatInfo.Length, mTopAngleCleatInfo.ShortLeg,
                                  mTopAngleCleatInfo.Thickness);
                DrawTopViewFillerPlates();
            }
            finally
            {
                mDxf.PopMatrix();
            }

            // Bolts use a fresh frame. The column bolts are drawn once, and the connection bolts
            // are drawn on both sides by repeating them after FlipVertical.
            mDxf.PushMatrix();
            try
            {
                DrawTopViewColumnBolts(mTopBoltGroup);
                DrawTopViewConnectionBolts(mConnectionBoltGroup);
                mDxf.FlipVertical();
                DrawTopViewConnectionBolts(mConnectionBoltGroup);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }
        /// <summary>
        /// Draws both cleat pairs, the plate and the bolts, then the fillers. The bottom filler is
        /// drawn after FlipVertical so it lands below the plate. Each filler call checks its own
        /// thickness.
        /// </summary>
        void DrawFrontView()
        {
            mDxf.PushMatrix();
            try
            {
                DrawFrontViewAngles(mTopAngleCleatInfo, false);
                DrawFrontViewAngles(mBottomAngleCleatInfo, true);
                DrawFrontViewDivisionPlate();
                DrawFrontViewBolts();
                DrawFrontViewFillerPlates(mTopFillerThickness, mTopAngleCleatInfo.LongLeg,
                                          mTopAngleCleatInfo.Length,
                                          mTopAngleCleatInfo.Spacing);
                mDxf.FlipVertical();
                DrawFrontViewFillerPlates(mBottomFillerThickness, mBottomAngleCleatInfo.LongLeg,
                                          mBottomAngleCleatInfo.Length,
                                          mBottomAngleCleatInfo.Spacing);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Places the top angle so its centre is LongLeg/2 plus half the plate thickness above the
        /// centreline. The second Translate is relative to that position. For example, top leg 100,
        /// bottom leg 80 and plate 10 give 55, then -100, so the bottom angle centre ends at -45,
        /// which is -(40 + 5). The bottom angle is drawn after the FlipVertical that follows.
        /// </summary>
        void DrawLateralView()
        {
            mDxf.PushMatrix();
            try
            {
                mDxf.Translate(0, mTopAngleCleatInfo.LongLeg / 2 + mDivisionPlateInfo.Thickness / 2);
                DrawLateralViewSingleAngle(mTopAngleCleatInfo.Length, mTopAngleCleatInfo.LongLeg,
                                           mTopAngleCleatInfo.Thickness);
                mDxf.Translate(0, -mDivisionPlateInfo.Thickness - mTopAngleCleatInfo.LongLeg / 2 -
                                   mBottomAngleCleatInfo.LongLeg / 2);
                mDxf.FlipVertical();
                DrawLateralViewSingleAngle(mBottomAngleCleatInfo.Length, mBottomAngleCleatInfo.LongLeg,
                                           mBottomAngleCleatInfo.Thickness);
            }
            finally
            {
                mDxf.PopMatrix();
            }

            // The plate and bolts start from the caller's frame again. The bottom column bolts and
            // the connection bolts are drawn after FlipVertical, so positive insertion points map
            // below the plate.
            mDxf.PushMatrix();
            try
            {
                DrawLateralViewDivisionPlate();
                DrawLateralViewColumnBolts(mTopBoltGroup);
                mDxf.FlipVertical();
                DrawLateralViewColumnBolts(mBottomBoltGroup);
                DrawLateralViewConnectionBolts(mConnectionBoltGroup);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Sets the dimension colour once for every top-view dimension and leader. PopAttrib in
        /// finally restores the caller's attributes even if a dimension call throws.
        /// </summary>
        void DrawTopViewDim()
        {
            mDxf.PushAttrib();
            try
            {
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_BORDER);
                DrawTopViewDivisionPlateDim();
                DrawTopViewConnectionAngleBoltsLevDim();
                DrawTopViewConnectionAngleBoltsLehDim();
                // A spacing dimension needs at least two rows or columns, so single-row or
                // single-column groups skip it.
                if (mConnectionBoltGroup[0].RowCount > 1)
                    DrawTopViewConnectionAngleBoltsSpaVDim();
                if (mConnectionBoltGroup[0].ColumnCount > 1)
                    DrawTopViewConnectionAngleBoltsSpaHDim();
                DrawTopViewConnectionBoltsInfo();
                DrawTopViewConnectionAngleLengthDim();
            }
            finally
            {
                mDxf.PopAttrib();
            }
        }

        /// <summary>
        /// Section and bolt leaders for the bottom angle are added only when the angles are not
        /// symmetrical. Edge dimensions are drawn for both angles in every case, and spacing
        /// dimensions only where there are at least two rows.
        /// </summary>
        void DrawLateralViewDim()
        {
            mDxf.PushAttrib();
            try
            {
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_BORDER);

                DrawLateralViewTopAngleSectionLeaderInfo();
                if (mSymmetricalAngles == false)
                    DrawLateralViewBottomAngleSectionLeaderInfo();
                DrawLateralViewTopBoltsInfo();
                if (mSymmetricalAngles == false)
                    DrawLateralViewBottomBoltsInfo();
                DrawLateralViewTopAngleBoltsLevDim();
                DrawLateralViewTopAngleBoltsLehDim();
                DrawLateralViewBottomAngleBoltsLevDim();
                DrawLateralViewBottomAngleBoltsLehDim();
                if (mTopBoltGroup[0].RowCount > 1)
                    DrawLateralViewTopAngleBoltsSpaVDim();
                if (mBottomBoltGroup[0].RowCount > 1)
                    DrawLateralViewBottomAngleBoltsSpaVDim();
            }
            finally
            {
                mDxf.PopAttrib();
            }
        }

        /// <summary>
        /// Front view dimensions: column spacing for each bolt group that has at least two columns,
        /// plus the plate thickness in every case.
        /// </summary>
        void DrawFrontViewDim()
        {
            mDxf.PushAttrib();
            try
            {
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
                mDxf.LineWidth((LineWidth)dxfWidthLevel.DRAW_WIDTH_LEVEL_BORDER);
                if (mTopBoltGroup[0].ColumnCount > 1)
                    DrawFrontViewTopAngleBoltsSpaHDim();
                if (mBottomBoltGroup[0].ColumnCount > 1)
                    DrawFrontViewBottomAngleBoltsSpaHDim();
                DrawFrontViewDivisionPlateThicknessDim();
            }
            finally
            {
                mDxf.PopAttrib();
            }
        }

        /// <summary>
        /// Only stores the references. Nothing is drawn or validated here, so empty bolt-group
        /// arrays fail only later, when a Draw method indexes element 0.
        /// </summary>
        public WebAngleCleatsDXF(IDxf Dxf, AngleCleatDrawingInfo TopAngleCleatInfo,
                                 AngleCleatDrawingInfo BottomAngleCleatInfo,
                                 DivisionPlateDrawingInfo DivisionPlateInfo,
                                 RBoltsGroup[] TopBoltGroup, RBoltsGroup[] BottomBoltGroup,
                                 RBoltsGroup[] ConnectionBoltGroup, TOnDxfVariable OnDXFVariable,
                                 double TopFillerThickness, double BottomFillerThickness,
                                 bool SymmetricalAngles)
        {
            mDxf = Dxf;
            mTopAngleCleatInfo = TopAngleCleatInfo;
            mBottomAngleCleatInfo = BottomAngleCleatInfo;
            mDivisionPlateInfo = DivisionPlateInfo;
            mTopBoltGroup = TopBoltGroup;
            mBottomBoltGroup = BottomBoltGroup;
            mConnectionBoltGroup = ConnectionBoltGroup;
            mOnDXFVariable = OnDXFVariable;
            mTopFillerThickness = TopFillerThickness;
            mBottomFillerThickness = BottomFillerThickness;
            mSymmetricalAngles = SymmetricalAngles;
        }

        /// <summary>
        /// Each view draws its geometry first and then its dimensions, both in the caller's frame.
        /// A ViewType other than Top, Lateral or Front draws nothing.
        /// </summary>
        public void DrawDXF(ViewType View)
        {
            switch (View)
            {
                case ViewType.Top:
                    DrawTopView();
                    DrawTopViewDim();
                    break;
                case ViewType.Lateral:
                    DrawLateralView();
                    DrawLateralViewDim();
                    break;
                case ViewType.Front:
                    DrawFrontView();
                    DrawFrontViewDim();
                    break;
            }
        }
    }
}
