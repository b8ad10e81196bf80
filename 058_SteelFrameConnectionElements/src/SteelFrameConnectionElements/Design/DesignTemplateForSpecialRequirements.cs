/*
 * Writes a design report for one or more connection designs in a fixed order. Warnings and notes
 * are collected from every design first, then the loads table is written. Next come a dimensions
 * paragraph with each design's geometry, each design's special requirements, and a capacities
 * paragraph closed by the maximum global ratio. Notes, nomenclature and other references finish
 * the report. Each paragraph opened with ReportBegin is closed in a finally block, so ReportEnd
 * still runs if a design throws while reporting.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Design
{
    public class DesignTemplateForSpecialRequirements
    {
        private readonly ConnectionDesigner mDesigner;
        private readonly IDesignReportForSpecialRequirements[] mDesigns;
        private readonly INomenclature mNomenclature;
        private readonly IDataTable mLoads;
        private readonly TemplateReportTools mReportTools;

        public DesignTemplateForSpecialRequirements(ConnectionDesigner Designer, IDesignReportForSpecialRequirements[] Designs, INomenclature Nomenclature, IDataTable Loads)
        {
            this.mDesigner = Designer;
            this.mDesigns = Designs;
            this.mNomenclature = Nomenclature;
            this.mLoads = Loads;
            mReportTools = new TemplateReportTools(Designer);
        }

        /// <summary>
        /// A single design is wrapped in a one-element array, so Report handles one design or many
        /// in the same way.
        /// </summary>
        public DesignTemplateForSpecialRequirements(ConnectionDesigner Designer, IDesignReportForSpecialRequirements Design, INomenclature Nomenclature, IDataTable Loads) : 
            this(Designer, new IDesignReportForSpecialRequirements[] {Design}, Nomenclature, Loads)
        {
        }

        public void Report()
        {
            // Warnings and notes are collected from all designs before any section is written.
            mReportTools.CollectWarnings(mDesigns);
            mReportTools.CollectNotes(mDesigns);
            mDesigner.ReportDataTable(LanguageReport.Loads, mLoads);
            mDesigner.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Dimensions);
            try
            {
                foreach (var design in mDesigns)
                {
                    mReportTools.ReportSection(EParagraphType.GeometryCheck, design);
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }

            // Special requirements are reported between the two paragraphs, outside any
            // ReportBegin/ReportEnd pair, once per design in array order.
            foreach (var design in mDesigns)
            {
                design.ReportSpecialRequirements();
            }

            mDesigner.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Capacities);
            try
            {
                foreach (var design in mDesigns)
                {
                    mReportTools.ReportSection(EParagraphType.DesignCapacity, design);
                }
                // The ratio heading is written inside the capacities paragraph, after every
                // design's capacities.
                mDesigner.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            }
            finally
            {
                mDesigner.ReportEnd();
            }
            mDesigner.ReportNotes(LanguageReport.Notes);
            mDesigner.ReportEquationNomenclature(mNomenclature);
            mDesigner.ReportOtherReferences(LanguageReport.OtherReferences, mNomenclature);

        }
    }
}
