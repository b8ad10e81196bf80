using JalnoVio.ObjModel;

namespace JalnoVio.DAL
{
    /// <summary>
    /// Foundation of an abutment, column or wing wall, in the caller's units: the footing, well
    /// foundation or shaft it stands on and how that foundation sits.
    /// </summary>
    public class ItemFdnInfo
    {
        public struct TopElevation
        {
            public double elevation;
            public ElevationKindTypes howGiven;
        }

        public IFooting pFtg;
        public IWellFoundation pWellFdt;
        public IShaft pShaft;
        public TopElevation elevTop;
        public double rotAngle;
        public Point attachmentPoint;
        public OM_MatConcType matConcType;
        public bool computeForcesAtBottom;
        public bool combineWithNext;
        public double maxPileCapacityService;
        public double maxPileCapacityFactored;
        public double maxPileCapacityLateral;
        public double maxPileInFooting;
        public double maxPileScourLevel;
        public OM_RebarPattern rebarPattern;
    }

    /// <summary>
    /// First strut of a bent: the girder that forms it, its elevations at both ends and its size.
    /// </summary>
    public class ItemStrut1Info
    {
        public IGirder pGirder;
        public double startElev;
        public double endElev;
        public double Height;
        public double Depth;
    }

    /// <summary>
    /// Second strut of a bent, with the same data as the first.
    /// </summary>
    public class ItemStrut2Info
    {
        public IGirder pGirder;
        public double startElev;
        public double endElev;
        public double Height;
        public double Depth;
    }
}
