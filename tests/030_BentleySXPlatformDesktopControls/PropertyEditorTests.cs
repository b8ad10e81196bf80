/*
 * Tests how the property editor turns attribute-marked properties into field descriptions, and how
 * a list worksheet writes its edits back. Each Property attribute on Beam carries a numeric ID,
 * and companion attributes with the same ID attach read-only, visibility and item-list properties
 * to that field. The class-level PropertyGroup adds a named group. Fields are gathered by invoking
 * the private AddPropertyData for each public property.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Bentley.Structural.Units;
using QuantitySpecifications = Bentley.SXPlatform.Core.QuantitySpecificationsAttribute;
using Bentley.SXPlatform.DesktopControls.PropertyEditor;
using Xunit;

namespace Tests.DesktopControlsTests
{
    /// <summary>
    /// WorksheetTests changes the global unit system, and sharing this collection keeps the two
    /// classes from running at the same time.
    /// </summary>
    [Collection("Global unit system")]
    public class PropertyEditorTests
    {
        public enum Grade { A36, A992 }

        [PropertyGroup("Geometry", 2, 3)]
        public class Beam
        {
            [Property(1, "Name")]
            public string Name { get; set; }

            /// <summary>
            /// The matching ID ties NameLocked to field 1 as its read-only flag, rather than making
            /// it a field of its own.
            /// </summary>
            [PropertyReadOnly(1)]
            public bool NameLocked { get; set; }

            [QuantitySpecifications("1 ft")]
            [Property(2, "Length", OrderIndex = 5)]
            public Quantity Length { get; set; }

            /// <summary>
            /// A property with only a getter becomes a read-only field.
            /// </summary>
            [Property(3, "Count")]
            public int Count { get { return 2; } }

            [PropertyVisible(3)]
            public bool CountShown { get; set; }

            [Property(4, "Grade")]
            public Grade SteelGrade { get; set; }

            [Property(6, "Section")]
            public string Section { get; set; }

            /// <summary>
            /// The matching ID makes Sections the source of field 6's combo items.
            /// </summary>
            [PropertyValues(6)]
            public KeyValuePair<string, string>[] Sections { get; set; }
        }

        /// <summary>The property editor reads an object's fields, editors and groups from its attributes.</summary>
        [Fact]
        public void TheEditorReadsFieldsEditorsAndGroupsFromTheAttributes()
        {
            // Build reads the properties, then the article methods, whose picker needs WPF's image
            // types; the properties are read here one by one, as Build reads them.
            var builder = new PropertiesBuilder();
            var beam = new Beam();
            // The private method is reached by reflection, so renaming it or changing its
            // parameters breaks this test at run time.
            MethodInfo addProperty = typeof(PropertiesBuilder).GetMethod("AddPropertyData", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (PropertyInfo property in typeof(Beam).GetProperties(BindingFlags.Instance | BindingFlags.Public))
                addProperty.Invoke(builder, new object[] { property, beam });
            Dictionary<int, PropertyData> fields = builder.PropertiesData.ToDictionary(field => field.ID);

            // Only Property attributes make fields. ID 5 is unused, and the companion properties
            // add no field of their own.
            Assert.Equal(new[] { 1, 2, 3, 4, 6 }, fields.Keys.OrderBy(id => id));
            Assert.Equal(DataTamplateType.TextBox, fields[1].PropertyDataType);
            Assert.Equal(EFieldType.String, fields[1].DataValueType);
            Assert.Equal("NameLocked", fields[1].ReadOnlyName);
            Assert.Equal(DataTamplateType.Quantity, fields[2].PropertyDataType);
            // The field's example value is parsed from the QuantitySpecifications text.
            Assert.Equal(Quantity.Parse("1 ft"), fields[2].QuantityData.ExampleValue);
            Assert.Equal(5, fields[2].OrderIndex);
            Assert.True(fields[3].ReadOnly);
            Assert.Equal("CountShown", fields[3].VisibilityName);
            Assert.Equal(3, fields[3].OrderIndex);
            // An enum property becomes a combo listing every value of the enum in declaration
            // order.
            Assert.Equal(DataTamplateType.Combo, fields[4].PropertyDataType);
            Assert.Equal(new[] { Grade.A36, Grade.A992 }, fields[4].EnumValues.Cast<Grade>());
            Assert.Equal(DataTamplateType.Combo, fields[6].PropertyDataType);
            Assert.Equal("Sections", fields[6].ItemListProperty);

            PropertyGroupData[] groups = new GroupsBuilder().Build(typeof(Beam));
            // A nameless group printed as "(0, 1)" comes before the Geometry(2, 3) group declared
            // on the class.
            Assert.Equal(new[] { "(0, 1)", "Geometry(2, 3)" }, groups.Select(group => group.ToString()));
        }

        public class Span
        {
            public int[] Bolts { get; set; }
        }

        /// <summary>A list property's worksheet writes its rows back through the setter, as the array it takes.</summary>
        [Fact]
        public void TheWorksheetWritesItsRowsBackThroughTheListSetter()
        {
            var span = new Span();
            // The router receives the owner, the element type and the setter of Bolts, not its
            // getter.
            var router = new WorksheetRouter(span, typeof(int), typeof(Span).GetProperty("Bolts").GetSetMethod());
            router.RefreshCollection(new[] { 4, 6 });
            router.Collection.Add(8);
            // Edits to Collection reach span only here, when the setter is called with an int
            // array holding the rows.
            router.UpdateItemValuesToSource();
            Assert.Equal(new[] { 4, 6, 8 }, span.Bolts);
        }
    }
}
