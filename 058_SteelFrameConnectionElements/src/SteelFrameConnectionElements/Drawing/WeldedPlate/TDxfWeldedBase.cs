/*
 * Adds leaders sized to a plate around the weld symbol. The path's first point is taken as lying
 * on the plate and its last point as the place where the symbol sits. A leader is drawn for each
 * side, top and bottom fillet with a non-zero size, and then the symbol itself. The plate's width
 * b and length L place the top and bottom leader starts on its edges, mirrored in x when the path
 * runs right.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using System;

namespace SteelFrameConnectionElements.Drawing.WeldedPlate
{
    public class TDxfWeldedBase : TDxfWelded
    {
        /// <summary>
        /// Kept separately because the base class field is private.
        /// </summary>
        private readonly IDxf mDxf;

        protected TGenericPlate FWelds;

        protected int FLocation;

        private xyz GetCommonPoint(xyz[] Points)
        {
            return Points[Points.GetUpperBound(0)];
        }

        private xyz GetStartPoint(xyz[] Points)
        {
            return Points[Points.GetLowerBound(0)];
        }

        private bool IsRight(xyz[] Points)
        {
            xyz u = GetCommonPoint(Points);
            xyz v = GetStartPoint(Points);
            return u.x > v.x;
        }

        private void DrawSideFillet(xyz[] Points)
        {
            if (Math.Abs(FWelds.SideFillet) < MathEx.ZERO)
            {
                return;
            }
            mDxf.cdxfLeader(Points);
        }

        /// <summary>
        /// Leader start on the top edge: half the fillet size in from the start point and L/2 up.
        /// For a rightward path, x becomes b - x; e.g. start x 0, fillet 0.5 and b 6 give 5.75.
        /// </summary>
        private xyz GetPoint1(double FilletValue, xyz[] Points)
        {
            xyz result;
            xyz u = GetStartPoint(Points);
            result = new xyz(u.x + FilletValue * 0.5, GetStartPoint(Points).y + FWelds.L / 2.0);
            if (IsRight(Points))
            {
                result = new xyz(FWelds.b - result.x, result.y);
            }
            return result;
        }

        /// <summary>
        /// Elbow one inch above the top edge, at the start x, or at b for a rightward path.
        /// </summary>
        private xyz GetPoint2(xyz[] Points)
        {
            xyz result;
            xyz u = GetStartPoint(Points);
            result = new xyz(u.x + 0.0, GetStartPoint(Points).y + FWelds.L / 2.0 + GlobalUnitSystem.Length.In);
            if (IsRight(Points))
            {
                result = new xyz(FWelds.b, result.y);
            }
            return result;
        }

        /// <summary>
        /// Adds the elbow only when it lies above the symbol point; otherwise the leader runs
        /// straight there.
        /// </summary>
        private void DrawTopFillet(xyz[] Points)
        {
            if (Math.Abs(FWelds.TopFillet) < MathEx.ZERO)
            {
                return;
            }
            double yValue = GetPoint2(Points).y;
            xyz SP = GetCommonPoint(Points);
            if (yValue - SP.y > MathEx.ZERO)
            {
                mDxf.cdxfLeader(new xyz[]
                {
                GetPoint1(FWelds.TopFillet, Points),
                GetPoint2(Points),
                GetCommonPoint(Points)
                });
                return;
            }
            mDxf.cdxfLeader(new xyz[]
            {
            GetPoint1(FWelds.TopFillet, Points),
            GetCommonPoint(Points)
            });
        }

        /// <summary>
        /// Reflects the top leader's points through y = 0 to reach the bottom edge; the elbow is
        /// used only when its reflected y lies below the symbol point.
        /// </summary>
        private void DrawBottomFillet(xyz[] Points)
        {
            if (Math.Abs(FWelds.BottomFillet) < MathEx.ZERO)
            {
                return;
            }
            xyz cur = GetPoint1(FWelds.BottomFillet, Points);
            double mirroredY = GetPoint2(Points).y * -1.0;
            xyz SP = GetCommonPoint(Points);
            if (mirroredY - SP.y < MathEx.ZERO)
            {
                mDxf.cdxfLeader(new xyz[]
                {
                new xyz(cur.x, cur.y * -1.0),
                new xyz(GetPoint2(Points).x, GetPoint2(Points).y * -1.0),
                GetCommonPoint(Points)
                });
                return;
            }
            mDxf.cdxfLeader(new xyz[]
            {
            new xyz(cur.x, cur.y * -1.0),
            GetCommonPoint(Points)
            });
        }

        /// <summary>
        /// Offsets a variable name by this instance's location; e.g. 11 with location 100 gives
        /// 111.
        /// </summary>
        protected int GetVariableID(int VarName)
        {
            return VarName + FLocation;
        }

        public TDxfWeldedBase(IDxf Dxf, TGenericPlate Welds, int Symbol, TOnDxfVariable OnDxfVariable, int Location) : base(Dxf, Symbol, OnDxfVariable)
        {
            mDxf = Dxf;
            FWelds = Welds;
            FLocation = Location;
        }

        /// <summary>
        /// All leaders meet at the path's last point, where the symbol is drawn last.
        /// </summary>
        public void DrawWeldFillet(xyz[] Points, int Location, int VarName)
        {
            DrawSideFillet(Points);
            DrawTopFillet(Points);
            DrawBottomFillet(Points);
            dxfWeldFillet(GetCommonPoint(Points), Location, VarName, IsRight(Points));
        }
    }
}
