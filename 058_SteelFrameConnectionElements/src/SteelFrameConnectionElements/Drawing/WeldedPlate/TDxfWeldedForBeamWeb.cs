/*
 * Draws the weld callout for the lateral view of a plate on a beam web. The symbol sits at a point
 * below and to the right of the plate, and it is drawn first. A leader then runs to it from the
 * top, bottom and side for each fillet with a non-zero size.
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
    public class TDxfWeldedForBeamWeb : TDxfWeldedBase
    {
        private readonly IDxf mDxf;

        /// <summary>
        /// Point 10 in right of edge b and 15 in below the lower end, -L/2.
        /// </summary>
        private xyz DrawLateralView_GetCommonPoint()
        {
            TGenericPlate t = FWelds;
            return new xyz(t.b + 10.0 * GlobalUnitSystem.Length.In, -(t.L / 2.0 + 15.0 * GlobalUnitSystem.Length.In));
        }

        /// <summary>
        /// Starts half the fillet size inside the top right corner and bends 2 in up and to the
        /// right before reaching the symbol point.
        /// </summary>
        private void DrawLateralView_DrawLeaderTopFillet()
        {
            if (Math.Abs(FWelds.TopFillet) < MathEx.ZERO)
            {
                return;
            }
            TGenericPlate t = FWelds;
            xyz Point = new xyz(t.b - t.TopFillet * 0.5, t.L / 2.0);
            xyz Point1 = new xyz(t.b + 2.0 * GlobalUnitSystem.Length.In, t.L / 2.0 + 2.0 * GlobalUnitSystem.Length.In);
            mDxf.cdxfLeader(new xyz[]
            {
            Point,
            Point1,
            DrawLateralView_GetCommonPoint()
            });
        }

        /// <summary>
        /// Drops 3 in straight down from its start on the bottom edge, then turns to the symbol
        /// point.
        /// </summary>
        private void DrawLateralView_DrawLeaderBottomFillet()
        {
            if (Math.Abs(FWelds.BottomFillet) < MathEx.ZERO)
            {
                return;
            }
            TGenericPlate t = FWelds;
            xyz Point = new xyz(t.b - t.BottomFillet * 0.5, -t.L / 2.0);
            xyz Point1 = new xyz(t.b - t.BottomFillet * 0.5, -(t.L / 2.0 + 3.0 * GlobalUnitSystem.Length.In));
            mDxf.cdxfLeader(new xyz[]
            {
            Point,
            Point1,
            DrawLateralView_GetCommonPoint()
            });
        }

        /// <summary>
        /// Points at the right edge, a quarter of the length below centre.
        /// </summary>
        private void DrawLateralView_DrawLeaderSideFillet()
        {
            if (Math.Abs(FWelds.SideFillet) < MathEx.ZERO)
            {
                return;
            }
            TGenericPlate t = FWelds;
            xyz Point = new xyz(t.b, -t.L / 4.0);
            mDxf.cdxfLeader(new xyz[]
            {
            Point,
            DrawLateralView_GetCommonPoint()
            });
        }

        public TDxfWeldedForBeamWeb(IDxf Dxf, TGenericPlate Welds, int Symbol, TOnDxfVariable OnDxfVariable, int Location) : base(Dxf, Welds, Symbol, OnDxfVariable, Location)
        {
            mDxf = Dxf;
        }

        /// <summary>
        /// Drawn as a right-side symbol, so its line starts at the common point and extends to the
        /// right.
        /// </summary>
        public void DrawLateralView()
        {
            dxfWeldFillet(DrawLateralView_GetCommonPoint(), FLocation, 11,
                    true);
            DrawLateralView_DrawLeaderTopFillet();
            DrawLateralView_DrawLeaderBottomFillet();
            DrawLateralView_DrawLeaderSideFillet();
        }
    }
}
