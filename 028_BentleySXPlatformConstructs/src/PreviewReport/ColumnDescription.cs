/*
 * Describes report table columns: ColumnDescription holds width, header text, precision, units and
 * alignments, and three builders fill one in for a text, decimal or quantity column.
 * ColumnDescriptionCollection takes any builder, calls ConvertTo and stores the results in the
 * order added. Everything except Width can be set only inside the assembly, so outside code goes
 * through the builders.
 */
using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Constructs.PreviewReport
{
    public class ColumnDescription
    {
        /// <summary>
        /// Public setter, unlike the other properties; ReportTableLayout adds these widths up to
        /// get the table width.
        /// </summary>
        public int Width { get; set; }
        public string Text { get; internal set; }
        public int Precision { get; internal set; }
        public string UnitType { get; internal set; }
        public string UnitName { get; internal set; }
        public TextAlignType HeadAlignment { get; internal set; }
        public TextAlignType ColAlignment { get; internal set; }
    }

    public class StringColumnDescription : IColumnDescriptionConverter
    {
        ColumnDescription m_description;

        /// <summary>
        /// Text columns get precision 0 and empty unit strings; both alignments default to
        /// Midcenter.
        /// </summary>
        public StringColumnDescription(int width, string header, TextAlignType headerAlign = TextAlignType.Midcenter, TextAlignType textAlign = TextAlignType.Midcenter)
        {
            m_description = new ColumnDescription();
            m_description.Width = width;
            m_description.Text = header;
            m_description.Precision = 0;
            m_description.UnitType = String.Empty;
            m_description.UnitName = String.Empty;
            m_description.HeadAlignment = headerAlign;
            m_description.ColAlignment = textAlign;
        }

        /// <summary>
        /// Returns the same instance on every call, so adding one builder twice stores one object
        /// twice, and a later width change shows in both places.
        /// </summary>
        public ColumnDescription ConvertTo()
        {
            return m_description;
        }
    }

    public class DecimalColumnDescription : IColumnDescriptionConverter
    {
        ColumnDescription m_description;

        public DecimalColumnDescription(int width, string header, int precision, TextAlignType headerAlign = TextAlignType.Midcenter, TextAlignType textAlign = TextAlignType.Midcenter)
        {
            m_description = new ColumnDescription();
            m_description.Width = width;
            m_description.Text = header;
            m_description.Precision = precision;
            m_description.UnitType = String.Empty;
            m_description.UnitName = String.Empty;
            m_description.HeadAlignment = headerAlign;
            m_description.ColAlignment = textAlign;
        }

        public ColumnDescription ConvertTo()
        {
            return m_description;
        }
    }

    public class QuantityColumnDescription : IColumnDescriptionConverter
    {
        ColumnDescription m_description;

        /// <summary>
        /// The only builder that records units; unitType and unit are stored without checks, so
        /// null passes through.
        /// </summary>
        public QuantityColumnDescription(int width, string header, int precision, string unitType, string unit, TextAlignType headerAlign = TextAlignType.Midcenter, TextAlignType textAlign = TextAlignType.Midcenter)
        {
            m_description = new ColumnDescription();
            m_description.Width = width;
            m_description.Text = header;
            m_description.Precision = precision;
            m_description.UnitType = unitType;
            m_description.UnitName = unit;
            m_description.HeadAlignment = headerAlign;
            m_description.ColAlignment = textAlign;
        }

        public ColumnDescription ConvertTo()
        {
            return m_description;
        }
    }

    public class ColumnDescriptionCollection
    {
        private List<ColumnDescription> m_descriptions;

        public ColumnDescriptionCollection()
        {
            m_descriptions = new List<ColumnDescription>();
        }

        public void Add(IColumnDescriptionConverter coldescrconverter)
        {
            // The converter is not null-checked, so a null argument throws NullReferenceException.
            ColumnDescription description = coldescrconverter.ConvertTo();
            m_descriptions.Add(description);
        }

        /// <summary>
        /// Exposes the live list as read-only, so later Adds show through the same reference.
        /// </summary>
        public IReadOnlyList<ColumnDescription> Descriptions
        {
            get { return m_descriptions; }
        }
    }
}
