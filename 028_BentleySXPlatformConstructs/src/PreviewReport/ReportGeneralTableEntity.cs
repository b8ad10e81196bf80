/*
 * A titled report table with a fresh GUID per instance, an untyped row list and a layout.
 * AddLayout creates a layout named after the title and replaces any earlier one; Layout is null
 * until then.
 */
using System;
using System.Collections;

namespace Bentley.SXPlatform.Constructs.PreviewReport
{
    public class ReportGeneralTableEntity: ReportEntity
    {
        private ReportTableLayout m_nodeTableDef;

        public ReportGeneralTableEntity(string title)
            :base(Guid.NewGuid(), title)
        {
        }

        public ReportTableLayout AddLayout()
        {
            m_nodeTableDef = new ReportTableLayout(Title);
            return m_nodeTableDef;
            
        }

        public ArrayList DataSource { get; set; }
        public ReportTableLayout Layout
        {
            get { return m_nodeTableDef; }
        }
    }
}
