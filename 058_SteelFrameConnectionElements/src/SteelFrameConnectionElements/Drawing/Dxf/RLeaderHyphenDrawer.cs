/*
 * Draws a leader through an array of points, labelled either with text and launched drawing
 * variables or with bolt information from a callback. Both draw methods save all output state and
 * set the command id, text justification, stacking direction and text colour. Each then opens one
 * leader element, adds the label, sends every point as a vertex in array order and restores the
 * state. Justification and direction come only from the last two points, so the array needs at
 * least two.
 */
namespace SteelFrameConnectionElements.Drawing.Dxf
{
    using Bentley.SXPlatform.Core.Drawing;
    using ConnectionDesignFramework.Framework;
    using GlobalUnitSystem = Bentley.Structural.Units.GlobalUnitSystem;
    using MathEx = MathExtensions.MathEx;
    using Xyz = MathExtensions.XYZ.xyz;

    public struct RLeaderHyphenDrawer
    {
        private readonly IDxf mDxf;
        private readonly int FId;
        private readonly Xyz[] FPoints;

        public RLeaderHyphenDrawer(IDxf Dxf, int Id, Xyz[] Points)
        {
            mDxf = Dxf;
            FId = Id;
            // Array.Clone makes a new array, so the caller later replacing elements does not move
            // the leader; a null Points throws here.
            FPoints = Points.Clone() as Xyz[];
        }

        /// <summary>
        /// Builds [hyphen end, corner, StartPoint]: the corner sits DistanceX, DistanceY from
        /// StartPoint and the hyphen runs one inch further along X. Example with an inch of i:
        /// start (0,0), -10, 5 gives (-10 - i, 5), (-10, 5), (0, 0). StartPoint is last and lies
        /// right of and below the corner, so the text is right- and top-justified and stacks down.
        /// </summary>
        public RLeaderHyphenDrawer(IDxf Dxf, int Id, Xyz StartPoint, double DistanceX, double DistanceY)
            : this(Dxf, Id, new Xyz[]
            {
                new Xyz(StartPoint.x + DistanceX + GetShortLineX(DistanceX), StartPoint.y + DistanceY),
                new Xyz(StartPoint.x + DistanceX, StartPoint.y + DistanceY),
                StartPoint
            })
        {
        }

        private HorizontalTextAlignment GetHorizontalJustification()
        {
            int last = FPoints.GetUpperBound(0);
            if (FPoints[last].x > FPoints[last - 1].x)
            {
                return DxfDrawingValues.HorizontalRight;
            }
            return DxfDrawingValues.HorizontalLeft;
        }

        private VerticalTextAlignment GetVerticalJustification()
        {
            int last = FPoints.GetUpperBound(0);
            if (FPoints[last].y > FPoints[last - 1].y)
            {
                return DxfDrawingValues.VerticalBottom;
            }
            if (FPoints[last].y < FPoints[last - 1].y)
            {
                return DxfDrawingValues.VerticalTop;
            }
            return DxfDrawingValues.VerticalCenter;
        }

        private StackedTextDirection GetTextDirection()
        {
            int last = FPoints.GetUpperBound(0);
            if (FPoints[last].y > FPoints[last - 1].y)
            {
                return DxfDrawingValues.TextDirectionUp;
            }
            return DxfDrawingValues.TextDirectionDown;
        }

        private void PrintVertexes()
        {
            for (int index = 0; index <= FPoints.GetUpperBound(0); index++)
            {
                mDxf.Vertex(FPoints[index].x, FPoints[index].y);
            }
        }

        /// <summary>
        /// Returns one inch in current units, negated only for a clearly negative distance, so a
        /// zero distance still gives a rightward hyphen.
        /// </summary>
        private static double GetShortLineX(double Distance)
        {
            double shortLine = GlobalUnitSystem.Length.In;
            if (Distance < -MathEx.ZERO)
            {
                shortLine = -shortLine;
            }
            return shortLine;
        }

        public void Draw(TOnDxfVariable OnDxfVariable, int[] Location, int[] VarsName, string Text)
        {
            mDxf.PushAll();
            mDxf.CommandId(FId);
            mDxf.TextJustify(GetHorizontalJustification(), GetVerticalJustification());
            mDxf.TextDirection(GetTextDirection());
            mDxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            mDxf.Begin(DxfDrawingValues.ElementLeader);
            // The Text call is skipped only for an empty string; the variables are launched either
            // way.
            if (Text != string.Empty)
            {
                mDxf.Text(Text);
            }
            mDxf.cdxfLaunchVariables(OnDxfVariable, Location, VarsName);
            PrintVertexes();
            mDxf.End();
            mDxf.PopAll();
        }

        public void DrawWithBoltInformation(int BoltsCount, TOnDxfVariablesBoltInfo OnBoltsVariableInfo)
        {
            mDxf.PushAll();
            mDxf.CommandId(FId);
            mDxf.TextJustify(GetHorizontalJustification(), GetVerticalJustification());
            mDxf.TextDirection(GetTextDirection());
            mDxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
            mDxf.Begin(DxfDrawingValues.ElementLeader);
            // Called with null and the count while the leader element is open, before the vertices
            // are added.
            OnBoltsVariableInfo(null, BoltsCount);
            PrintVertexes();
            mDxf.End();
            mDxf.PopAll();
        }
    }
}
