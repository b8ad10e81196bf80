/*
 * Models a right-triangle plate by its two legs and thickness, and collects weld groups that run
 * along those legs. AssignWeld adds one TWeldsGroup per call, and WeldsGroup turns the collected
 * groups into plain RWeldGroups data on each read.
 */
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Plates
{
    public class TPlateRightTriangle
    {
        private readonly double FPlateThickness;
        private readonly double FPlateHeight;
        private readonly double FPlateBase;
        private readonly List<TWeldsGroup> FWeldsGroup;

        /// <summary>
        /// Copies each group's Data into a new array in insertion order, so callers get a snapshot
        /// that is not tied to the internal list.
        /// </summary>
        private RWeldGroups[] GetWeldsGroup()
        {
            RWeldGroups[] _RWeld = new RWeldGroups[FWeldsGroup.Count];
            for (int i = 0; i < FWeldsGroup.Count; i++)
            {
                _RWeld[i] = FWeldsGroup[i].Data;
            }
            return _RWeld;
        }

        public TPlateRightTriangle(double Base, double Height, double Thickness)
        {
            FPlateThickness = Thickness;
            FPlateBase = Base;
            FPlateHeight = Height;
            FWeldsGroup = new List<TWeldsGroup>();
        }
        public void AssignWeld(Weld Weld, double WeldSize)
        {
            // Each group is inserted at the origin with fillets on top, lateral and bottom;
            // repeated calls add duplicate groups rather than replacing the earlier one.
            TWeldsGroup mGroup = new TWeldsGroup(xyz.ZERO, Weld, WeldSize, FilletArrangeType.TopLateralBottom);
            // The three points trace the two legs through the right-angle corner: from (0, Height)
            // down to the origin, then out to (Base, 0). The hypotenuse is not welded.
            mGroup.AddPoint(new xyz(0, Height));
            mGroup.AddPoint(xyz.ZERO);
            mGroup.AddPoint(new xyz(Base, 0));
            FWeldsGroup.Add(mGroup);
        }

        public RWeldGroups[] WeldsGroup => GetWeldsGroup();
        public double Base => FPlateBase;
        public double Height => FPlateHeight;
        public double Thickness => FPlateThickness;
    }
}
