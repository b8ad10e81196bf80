/*
 * Helpers that report templates share: they collect warnings and notes, turn a design's location
 * code into a heading, and write one design's section. ReportSection ties these together. It looks
 * up the heading, sends the paragraph type to the design's geometry or capacity report, and wraps
 * that output in its own sub-paragraph only when a heading exists. It then writes the design's
 * warnings of the matching type.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Design
{
    class TemplateReportTools
    {
        private readonly ConnectionDesigner mDesigner;

        public TemplateReportTools(ConnectionDesigner Designer)
        {
            mDesigner = Designer;
        }

        public void CollectWarnings(IDesignReport[] Designs)
        {
            foreach (var design in Designs)
            {
                design.CollectWarnings();
            }
        }

        public void CollectNotes(IDesignReport[] Designs)
        {
            foreach (var design in Designs)
            {
                design.CollectNotes();
            }
        }

        /// <summary>
        /// Location 0 has no heading, and 1 to 4 map to the fixed beam-side and column-end
        /// headings. Any other value, negatives included, goes to LocationDescriptors.Name.
        /// </summary>
        public string GetReportLocationTitle(int location)
        {
                switch (location)
                {
                    case 0:
                        return null;
                    case 1:
                        return LanguageReport.LeftSideBeam;
                    case 2:
                        return LanguageReport.RightSideBeam;
                    case 3:
                        return LanguageReport.TopColumnData;
                    case 4:
                        return LanguageReport.BottomColumnData;
                    default :
                        return LocationDescriptors.Name(location);
                }
        }

        /// <summary>
        /// Only geometry and capacity paragraphs produce output. Any other paragraph type writes
        /// nothing here.
        /// </summary>
        public void ReportParagrah(EParagraphType ParagraphType, IDesignReport DesignReport)
        {
            switch (ParagraphType)
            {
                case EParagraphType.GeometryCheck:
                    DesignReport.ReportGeometry();
                    break;
                case  EParagraphType.DesignCapacity:
                    DesignReport.ReportCapacities();
                    break;

            }
        }

        /// <summary>
        /// Any paragraph type other than geometry maps to design warnings.
        /// </summary>
        public WarningTypes GetWarningType(EParagraphType ParagraphType)
        {
            switch (ParagraphType)
            {
                case EParagraphType.GeometryCheck:
                    return WarningTypes.Geometry;
                case EParagraphType.DesignCapacity:
                    return WarningTypes.Design;
                default:
                    return WarningTypes.Design;

            }
        }

        public void ReportSection(EParagraphType ParagraphType, IDesignReport DesignReport)
        {
            var sectionLocationTitle = GetReportLocationTitle(DesignReport.Location);
            // A null or empty title, as location 0 gives, writes the content straight into the
            // enclosing paragraph with no sub-heading.
            if (string.IsNullOrEmpty(sectionLocationTitle))
            {
                ReportParagrah(ParagraphType, DesignReport);
            }
            else
            {
                mDesigner.ReportBegin(ParagraphType, sectionLocationTitle);
                try
                {
                    ReportParagrah(ParagraphType, DesignReport);

                }
                finally
                {
                    mDesigner.ReportEnd();

                }
            }
            // Warnings are written after the section in both branches and are filtered by the
            // paragraph type. A design therefore gets its geometry warnings in the dimensions
            // paragraph and its design warnings in the capacities paragraph.
            mDesigner.ReportWarnings(DesignReport, GetWarningType(ParagraphType));
        }
    }
}
