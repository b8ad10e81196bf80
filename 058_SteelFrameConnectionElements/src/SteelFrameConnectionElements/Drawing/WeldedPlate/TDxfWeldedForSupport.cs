/*
 * Draws weld callouts for a plate on its support in a lateral view and in a left or right front
 * view. Each view places one symbol point outside the plate, draws the symbol there with variable
 * name 37, and then adds leaders from the top edge, bottom edge and side for each fillet with a
 * non-zero size. The left view uses -b as the plate edge and the right view +b, so the front views
 * mirror each other in x, apart from their offsets.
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
    public class TDxfWeldedForSupport : TDxfWeldedBase
    {
        /// <summary>
        /// Kept separately because the base class field is private.
        /// </summary>
        private readonly IDxf mDxf;

        /// <summary>
        /// RightSide false makes the symbol's line extend to the left and end at the symbol point.
        /// </summary>
        private void dxfFrontViewLeft()
        {
            dxfWeldFillet(GetFrontViewLeftCommonPoint(), FLocation, 37, false);
            DrawFrontViewLeftLeaderTopFillet();
            DrawFrontViewLeftLeaderBottomFillet();
            DrawFrontViewLeftLeaderSideFillet();
        }

        private void dxfFrontViewRight()
        {
            dxfWeldFillet(dxfFrontViewRight_GetCommonPoint(), FLocation, 37, true);
            DrawFrontViewRightLeaderTopFillet();
            DrawFrontViewRightLeaderBottomFillet();
            DrawFrontViewRightLeaderSideFillet();
        }

        /// <summary>
        /// Point 10 in left of x = 0 and 15 in above the top end, L/2.
        /// </summary>
        private xyz GetLateralViewCommonPoint()
        {
            return new xyz(-10.0 * GlobalUnitSystem.Length.In, FWelds.L / 2.0 + 15.0 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Straight leader from the top end at x = 0.
        /// </summary>
        private void DrawLateralViewLeaderTopFillet()
        {
            if (Math.Abs(FWelds.TopFillet) < MathEx.ZERO)
            {
                return;
            }
            xyz Point = new xyz(0.0, FWelds.L / 2.0);
            mDxf.cdxfLeader(new xyz[]
            {
            Point,
            GetLateralViewCommonPoint()
            });
        }

        /// <summary>
        /// Bends 3 in to the left and 3 in down from the bottom end before climbing to the symbol
        /// point.
        /// </summary>
        private void DrawLateralViewLeaderBottomFillet()
        {
            if (Math.Abs(FWelds.BottomFillet) < MathEx.ZERO)
            {
                return;
            }
            TGenericPlate t = FWelds;
            xyz Point = new xyz(0.0, -t.L / 2.0);
            xyz Point1 = new xyz(-3.0 * GlobalUnitSystem.Length.In, -(t.L / 2.0 + 3.0 * GlobalUnitSystem.Length.In));
            mDxf.cdxfLeader(new xyz[]
            {
            Point,
            Point1,
            GetLateralViewCommonPoint()
            });
        }

        private void DrawLateralViewLeaderSideFillet()
        {
            if (Math.Abs(FWelds.SideFillet) < MathEx.ZERO)
            {
                return;
            }
            // Side leader starts at the plate centre.
            xyz Point = new xyz(0.0, 0.0);
            mDxf.cdxfLeader(new xyz[]
            {
            Point,
            GetLateralViewCommonPoint()
            });
        }

        /// <summary>
        /// 8 in beyond the left edge and 8 in above the top edge; the right view uses 10 in and 15
        /// in instead.
        /// </summary>
        private xyz GetFrontViewLeftCommonPoint()
        {
            TGenericPlate t = FWelds;
            return new xyz(-(t.b + 8.0 * GlobalUnitSystem.Length.In), t.L / 2.0 + 8.0 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Starts half the fillet size inside the top left corner and rises 2 in before turning.
        /// </summary>
        private void DrawFrontViewLeftLeaderTopFillet()
        {
            if (Math.Abs(FWelds.TopFillet) < MathEx.ZERO)
            {
                return;
            }
            TGenericPlate t = FWelds;
            xyz Point = new xyz(-t.b + t.TopFillet * 0.5, t.L / 2.0);
            xyz Point1 = new xyz(-t.b + t.TopFillet * 0.5, t.L / 2.0 + 2.0 * GlobalUnitSystem.Length.In);
            mDxf.cdxfLeader(new xyz[]
            {
            Point,
            Point1,
            GetFrontViewLeftCommonPoint()
            });
        }

        private void DrawFrontViewLeftLeaderBottomFillet()
        {
            if (Math.Abs(FWelds.BottomFillet) < MathEx.ZERO)
            {
                return;
            }
            TGenericPlate t = FWelds;
            xyz Point = new xyz(-t.b + t.BottomFillet * 0.5, -t.L / 2.0);
            // Elbow 3 in left of and below the bottom left corner.
            xyz Point1 = new xyz(-(t.b + 3.0 * GlobalUnitSystem.Length.In), -(t.L / 2.0 + 3.0 * GlobalUnitSystem.Length.In));
            mDxf.cdxfLeader(new xyz[]
            {
            Point,
            Point1,
            GetFrontViewLeftCommonPoint()
            });
        }

        private void DrawFrontViewLeftLeaderSideFillet()
        {
            if (Math.Abs(FWelds.SideFillet) < MathEx.ZERO)
            {
                return;
            }
            // Points at the left edge, at mid-height.
            xyz Point = new xyz(-FWelds.b, 0.0);
            mDxf.cdxfLeader(new xyz[]
            {
            Point,
            GetFrontViewLeftCommonPoint()
            });
        }

        /// <summary>
        /// 10 in right of edge b and 15 in above the top edge.
        /// </summary>
        private xyz dxfFrontViewRight_GetCommonPoint()
        {
            TGenericPlate t = FWelds;
            return new xyz(t.b + 10.0 * GlobalUnitSystem.Length.In, t.L / 2.0 + 15.0 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Mirror of the left top leader: half the fillet size inside the top right corner, then 2
        /// in up.
        /// </summary>
        private void DrawFrontViewRightLeaderTopFillet()
        {
            if (Math.Abs(FWelds.TopFillet) < MathEx.ZERO)
            {
                return;
            }
            TGenericPlate t = FWelds;
            xyz Point = new xyz(t.b - t.TopFillet * 0.5, t.L / 2.0);
            xyz Point1 = new xyz(t.b - t.TopFillet * 0.5, t.L / 2.0 + 2.0 * GlobalUnitSystem.Length.In);
            mDxf.cdxfLeader(new xyz[]
            {
            Point,
            Point1,
            dxfFrontViewRight_GetCommonPoint()
            });
        }

        private void DrawFrontViewRightLeaderBottomFillet()
        {
            if (Math.Abs(FWelds.BottomFillet) < MathEx.ZERO)
            {
                return;
            }
            TGenericPlate t = FWelds;
            xyz Point = new xyz(t.b - t.BottomFillet * 0.5, -t.L / 2.0);
            // Elbow 3 in right of and below the bottom right corner.
            xyz Point1 = new xyz(t.b + 3.0 * GlobalUnitSystem.Length.In, -(t.L / 2.0 + 3.0 * GlobalUnitSystem.Length.In));
            mDxf.cdxfLeader(new xyz[]
            {
            Point,
            Point1,
            dxfFrontViewRight_GetCommonPoint()
            });
        }

        private void DrawFrontViewRightLeaderSideFillet()
        {
            if (Math.Abs(FWelds.SideFillet) < MathEx.ZERO)
            {
                return;
            }
            xyz Point = new xyz(FWelds.b, 0.0);
            mDxf.cdxfLeader(new xyz[]
            {
            Point,
            dxfFrontViewRight_GetCommonPoint()
            });
        }

        public TDxfWeldedForSupport(IDxf Dxf, TGenericPlate Welds, int Symbol, TOnDxfVariable OnDxfVariable, int Location) : base(Dxf, Welds, Symbol, OnDxfVariable, Location)
        {
            mDxf = Dxf;
        }

        public void DrawLateralView()
        {
            dxfWeldFillet(GetLateralViewCommonPoint(), FLocation, 37, false);
            DrawLateralViewLeaderTopFillet();
            DrawLateralViewLeaderBottomFillet();
            DrawLateralViewLeaderSideFillet();
        }

        /// <summary>
        /// True draws the right view, whose symbol extends right from its point; false draws the
        /// left view, whose symbol extends left.
        /// </summary>
        public void DrawFrontView(bool RightSide)
        {
            if (RightSide)
            {
                dxfFrontViewRight();
                return;
            }
            dxfFrontViewLeft();
        }
    }
}
