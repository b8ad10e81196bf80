/*
 * Exercises the IConversor types that turn values into stored text and back: JSON strings and
 * arrays, property sets carrying an identifier, enums and basic types. Tables use the same
 * conversions through RawDataHandler.ExtractFrom and AssignTo. It also checks how string columns
 * take quoted or plain stored text, and how reference columns treat rows that are missing at load.
 */
using System;
using System.Collections.Generic;
using Bentley.SXPlatform.Data;
using Xunit;

namespace Tests.PlatformDataTests
{
    public class ConversionTests
    {
        [Fact]
        public void JsonStringsAndArraysRoundTrip()
        {
            IConversor json = BasicConversorFor.JSonString;
            // Box escapes the quote and the backslash and wraps the text in quotes; Unbox reverses
            // it.
            Assert.Equal("\"a\\\"b\\\\c\"", json.Box("a\"b\\c"));
            Assert.Equal("a\"b\\c", json.Unbox(json.Box("a\"b\\c")));
            // The text NULL unboxes to null.
            Assert.Null(json.Unbox("NULL"));
            // Both an escaped \n and text without quotes are refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => json.Unbox("\"a\\nb\""));
            Assert.Throws<ArgumentException>(() => json.Unbox("plain"));

            // A null element conversor is used for strings; elements containing a comma or a
            // bracket survive the round trip.
            var texts = new JSonArrayConversor<string>(null);
            object boxed = texts.Box(new[] { "a,b", "c]" });
            Assert.Equal(new[] { "a,b", "c]" }, (IEnumerable<string>)texts.Unbox(boxed));
            var numbers = new JSonArrayConversor<double>(BasicConversorFor.Double);
            // Boxing writes the doubles with no spaces, and unboxing also accepts a space after
            // the comma.
            Assert.Equal("[2.5,-1]", numbers.Box(new[] { 2.5, -1.0 }));
            Assert.Equal(new[] { 2.5, -1.0 }, (IEnumerable<double>)numbers.Unbox("[2.5, -1]"));
            IConversor guids = BasicConversorFor.ArrayOfGuid;
            var list = new[] { Guid.NewGuid(), Guid.NewGuid() };
            Assert.Equal(list, (IEnumerable<Guid>)guids.Unbox(guids.Box(list)));
        }

        [Fact]
        public void PropertySetsAreWrittenWithTheirIdentifierAndReadWithTheTypesOfTheirKind()
        {
            // This delegate returns a template set for an identifier, and Unbox uses its property
            // types, so Count comes back as an int.
            GetPropertiesForDelegate kind = id => PropertySet.New(new PropertyList { { "Load", 0.0 }, { "Case", "" }, { "Count", 0 } }, id);
            // The second delegate supplies the identifier when the text has none, so {"Load":1}
            // unboxes as a Beam.
            var conversor = new PropertySetConversor(kind, properties => "Beam");
            IPropertySet set = PropertySet.New(new PropertyList { { "Load", 2.5 }, { "Case", "dead, live" }, { "Count", 3 } }, "Beam");

            object boxed = conversor.Box(set);
            // IDENTIFIER is written first, followed by the properties in list order.
            Assert.Equal("{\"IDENTIFIER\":\"Beam\",\"Load\":2.5,\"Case\":\"dead, live\",\"Count\":3}", boxed);
            var back = (IPropertySet)conversor.Unbox(boxed);
            Assert.Equal(set, back);
            Assert.Equal(3, back.Get<int>("Count"));
            Assert.Equal("Beam", ((IPropertySet)conversor.Unbox("{\"Load\":1}")).Identifier);
            // A set created without an identifier cannot be boxed.
            Assert.Throws<InvalidOperationException>(() => conversor.Box(PropertySet.New(new PropertyList())));

            var table = new NamedPropertiesTable("Named", Guid.NewGuid(), conversor);
            table["Girder"] = set;
            // Names are looked up regardless of case, and an unknown name returns the shared
            // PropertySet.Empty instance.
            Assert.Equal(set, table["GIRDER"]);
            Assert.Same(PropertySet.Empty, table["Pier"]);
            var copy = new NamedPropertiesTable("Named", Guid.NewGuid(), conversor);
            // Assigning RawData moves the named sets into another table, whose lookup still
            // ignores case.
            copy.RawData = table.RawData;
            Assert.Equal(set, copy["girder"]);
            var sets = new Table("Sets");
            PropertySetColumn column = sets.AddPropertySetColumn("Set", conversor);
            Assert.Throws<ArgumentNullException>(() => column[sets.Append()] = null);
        }

        [Fact]
        public void ValuesOfOtherKindsFallBackOrAreRefused()
        {
            // Box writes the enum name, and Unbox ignores case; an unknown name falls back to
            // Sunday.
            var days = new EnumGenericConversor<DayOfWeek>();
            Assert.Equal("Friday", days.Box(DayOfWeek.Friday));
            Assert.Equal(DayOfWeek.Friday, days.Unbox("friday"));
            Assert.Equal(DayOfWeek.Sunday, days.Unbox("someday"));
            // An int is refused even though a DayOfWeek value would be accepted.
            Assert.Throws<ArgumentException>(() => days.Box(5));
            // DateTime is refused when the conversor is constructed, before any value is
            // converted.
            Assert.Throws<ArgumentException>(() => new BasicTypesGenericConversor<DateTime>());
            // Boxing a null Guid gives this fixed Guid rather than null.
            Assert.Equal(new Guid("99999999-9999-9999-9999-999999999999"), BasicConversorFor.Guid.Box(null));
            Assert.Null(BasicConversorFor.NullableInteger.Unbox(""));

            var table = new Table("Days");
            DataColumn<DayOfWeek> day = table.AddColumn<DayOfWeek>("Day");
            day[table.Append()] = DayOfWeek.Monday;
            RawData raw = RawDataHandler.ExtractFrom(table);
            // RawData.Data is indexed by row and then column, and the enum is stored as its name.
            Assert.Equal("Monday", raw.Data[0, 0]);
            var wrong = new Table("Days");
            wrong.AddColumn<double>("Day");
            // Assigning data to a table whose Day column has another type throws instead of
            // converting.
            Assert.Throws<InvalidOperationException>(() => RawDataHandler.AssignTo(wrong, raw));
        }

        [Fact]
        public void StringColumnsReadQuotedOrPlainTextAsStored()
        {
            var table = new Table("T");
            DataColumn<string> text = table.AddColumn<string>("Text");
            Guid first = table.Append(), second = table.Append();
            // The stored cells are a quoted, escaped string and the text null, which load as a
            // \"b\" and as null.
            var quoted = new RawData(new TableInfo("T", table.Guid), new[] { new ColumnInfo("Text", ColumnDataType.StringColumn) },
                new[] { new RowInfo(first, 1), new RowInfo(second, 2) }, new object[,] { { "\"a \\\"b\\\"\"" }, { "null" } });
            RawDataHandler.AssignTo(table, quoted);
            Assert.Equal("a \"b\"", text[first]);
            Assert.Null(text[second]);

            // In this data the first cell is unquoted, and the second cell keeps its quotes, so
            // neither cell is unescaped.
            var plain = new RawData(quoted.TableInfo, quoted.ColumnInfo, quoted.RowInfo, new object[,] { { "a \"b\"" }, { "\"c\"" } });
            RawDataHandler.AssignTo(table, plain);
            Assert.Equal("a \"b\"", text[first]);
            Assert.Equal("\"c\"", text[second]);
        }

        [Fact]
        public void ReferencesToMissingRowsAreClearedWhenWeakAndStopTheLoadOtherwise()
        {
            var targets = new Table("Targets");
            Guid kept = targets.Append();
            var parts = new Table("Parts");
            var weak = parts.AddReferenceColumn("Weak", targets, ReferenceType.Weak);
            var strong = parts.AddArrayReferenceColumn("Strong", targets, ReferenceType.Strong);
            Guid row = parts.Append();
            // The weak reference points at a Guid that is not in Targets, and the strong one at a
            // row that exists.
            weak[row] = Guid.NewGuid();
            strong[row] = new[] { kept };
            RawData raw = RawDataHandler.ExtractFrom(parts);

            RawDataHandler.AssignTo(parts, raw);
            // On reload the dangling weak reference is cleared to Guid.Empty, while the strong one
            // is kept.
            Assert.Equal(Guid.Empty, weak[row]);
            Assert.Equal(new[] { kept }, strong[row]);

            targets.Delete(kept);
            // Once kept is deleted, the strong reference has no target and the whole load throws.
            Assert.Throws<InvalidOperationException>(() => RawDataHandler.AssignTo(parts, raw));
        }
    }
}
