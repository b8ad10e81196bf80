/*
 * These tests read an annotated view model with AttributeReflectionReader. Members that share an
 * Indexing number are grouped into one item, and each item holds the group's properties and
 * methods wrapped in reflection getters, setters and invokers. Unannotated members are skipped.
 * The second test covers the platform's language resource strings, hex and named colours, and
 * layer IDs.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.Core.Resources;
using Xunit;

namespace Tests.CoreTests
{
    /// <summary>The attribute reader that builds structures from annotated view models, and the platform's texts and colours.</summary>
    public class ReflectionTests
    {
        /// <summary>
        /// The class carries a Description attribute so the test can check class-level attribute
        /// reading.
        /// </summary>
        [System.ComponentModel.Description("A row of loads")]
        private class Model
        {
            private int m_type;

            /// <summary>
            /// LoadType and the LoadTypes method share index 1, so they form one group that holds
            /// both a property and a values list.
            /// </summary>
            [Indexing(1)]
            public int LoadType { get { return m_type; } set { m_type = value; } }

            /// <summary>
            /// ValuesList marks the static method that supplies the key/text choices for the
            /// property in its group.
            /// </summary>
            [ValuesList]
            [Indexing(1)]
            public static DisplayedKeyValuePair<int>[] LoadTypes()
            {
                return new[] { new DisplayedKeyValuePair<int>(0, "Dead"), new DisplayedKeyValuePair<int>(1, "Live") };
            }

            /// <summary>
            /// This property has no setter, so its wrapper reports it as read-only, and index 0
            /// places it in the first group.
            /// </summary>
            [Indexing(0)]
            public string Description { get { return "Row " + m_type; } }

            /// <summary>
            /// Without an Indexing attribute this property appears in no group and in no attribute
            /// property read.
            /// </summary>
            public double NotAnnotated { get; set; }

            [Indexing(2)]
            public int Scale(int factor)
            {
                return m_type * factor;
            }
        }

        [Fact]
        public void MembersAreGroupedByTheirIndex()
        {
            var reader = new AttributeReflectionReader(typeof(Model));
            var items = new List<IndexedAttributesItem>();
            // The callback runs once per group, in index order, so items[0], items[1] and items[2]
            // hold indexes 0, 1 and 2.
            reader.ReadIndexedAttributes(items.Add);

            Assert.Equal(3, items.Count);
            // Group 0 holds only Description, while group 1 also has a method, so its
            // HasSingleProperty is false.
            Assert.True(items[0].HasSingleProperty());
            Assert.Equal("Description", items[0].Properties[0].Data.Name);
            Assert.True(items[0].Properties[0].Data.IsReadOnly);
            Assert.False(items[1].HasSingleProperty());
            Assert.True(items[1].HasValuesList());
            // The ValuesList attribute is given no arguments, so its list type here is Combo.
            Assert.Equal(ListItemType.Combo, items[1].Methods[0].Reader.Attribute<ValuesListAttribute>().ListItemType);
            Assert.False(items[2].HasValuesList());

            var model = new Model();
            PropertyData loadType = items[1].Properties[0].Data;
            loadType.Setter.Set(model, 1);
            Assert.Equal(1, loadType.Getter.Get<int>(model));
            Assert.Equal("Row 1", items[0].Properties[0].Data.InvokeGetter(model));
            // LoadTypes is static, so its invoker is called without a model instance.
            var list = items[1].Methods[0].Data.Invoker.Get<IDisplayedKeyValuePair[]>();
            Assert.Equal("Live", list.Single(kvp => kvp.EqualsKey(1)).Value);
            // After LoadType was set to 1, Scale(3) returns 1 × 3 = 3.
            Assert.Equal(3, items[2].Methods[0].Data.Invoker.Get<int>(model, 3));

            var properties = new List<string>();
            reader.ReadAttributesProperties(p => properties.Add(p.Data.Name));
            Assert.DoesNotContain("NotAnnotated", properties);
            Assert.True(reader.ReadAttributesClass().HasAttribute<System.ComponentModel.DescriptionAttribute>());
        }

        [Fact]
        public void TextsAndColoursAreRead()
        {
            Assert.Equal("OK", LanguageStrings.BUTTON_OK);
            Assert.Equal("'x' is not a valid integer", string.Format(typeof(LanguageStrings).ResourceString("ERROR_INVALID_INTEGER_TYPE"), "x"));
            // An eight-digit hex string puts alpha first, so "#33" followed by 00FF00 equals Lime
            // with alpha 0x33.
            Assert.True(RGBAColor.FromHex("#3300FF00").Equals(RGBAColor.FromRGBa(RGBAColor.Lime, 0x33)));
            Assert.True(RGBAColor.FromHex("#FF0000").Equals(RGBAColor.Red));
            // A layer's ID joins its two names with a space.
            Assert.Equal("L Beam", new Layer("L", "Beam").ID);
        }
    }
}
