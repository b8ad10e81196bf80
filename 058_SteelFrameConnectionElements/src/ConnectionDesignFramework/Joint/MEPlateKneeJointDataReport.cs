/*
 * Builds the data-report records for the beam, the support, their tapers, the plate, the bolts and
 * the welds from the joint's current values, with a new record on each call.
 */
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.DataReport;
using SteelFrameConnectionElements.Definitions.Elements;

namespace ConnectionDesignFramework.Joint
{
    public partial class MEPlateKneeJoint

    {
        /// <summary>
        /// The beam taper is always reported with outer flange alignment, as in the drawing data.
        /// </summary>
        private RDataReportTapered GetBeamTaperDataReport()
        {
            return new RDataReportTapered(BeamInitialDepth, BeamFinalDepth, BeamLength, TaperedAlignment.OuterFlange);
        }

        private RDataReportBeam GetBeamDataReport()
        {
            // Section and material names with the slope. The four remaining values are fixed at 0.
            return new RDataReportBeam(BeamSectionTapered.Name, BeamMaterial.Name, SlopeAngle, 0, 0, 0, 0);
        }

        private RDataReportTapered GetSupportTaperDataReport()
        {
            // The support taper alignment follows GetSupportTaperedAlignment: centre with an
            // opposite beam, outer flange otherwise.
            return new RDataReportTapered(SupportInitialDepth, SupportFinalDepth, SupportLength, GetSupportTaperedAlignment());
        }

        private RDataReportSupport GetSupportDataReport()
        {
            return new RDataReportSupport(SupportSectionTapered.Name, SupportMaterial.Name);
        }

        private RDataReportMEPlate GetPlateDataReport()
        {
            // Uses the computed plate width from the bolt spacing and the horizontal edge
            // distance, not a stored value.
            return new RDataReportMEPlate(m_MEPlateConnectorData.Material, m_plateData.BEPType, m_plateData.Alignment, m_plateData.Behaviour, GetPlateWidth(), PlateThickness, m_plateData.LeV, PlateLeH, m_plateData.FlushExtension, m_plateData.BottomFlushExtension, m_plateData.ConnectionPlateThickness);
        }

        private RDataReportBolts GetBoltsDataReport()
        {
            // Hands the whole bolt collection to the report.
            return new RDataReportBolts(m_boltsData);
        }

        private RDataReportWelds GetWeldsDataReport()
        {
            return new RDataReportWelds(m_topFlangeWeldData.WeldSize, m_bottomFlangeWeldData.WeldSize, m_webWeldData.WeldSize);
        }
    }
}
