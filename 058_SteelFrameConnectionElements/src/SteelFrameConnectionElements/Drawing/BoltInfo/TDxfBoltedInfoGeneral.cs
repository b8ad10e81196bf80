/*
 * Works out where a bolt-information leader starts on the bolt group, for the beam side or the
 * support side and the current view, then draws the leader to a caller-given end point. The start
 * point comes from the plate's edge distances and spacings, the leader's extent is the end point
 * minus that start, and the reported count is rows times columns.
 */
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing.BoltInfo
{
    public class TDxfBoltedInfoGeneral : TDxfBoltedInfoBase
    {
        private readonly ViewType FView;

        private double GetPositionBeamLateralX()
        {
            TGenericPlate bolts = FBolted;

            // Gives the horizontal position of the bolt column, found by subtracting the edge
            // distance LeH from the plate width b.
            return bolts.b - bolts.LeH;
        }

        private xyz GetPositionBeamFront(bool IsUp)
        {
            TGenericPlate bolts = FBolted;

            if (IsUp)
            {
                // The top row sits LeV below half the plate length; the lower variant goes down a
                // further SpaVTotal.
                return new xyz(bolts.BoltLength / 2.0, bolts.L / 2.0 - bolts.LeV);
            }
            return new xyz(bolts.BoltLength / 2.0, bolts.L / 2.0 - bolts.LeV - FBolted.SpaVTotal);
        }

        private xyz GetPositionBeamLateral()
        {
            TGenericPlate bolts = FBolted;
            // Points at the lowest row; for L 300, LeV 40, nrow 3 and SpaV 75 the y is 150 - 40 -
            // 150 = -40.
            return new xyz(GetPositionBeamLateralX(), bolts.L / 2.0 - bolts.LeV - (bolts.nrow - 1) * bolts.SpaV);
        }

        private xyz GetPositionSupportFront(bool IsUp)
        {
            TGenericPlate bolts = FBolted;

            if (IsUp)
            {
                return new xyz(bolts.LeH - bolts.b, bolts.L / 2.0 - bolts.LeV);
            }
            return new xyz(bolts.LeH - bolts.b, bolts.L / 2.0 - bolts.LeV - FBolted.SpaVTotal);
        }

        private xyz GetPositionSupportTop()
        {
            TGenericPlate bolts = FBolted;

            // In the top view the leader starts where the bolt ends, tp minus BoltLength, at the
            // column LeH in from -b.
            return new xyz(bolts.tp - bolts.BoltLength, -bolts.b + bolts.LeH);
        }

        public TDxfBoltedInfoGeneral(Dxf.IDxf Dxf, int Location, TGenericPlate Bolted, ViewType View) : base(Dxf, Location, Bolted)
        {
            FView = View;
        }

        /// <summary>
        /// Any view other than lateral or front leaves the start at the origin.
        /// </summary>
        public void DrawBeamSide(int ArrowId, xyz EndPoint)
        {
            xyz startPoint = xyz.ZERO;
            switch (FView)
            {
                case ViewType.Lateral:
                    startPoint = GetPositionBeamLateral();
                    break;
                case ViewType.Front:
                    // An end point at or above zero, within the MathEx.ZERO tolerance, attaches
                    // the leader to the top row; otherwise it goes to the bottom row.
                    startPoint = GetPositionBeamFront(EndPoint.y > -MathEx.ZERO);
                    break;
            }

            xyz vector = EndPoint - startPoint;
            Draw(ArrowId, startPoint, vector.x, vector.y, FBolted.nrow * FBolted.ncol);
        }

        /// <summary>
        /// Only the top and front views set a start point; in other views the leader starts at the
        /// origin.
        /// </summary>
        public void DrawSupportSide(int ArrowId, xyz EndPoint)
        {
            xyz startPoint = xyz.ZERO;
            switch (FView)
            {
                case ViewType.Top:
                    startPoint = GetPositionSupportTop();
                    break;
                case ViewType.Front:
                    startPoint = GetPositionSupportFront(EndPoint.y > -MathEx.ZERO);
                    break;
            }
            xyz vector = EndPoint - startPoint;
            Draw(ArrowId, startPoint, vector.x, vector.y, FBolted.nrow * FBolted.ncol);
        }
    }
}
