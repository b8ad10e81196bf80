/*
 * Sets out a report table's name, position, row height, measuring mode, empty-data message, footer
 * and columns. The origin's x starts at the default text style's indent times 100, truncated to an
 * int when the layout is created.
 */
using System;
using System.Drawing;

namespace Bentley.SXPlatform.Constructs.PreviewReport
{
    public class ReportTableLayout
    {
        private int m_width;
        private float m_rowHeight = 1.0f;
        private bool m_isCharacterMeasure = true;
        private Point m_origin = new Point((int)(StyleManager.DefaultText.Indent * 100f), 0);

        public ReportTableLayout(string name)
        {
            TableName = name;
            Footer = String.Empty;
            Columns = new ColumnDescriptionCollection();
        }

        public string TableName { get; set; }

        public Point Position
        {
            get { return m_origin; }
            set { m_origin = value; }
        }

        public int Width
        {
            get
            {
                // Summed on the first read with a nonzero total, then cached, so columns added
                // later don't change it. Columns of widths 20 and 35 give 55.
                if (m_width == 0)
                {
                    for (int i = 0; i < Columns.Descriptions.Count; i++)
                    {
                        m_width += Columns.Descriptions[i].Width;
                    }
                }

                return m_width;
            }
        }

        public float RowHeight
        {
            get { return m_rowHeight; }
            set { m_rowHeight = value; }
        }

        public bool MeasureInCharacters
        {
            get { return m_isCharacterMeasure; }
            set { m_isCharacterMeasure = value; }
        }

        public string NoDataMessage { get; set; }
        public string Footer { get; set; }
        public ColumnDescriptionCollection Columns { get; private set; }
    }
}
