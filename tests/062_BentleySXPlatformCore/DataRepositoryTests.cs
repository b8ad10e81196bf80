/*
 * These tests fill repository data by property path, write it to connection-file text with
 * TextPropertyWriter, and parse that text back with TextPropertyReader. The writer and the reader
 * each take the same descriptor list, and only the described properties pass through the text. The
 * tests also cover how values are parsed, how typed reads fall back to defaults, and which bad
 * input throws.
 */
using System;
using System.Linq;
using Bentley.SXPlatform.Core.DataRepository;
using Xunit;

namespace Tests.CoreTests
{
    /// <summary>Data in the repository, written to the text of a connection file and read back.</summary>
    public class DataRepositoryTests
    {
        /// <summary>
        /// This returns a new descriptor set on every call: five scalar properties plus a "Loads"
        /// table whose cells are addressed as Loads[i].Column.
        /// </summary>
        private static IPropertyDescriptor[] Descriptors()
        {
            var collector = new PropertyDescriptorCollector();
            collector.Add("Name", DataValueType.String);
            collector.Add("Bolts", DataValueType.Int);
            collector.Add("Factor", DataValueType.Double);
            collector.Add("Optimize", DataValueType.Bool);
            collector.Add("Thickness", DataValueType.Quantity);
            collector.AddTable("Loads", table => { table.AddColumn("Description", DataValueType.String); table.AddColumn("Axial", DataValueType.Quantity); });
            return collector.Items;
        }

        [Fact]
        public void DataRoundTripsThroughText()
        {
            IDataRepository repository = new DataRepository();
            IData data = repository.New();
            // The value itself contains "=", and it reads back whole, so only the first "=" on a
            // line separates key from value.
            data.Write("Name", "Splice = 1");
            data.Write("Bolts", 8);
            data.Write("Factor", 0.1 + 0.2);
            data.Write("Optimize", true);
            data.Write("Thickness", "0.5 in");
            // Writing a number to the table name sets its row count; here that is one row.
            data.Write("Loads", 1);
            data.Write("Loads[0].Axial", "120 kp");
            // "Unknown" has no descriptor, so the writer drops it and it never reaches the
            // reloaded data.
            data.Write("Unknown", 3);

            var writer = new TextPropertyWriter(Descriptors());
            writer.Add("Splice", data);
            // The output is a section header followed by the described properties in descriptor
            // order. The unset Loads[0].Description is left out, and 0.1 + 0.2 is written with
            // full round-trip digits.
            Assert.Equal(new[] { "[Splice]", "Name=Splice = 1", "Bolts=8", "Factor=0.30000000000000004", "Optimize=True", "Thickness=0.5 in", "Loads=1", "Loads[0].Axial=120 kp" }, writer.Lines);

            // This adds a second data to the same repository, so the count becomes 2 and the new
            // data sits at index 1.
            IData reloaded = repository.New(Guid.Empty);
            new TextPropertyReader(Descriptors()).Read(writer.Lines, reloaded);
            Assert.Equal(2, repository.Count);
            Assert.Same(reloaded, repository[1]);
            Assert.Equal("Splice = 1", reloaded.Read("Name", ""));
            Assert.Equal(8, reloaded.Read("Bolts", 0));
            // Exact equality holds only because the writer kept every digit of the double.
            Assert.Equal(0.1 + 0.2, reloaded.Read("Factor", 0.0));
            Assert.True(reloaded.Read("Optimize", false));
            Assert.Equal("120 kp", reloaded.Read("Loads[0].Axial", ""));
            Assert.False(reloaded.Contains("Loads[0].Description"));
            Assert.False(reloaded.Contains("Unknown"));
        }

        [Fact]
        public void ReadingKeepsTypesAndDefaults()
        {
            IData data = new DataRepository().New();
            // The header and the line without "=" are ignored, and spaces around keys and values
            // are trimmed, so " Bolts = 12 " reads as 12.
            new TextPropertyReader(Descriptors()).Read(new[] { "[Other]", " Bolts = 12 ", "Thickness=2 kp ft-1", "Loads=0", "Comment line" }, data);
            Assert.Equal(12, data.Read("Bolts", 0));
            // Reading an int property as a double gives the supplied default, 0.0, rather than a
            // converted 12.0.
            Assert.Equal(0.0, data.Read("Bolts", 0.0));
            Assert.Equal("2 kp ft-1", data.Read("Thickness", ""));
            Assert.Equal("default", data.Read("Name", "default"));
            // An unknown unit in a Quantity value throws ArgumentException, while text that is not
            // an integer for an Int property throws FormatException.
            Assert.Throws<ArgumentException>(() => new TextPropertyReader(Descriptors()).Read(new[] { "Thickness=2 pc" }, data));
            Assert.Throws<FormatException>(() => new TextPropertyReader(Descriptors()).Read(new[] { "Bolts=many" }, data));
            data.Clear();
            Assert.False(data.Contains("Bolts"));
            // A writer with no data added produces no lines at all, not even a header.
            Assert.Empty(new TextPropertyWriter(Descriptors()).Lines);
        }
    }
}
