using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Everything a moment end plate drawing needs: the plate, the welds of the beam to it and the
    /// bolt groups, plus an optional haunch with its welds, the offset of the welds from the beam
    /// centre line and the plate alignment (its slope is accepted but not kept). It is a class, so the Assign calls reach the caller's
    /// instance.
    /// </summary>
    public class RMomentEndPlateDrawingInfo
    {
        private readonly RPlateDrawingInfo FPlateInfo;
        private readonly RWeldsIInfo<RWeldInfo> FWeldsInfo;
        private readonly BoltsISectionInfo FBoltsInfo;
        private bool FHasHaunch;
        private RDrawingHaunchData FHaunchInfo;
        private RWeldsHaunchInfo<RWeldInfo> FHaunchWeldsInfo;
        private double FWeldsVerticalEccentricity;
        private PlateDirection FPlateAlignment = PlateDirection.NotConsidered;

        public RMomentEndPlateDrawingInfo(RPlateDrawingInfo PlateInfo, RWeldsIInfo<RWeldInfo> WeldsInfo, BoltsISectionInfo BoltsInfo)
        {
            FPlateInfo = PlateInfo;
            FWeldsInfo = WeldsInfo;
            FBoltsInfo = BoltsInfo;
        }

        public void AssignHaunchDrawingInfoBasic(RDrawingHaunchData HaunchInfo)
        {
            FHaunchInfo = HaunchInfo;
            FHasHaunch = true;
        }

        public void AssignHaunchWeldDrawingInfo(RWeldsHaunchInfo<RWeldInfo> HaunchWeldsInfo)
        {
            FHaunchWeldsInfo = HaunchWeldsInfo;
        }

        public void AssignWeldsVerticalEccentricity(double WeldsVerticalEccentricity)
        {
            FWeldsVerticalEccentricity = WeldsVerticalEccentricity;
        }

        public void AssignPlateAlignmentInfo(PlateDirection PlateAlignment, double SlopeAngle)
        {
            FPlateAlignment = PlateAlignment;
        }

        public RPlateDrawingInfo PlateInfo { get { return FPlateInfo; } }
        public RWeldsIInfo<RWeldInfo> WeldsInfo { get { return FWeldsInfo; } }
        public BoltsISectionInfo BoltsInfo { get { return FBoltsInfo; } }
        public bool HasHaunch { get { return FHasHaunch; } }
        public RDrawingHaunchData HaunchInfo { get { return FHaunchInfo; } }
        public RWeldsHaunchInfo<RWeldInfo> HaunchWeldsInfo { get { return FHaunchWeldsInfo; } }
        public double WeldsVerticalEccentricity { get { return FWeldsVerticalEccentricity; } }
        public PlateDirection PlateAlignment { get { return FPlateAlignment; } }
    }
}
