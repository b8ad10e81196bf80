/*
 * Round-trips report styles through XElement Import and Export, builds a table layout, and checks
 * quantity filter values and editor validation messages. Style objects are made with
 * Activator.CreateInstance from the runtime type of the StyleManager defaults, which gives fresh
 * instances of the same concrete classes. They are filled through Import or Copy. Colours are
 * compared with ToArgb because Color equality also compares whether a colour is named, and a
 * colour read back from text need not be.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.DisplayTable;
using Bentley.SXPlatform.Constructs.PreviewReport;
using Xunit;

namespace Tests.PlatformConstructsTests
{
    /// <summary>Report styles and layouts, quantity filter values and the editors' validation messages.</summary>
    public class ReportAndDataTests
    {
        [Fact]
        public void StylesAreSavedAndReadBack()
        {
            // The paper is the text of its element; a custom paper's size sits inside it.
            var xml = new XElement("General", new XElement("Print_Paper", "Custom", new XElement("Custom_Paper_Width", "900"), new XElement("Custom_Paper_Height", "1200")),
                new XElement("Header_Textalignment", "2"), new XElement("Landscape", "1"));
            // Import fills a fresh instance from the XML. Exporting into a new element and
            // importing again checks that the written form reads back the same.
            var general = (IReportStyle)Activator.CreateInstance(StyleManager.DefaultGeneral.GetType());
            general.Import(xml);
            var saved = new XElement("General");
            general.Export(saved);
            var read = (IReportStyle)Activator.CreateInstance(StyleManager.DefaultGeneral.GetType());
            read.Import(saved);
            var style = (ISxGeneralStyle)read;
            // Print_Paper's text gives the paper name, and its child elements give the custom
            // size. Header_Textalignment 2 reads as Right and Landscape 1 as true. LeftMargin,
            // absent from the XML, keeps its default of 50.
            Assert.Equal("Custom", style.PrintPaper);
            Assert.Equal(900, style.PageWidth);
            Assert.Equal(1200, style.PageHeight);
            Assert.Equal(HeaderTextAlignment.Right, style.HeaderTextAlign);
            Assert.True(style.Landscape);
            Assert.Equal(50, style.LeftMargin);

            // Width 5.5f is compared exactly, so it must come back from the text form without
            // rounding.
            var note = new NoteStyle { Alignment = ItemAlignment.End, HasBorder = true, BorderColor = Color.Red, Width = 5.5f };
            var noteXml = new XElement("Note");
            note.Export(noteXml);
            var noteRead = new NoteStyle();
            noteRead.Import(noteXml);
            Assert.Equal(ItemAlignment.End, noteRead.Alignment);
            Assert.True(noteRead.HasBorder);
            Assert.Equal(Color.Red.ToArgb(), noteRead.BorderColor.ToArgb());
            Assert.Equal(5.5f, noteRead.Width);

            var table = new TableStyle();
            // Header_Repeat 0 reads as false, and BackColor takes a #RRGGBB hex string.
            // BorderType, not given, is expected to default to All.
            table.Import(new XElement("Table", new XElement("Header_Repeat", "0"), new XElement("BackColor", "#00FF00")));
            Assert.False(table.HeaderRepeat);
            Assert.Equal(Color.Lime.ToArgb(), table.BackColor.ToArgb());
            Assert.Equal(TableCellBorder.All, table.BorderType);
        }

        [Fact]
        public void ImageStyleIsCopiedWithItsAlignment()
        {
            var source = (IReportStyle)Activator.CreateInstance(StyleManager.DefaultImage.GetType());
            // Alignment 2 is expected to read as ItemAlignment.End, in the same way that
            // Header_Textalignment 2 read as Right above.
            source.Import(new XElement("Image", new XElement("Alignment", "2")));
            var target = Activator.CreateInstance(StyleManager.DefaultImage.GetType());
            // Copy is found and called by reflection because the target is typed only as object.
            // It must carry Alignment across to the target.
            target.GetType().GetMethod("Copy").Invoke(target, new object[] { source });
            Assert.Equal(ItemAlignment.End, ((ISxImageStyle)target).Alignment);
        }

        [Fact]
        public void ATableLayoutIsAsWideAsItsColumns()
        {
            var entity = new ReportGeneralTableEntity("Loads");
            ReportTableLayout layout = entity.AddLayout();
            layout.Columns.Add(new StringColumnDescription(10, "Case"));
            layout.Columns.Add(new DecimalColumnDescription(20, "Factor", 2, TextAlignType.MiddleLeft));
            layout.Columns.Add(new QuantityColumnDescription(15, "Axial", 1, "Force", "kip"));
            Assert.Equal("Loads", layout.TableName);
            // Layout width is the sum of the column widths: 10 + 20 + 15 = 45.
            Assert.Equal(45, layout.Width);
            ColumnDescription axial = layout.Columns.Descriptions[2];
            // The quantity column keeps precision 1, unit type Force and unit kip. With no
            // alignment argument, its column alignment is expected to be Midcenter.
            Assert.Equal("Axial 1 Force kip Midcenter", string.Join(" ", axial.Text, axial.Precision, axial.UnitType, axial.UnitName, axial.ColAlignment));
            // The decimal column's MiddleLeft argument is the value read back as HeadAlignment.
            Assert.Equal(TextAlignType.MiddleLeft, layout.Columns.Descriptions[1].HeadAlignment);
        }

        [Fact]
        public void FilterValuesWithoutUnitsCompareByNumber()
        {
            // Parse and the TypeDescriptor converter must give equal values with equal hash codes,
            // so either can build a dictionary key.
            var five = QuantityFilterColumn.Parse("5 kip");
            var converted = (QuantityFilterColumn)TypeDescriptor.GetConverter(typeof(QuantityFilterColumn)).ConvertFrom("5 kip");
            Assert.Equal(five, converted);
            Assert.Equal(five.GetHashCode(), converted.GetHashCode());
            // A plain 5 equals 5 kip, so comparison is by number. Ordering against a unitless 4
            // also works by number.
            Assert.True(five.Equals(new QuantityFilterColumn(Quantity.Parse("5"))));
            Assert.False(five.Equals(QuantityFilterColumn.Parse("6 kip")));
            Assert.True(five < QuantityFilterColumn.Parse("6 kip"));
            Assert.True(five > QuantityFilterColumn.Parse("4"));
            // A string is not a QuantityFilterColumn, so Equals is false even for the same text.
            Assert.False(five.Equals("5 kip"));
        }

        [Fact]
        public void InvalidEntriesAreNamedInTheMessage()
        {
            // Messages quote the rejected text in single quotes. The quantity exception built from
            // a Quantity includes both the value and the unit.
            Assert.Equal("'x' is not a valid integer", new IntEditorValidationException("x").Message);
            Assert.Equal("'1,2' is not a valid value with units", new QuantityEditorValidationException("1,2").Message);
            Assert.Contains("2 kip", new QuantityEditorValidationException(Quantity.Parse("2 kip")).Message);
            Assert.Contains("'y'", new DoubleEditorValidationException("y").Message);
        }
    }
}
