/*
 * Writes one connection design's report through the ConnectionDesigner in a fixed order. Report
 * first has the design gather its warnings and notes, then emits the loads table, two titled
 * paragraphs, and the closing notes, nomenclature and references. Each paragraph opens with
 * ReportBegin and closes with ReportEnd in a finally. When Location is 1 or 2 it nests an inner
 * section for the beam side, so every begin keeps its end even if the design's report methods
 * throw.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Design
{
    /// <summary>
    /// Builds the report of a design in a fixed order: loads, geometric considerations, design
    /// checks with the overall ratio, notes, nomenclature and references; the design's sections
    /// under the title of its location (left or right beam).
    /// </summary>
    public class DesignTemplate
    {
        /// <summary>The section titles, as the program's field splice report (043) reads the filed rows by them.</summary>
        public const string GeometricConsiderations = "GEOMETRIC CONSIDERATIONS";
        public const string DesignCheck = "DESIGN CHECK";

        private readonly ConnectionDesigner mDesigner;
        private readonly IDesignReport mDesign;
        private readonly INomenclature mNomenclature;
        private readonly IDataTable mLoads;

        public DesignTemplate(ConnectionDesigner Designer, IDesignReport Design, INomenclature Nomenclature, IDataTable Loads)
        {
            mDesigner = Designer;
            mDesign = Design;
            mNomenclature = Nomenclature;
            mLoads = Loads;
        }

        public void Report()
        {
            // Both collections run before anything is written, since ReportWarnings inside each
            // paragraph and ReportNotes near the end report what the design holds by then.
            mDesign.CollectWarnings();
            mDesign.CollectNotes();
            mDesigner.ReportDataTable(LanguageReport.Loads, mLoads);
            ReportParagraph(EParagraphType.GeometryCheck, GeometricConsiderations, WarningTypes.Geometry);
            ReportParagraph(EParagraphType.DesignCapacity, DesignCheck, WarningTypes.Design);
            mDesigner.ReportNotes(LanguageReport.Notes);
            mDesigner.ReportEquationNomenclature(mNomenclature);
            mDesigner.ReportOtherReferences(LanguageReport.OtherReferences, mNomenclature);
        }

        private void ReportParagraph(EParagraphType Paragraph, string Title, WarningTypes Warnings)
        {
            mDesigner.ReportBegin(Paragraph, Title);
            try
            {
                // Location 1 titles an inner section for the left beam and 2 for the right. Any
                // other value gives null, and the design's content then goes straight under the
                // paragraph title.
                string location = mDesign.Location == 1 ? LanguageReport.LeftSideBeam
                    : mDesign.Location == 2 ? LanguageReport.RightSideBeam : null;
                if (location != null)
                    mDesigner.ReportBegin(Paragraph, location);
                try
                {
                    if (Paragraph == EParagraphType.GeometryCheck)
                        mDesign.ReportGeometry();
                    else
                        mDesign.ReportCapacities();
                }
                finally
                {
                    // This closes only the inner side section. The paragraph's own section is
                    // closed by the outer finally, so each ReportBegin has exactly one ReportEnd.
                    if (location != null)
                        mDesigner.ReportEnd();
                }
                // Warnings of the given kind, and the maximum global ratio for the capacity
                // paragraph only, follow the side section inside the paragraph.
                mDesigner.ReportWarnings(mDesign, Warnings);
                if (Paragraph == EParagraphType.DesignCapacity)
                    mDesigner.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }
    }
}
