/*
 * Draws brace limit checks in 3D. It draws two red limit lines, the beam and column flange tip
 * points, the segments that run from those tips along the brace direction for each fastened
 * length, and the meeting points of the centrelines. Every point and limit line is mirrored by
 * SignX and SignY so that one set of positive-quadrant data serves all four quadrants.
 */
using System.Linq;
using SteelFrameConnectionElements.Drawing._3D;
using System.Drawing;
using MathExtensions;

namespace SteelFrameConnectionElements.Design.Drawing
{
    using MathExtensions.XYZ;

    public class TBraceLimitsDrawer
    {
        #region FIELDS
        private readonly Id3d md3d;

        //Drawer specific
        private double FBraceGlobalAngle;
        private readonly double FVerticalLimit;
        private readonly double FHorizontalLimit;
        private readonly double FColumnFastenedLength;
        private readonly double FBeamFastenedLength;
        private readonly double FSignX;
        private readonly double FSignY;

        //Drawer data that should be transffered from engine
        private readonly xyz FCenterX;
        private readonly xyz FBeamX;
        private readonly xyz FUnitaryDirection;
        private readonly xyz FColumnX;
        private readonly xyz FCenterLastPoint;
        #endregion FIELDS
        #region METHODS
        /// <summary>
        /// Multiplies x by SignX and y by SignY, building the point again from x and y only.
        /// </summary>
        private void ApplySigns(ref xyz Point)
        {
            Point = new xyz(FSignX * Point.x, FSignY * Point.y);
        }
        #endregion METHODS
        #region CONSTRUCTORS
        public TBraceLimitsDrawer(Id3d d3d, RBraceLimitsDrawerData Data, RBraceLimitsDrawerPointsData PointsData)
        {
            md3d = d3d;

            //Drawer Specific
            FBraceGlobalAngle = Data.BraceGlobalAngle;
            FVerticalLimit = Data.VerticalLimit;
            FHorizontalLimit = Data.HorizontalLimit;
            FColumnFastenedLength = Data.ColumnFastenedLength;
            FBeamFastenedLength = Data.BeamFastenedLength;
            FSignX = Data.SignX;
            FSignY = Data.SignY;

            //Points calculado en el engine
            FCenterX = PointsData.CenterX;
            FBeamX = PointsData.BeamX;
            FUnitaryDirection = PointsData.UnitaryDirection;
            FColumnX = PointsData.ColumnX;
            FCenterLastPoint = PointsData.CenterLastPoint;
        }

        /// <summary>
        /// Sets only the drawing target; every other field keeps its default of zero. This fits
        /// DrawRedLine, which needs no other data.
        /// </summary>
        public TBraceLimitsDrawer(Id3d d3d)
        {
            md3d = d3d;
        }
        #endregion CONSTRUCTORS
        #region PUBLIC FUNCTIONS
        public void Draw()
        {
            md3d.Color(Color.Red);
            // The vertical limit line starts at x = SignX * VerticalLimit and runs 100 units in
            // the SignY direction. The horizontal limit line below does the same with the roles
            // swapped.
            md3d.Line(new xyz(FSignX * FVerticalLimit, 0), new xyz(FSignX * FVerticalLimit, FSignY * 100));
            md3d.Line(new xyz(0, FSignY * FHorizontalLimit), new xyz(FSignX * 100, FSignY * FHorizontalLimit));

            //Centerline Beam Brace Point with Beam Brace Centerline
            xyz pointBeam = FCenterX;
            ApplySigns(ref pointBeam);
            md3d.Color(Color.Lime);
            md3d.Point(pointBeam, 10);

            // Beam Flange Tip Point
            pointBeam = FBeamX;
            ApplySigns(ref pointBeam);
            md3d.Color(Color.Red);
            md3d.Point(pointBeam, 10);

            //Beam Brace fastened length
            xyz point = FBeamX + FBeamFastenedLength * FUnitaryDirection;
            ApplySigns(ref point);
            md3d.Color(Color.Red);
            md3d.Point(point, 10);
            md3d.Line(pointBeam, point);

            //Column Flange Tip Point
            pointBeam = FColumnX;
            ApplySigns(ref pointBeam);
            md3d.Color(Color.Lime);
            md3d.Point(pointBeam, 10);


            //Column Brace fastened length
            point = FColumnX + FColumnFastenedLength * FUnitaryDirection;
            ApplySigns(ref point);
            md3d.Point(point, 10);
            md3d.Line(pointBeam, point);

            //Center Last Point Column Brace Centerline with Beam Brace Centerline
            point = FCenterLastPoint;
            ApplySigns(ref point);
            md3d.Color(Color.Blue);
            md3d.Point(point, 7);
        }

        /// <summary>
        /// This line is not mirrored: it always runs along positive x, from -DistanceToWP out to
        /// 100.
        /// </summary>
        public void DrawRedLine(double DistanceToWP)
        {
            md3d.Color(Color.Red);
            md3d.Line(new xyz(-DistanceToWP, 0), new xyz(100, 0));
        }
        #endregion PUBLIC FUNCTIONS
    }
}
