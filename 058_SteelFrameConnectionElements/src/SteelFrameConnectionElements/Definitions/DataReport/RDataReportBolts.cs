using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Definitions.DataReport
{
    /// <summary>
    /// Bolt part of a moment end plate report: the bolt layout and, once assigned, the lever arms
    /// of the top bolts about the compression flange.
    /// </summary>
    public struct RDataReportBolts
    {
        private readonly RBoltGroupCollectionDataAlert FBoltsData;
        private REEPBoltsLeverArmsInfo? FLeverArms;

        public RDataReportBolts(RBoltGroupCollectionDataAlert BoltsData)
        {
            FBoltsData = BoltsData;
            FLeverArms = null;
        }

        /// <summary>
        /// Adds the lever arms of the outer and inner top bolt groups for a beam of depth BeamD
        /// whose flanges are BeamTf thick (the same thickness on the tension and compression
        /// side). Mutates the struct: call it on a variable.
        /// </summary>
        public void AssignInfoForLeverArms(RBoltGroupInfoAlert OuterTopBoltGroupInfo, RBoltGroupInfoAlert InnerTopBoltGroupInfo, double BeamD, double BeamTf, double BeamSlope)
        {
            FLeverArms = new REEPBoltsLeverArmsInfo(OuterTopBoltGroupInfo, InnerTopBoltGroupInfo, BeamD, BeamTf, BeamTf, BeamSlope);
        }

        public RBoltGroupCollectionDataAlert BoltsData { get => FBoltsData; }

        public bool HasLeverArms { get => FLeverArms.HasValue; }

        public REEPBoltsLeverArmsInfo LeverArms { get => FLeverArms.Value; }
    }
}
