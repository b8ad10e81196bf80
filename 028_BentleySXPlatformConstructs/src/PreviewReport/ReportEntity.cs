/*
 * An identified report item: a GUID and a title, both fixed at construction and inherited by table
 * entities.
 */
using System;

namespace Bentley.SXPlatform.Constructs.PreviewReport
{
    public class ReportEntity
    {
        private readonly Guid m_guid;
        private readonly string m_title;

        public ReportEntity(Guid guid, string title)
        {
            m_guid = guid;
            m_title = title;
        }

        public Guid Guid
        {
            get { return m_guid; }
        }

        public string Title
        {
            get { return m_title; }
        }
    }
}
