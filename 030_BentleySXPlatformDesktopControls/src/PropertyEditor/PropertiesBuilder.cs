/*
 * Reads an item's public instance properties and methods by reflection and turns the editor
 * attributes on them into PropertyData entries, one per attribute ID, kept in a dictionary. Build
 * first passes every property to AddPropertyData, which creates or updates entries and picks the
 * editor kind and value kind from the property type and its attributes. It then passes every
 * method to AddMethodToDataColumn, which fills article lists only into entries that already exist,
 * so the property pass must come first. Several properties can feed one entry by sharing an ID,
 * such as one holding the value and another its visibility flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Bentley.SXPlatform.Core;

namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
{
    internal class PropertiesBuilder
    {
        /// <summary>
        /// Gives the element type of an array (int[] gives int), or else the first generic argument
        /// (List&lt;double&gt; gives double), and null when the type has neither.
        /// </summary>
        private System.Type GetElementTypeOf(System.Type BaseType)
        {
            Type ElementType = BaseType.GetElementType();
            if (null != ElementType)
                return (ElementType);

            Type[] args = BaseType.GetGenericArguments();
            if (args.Length > 0)
                return (args[0]);

            return (null);
        }//GetElementTypeOf

        /// <summary>
        /// Tests, in order, whether a bool, string, int, UInt32 or double value can be assigned to
        /// the property type and returns the first match. Enums are caught before the tests and,
        /// like every unmatched type, give None; an int property fails the bool and string tests
        /// and yields Int.
        /// </summary>
        private EFieldType GetDataValueType(System.Type PropertyType)
        {
            if (PropertyType.IsEnum)
                return (EFieldType.None);
            if (PropertyType.IsAssignableFrom(typeof(bool)))
                return (EFieldType.Bool);
            if (PropertyType.IsAssignableFrom(typeof(string)))
                return (EFieldType.String);
            else if (PropertyType.IsAssignableFrom(typeof(int)))
                return (EFieldType.Int);
            else if (PropertyType.IsAssignableFrom(typeof(System.UInt32)))
                return (EFieldType.Uint);
            else if (PropertyType.IsAssignableFrom(typeof(double)))
                return (EFieldType.Double);

            return (EFieldType.None);
        }//GetDataValueType

        /// <summary>
        /// Enums get a combo box, types that accept a bool get a check box, and everything else
        /// gets a text box; quantity, worksheet, values and article editors are set later by their
        /// own handlers.
        /// </summary>
        private DataTamplateType GetPropertyDataType(System.Type PropertyType)
        {
            if (PropertyType.IsEnum)
                return (DataTamplateType.Combo);
            if (typeof(bool).IsAssignableFrom(PropertyType))
                return (DataTamplateType.CheckBox);
            return (DataTamplateType.TextBox);
        }//GetPropertyDataType

        /// <summary>
        /// Attributes on one property may arrive in any order, so quantity and worksheet settings
        /// are kept in locals. They are applied when their own attribute is met and an entry
        /// already exists, and again when a later PropertyAttribute creates or revisits the entry.
        /// Data stays null until an ID-bearing attribute is met and then points at that entry.
        /// </summary>
        private void AddPropertyData(PropertyInfo Property, object ItemClass) 
        {
            PropertyData Data = null; 
            QuantityData? quantity = null;
            WorksheetData worksheet = default(WorksheetData);

            foreach (System.Attribute Attribute in Property.GetCustomAttributes())
                if (Attribute is PropertyAttribute)
                {
                    PropertyAttribute Descripion = Attribute as PropertyAttribute;
                    // The entry may already exist because another property used the same ID for
                    // its visibility, read-only, values or differences flag; its other fields are
                    // then kept.
                    if (!mPropertiesData.ContainsKey(Descripion.ID))
                        mPropertiesData.Add(Descripion.ID, new PropertyData());
                    Data = mPropertiesData[Descripion.ID];
                    // An ID whose item list was registered earlier keeps its Combo editor instead
                    // of being reset from the value's type.
                    if (!Data.HasItemList)
                        Data.PropertyDataType = GetPropertyDataType(Property.PropertyType);
                    Data.DataValueType = GetDataValueType(Property.PropertyType);
                    if (Property.PropertyType.IsEnum)
                    {
                        Array list = Enum.GetValues(Property.PropertyType);
                        Data.EnumValues = list;
                    }
                    if(Property.CanWrite == false)
                    {
                       Data.ReadOnly = true;
                    }
                    Data.PropertyName = Property.Name;
                    Data.ID = Descripion.ID;
                    // OrderIndex defaults to -1 in the attribute, so a negative value means order
                    // by ID: Property(7, "Width") without OrderIndex gets OrderIndex 7.
                    if (Descripion.OrderIndex >= 0)
                        Data.OrderIndex = Descripion.OrderIndex;
                    else
                        Data.OrderIndex = Descripion.ID;
                    Data.DisplayName = Descripion.Name;
                    Data.IsLeading = Descripion.IsLeading;
                    Data.IsNullable = (Property.PropertyType.IsGenericType && Property.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>));
                    if (!string.IsNullOrEmpty(Descripion.Html))
                        Data.Html = Descripion.Html;
                    // A quantity or worksheet attribute seen before this one is applied now that
                    // the entry exists; in this branch the worksheet settings come last and win
                    // over quantity ones.
                    if (quantity != null)
                    {
                        Data.QuantityData = quantity.Value;
                        Data.PropertyDataType = DataTamplateType.Quantity;
                        Data.DataValueType = EFieldType.Quantity;
                    }
                    if(worksheet.HasValue)
                    {
                        Data.WorksheetData = worksheet;
                        Data.PropertyDataType = DataTamplateType.Worksheet;
                        Data.DataValueType = EFieldType.None;
                    }
                }
                else if (Attribute is Bentley.SXPlatform.Core.QuantitySpecificationsAttribute)
                {
                    Bentley.SXPlatform.Core.QuantitySpecificationsAttribute Attr =
                        Attribute as Bentley.SXPlatform.Core.QuantitySpecificationsAttribute;
                    quantity = new QuantityData(Attr.ExampleValue);
                    if (Data != null)
                    {
                        Data.PropertyDataType = DataTamplateType.Quantity;
                        Data.DataValueType = EFieldType.Quantity;
                        Data.QuantityData = quantity.Value;
                    }
                }
                else if(Attribute is PropertyWorksheetAttribute)
                {
                    var attr = Attribute as PropertyWorksheetAttribute;
                    // The router gets the edited item, the element type of the property's type,
                    // and the property's public setter, which reflection gives as null when there
                    // is none.
                    worksheet = new WorksheetData(attr.Title, new WorksheetRouter(ItemClass, GetElementTypeOf(Property.PropertyType), Property.GetSetMethod()));
                    if (Data != null)
                    {
                        Data.PropertyDataType = DataTamplateType.Worksheet;
                        Data.DataValueType = EFieldType.None;
                        Data.WorksheetData = worksheet;
                    }
                }
                else if (Attribute is PropertyReadOnlyAttribute)
                {
                    // Names the property whose value the factory binds to the row's IsReadOnly,
                    // for the entry with this ID (0 when the attribute has none).
                    var attr = Attribute as PropertyReadOnlyAttribute;

                    if (!mPropertiesData.ContainsKey(attr.ID))
                        mPropertiesData.Add(attr.ID, new PropertyData());
                    Data = mPropertiesData[attr.ID];
                      
                    Data.ReadOnlyName = Property.Name;
                    mPropertiesData[attr.ID] = Data; 
                }
                else if (Attribute is PropertyVisibleAttribute)
                {
                    var attr = Attribute as PropertyVisibleAttribute;

                    if (!mPropertiesData.ContainsKey(attr.ID))
                        mPropertiesData.Add(attr.ID, new PropertyData());
                    Data = mPropertiesData[attr.ID];
                      
                    Data.VisibilityName = Property.Name;
                    mPropertiesData[attr.ID] = Data;                       
                }
                else if (Attribute is PropertyValuesAttribute)
                {
                    // Forces the Combo editor and records the items property; HasItemList then
                    // becomes true, which stops a later PropertyAttribute from resetting the
                    // editor kind.
                    PropertyValuesAttribute attr = Attribute as PropertyValuesAttribute;

                    if (!mPropertiesData.ContainsKey(attr.ID))
                        mPropertiesData.Add(attr.ID, new PropertyData());
                    Data = mPropertiesData[attr.ID];

                    Data.PropertyDataType = DataTamplateType.Combo;
                    Data.ItemListProperty = Property.Name;
                    mPropertiesData[attr.ID] = Data; 
                }
                else if (Attribute is PropertyDifferentValuesAttribute)
                {
                    PropertyDifferentValuesAttribute attr = Attribute as PropertyDifferentValuesAttribute;

                    if (!mPropertiesData.ContainsKey(attr.ID))
                        mPropertiesData.Add(attr.ID, new PropertyData());
                    Data = mPropertiesData[attr.ID];

                    Data.PropertyDifferentValuesName = Property.Name;
                    mPropertiesData[attr.ID] = Data; 
                }

        }//AddPropiertyData

        /// <summary>
        /// Acts only on an existing entry with the attribute's ID. It stores the method and builds
        /// an ArticleCombo by calling it three levels deep: with a null argument for the regions,
        /// with { region } for each region's tables, and with { region, table } for each table's
        /// articles. Exceptions thrown inside are unwrapped from TargetInvocationException and
        /// rethrown.
        /// </summary>
        private void AddMethodToDataColumn(MethodInfo Method, object ItemClass)
        {
            foreach (Attribute A in Method.GetCustomAttributes())
                if (A is PropertyArticleItemsValuesAttribute)
                {
                    PropertyArticleItemsValuesAttribute PropertyData = A as PropertyArticleItemsValuesAttribute;
                    if (mPropertiesData.ContainsKey(PropertyData.ID))
                    {
                        PropertyData Data = mPropertiesData[PropertyData.ID];
                        Data.ArticleItemList = Method;
                        Data.PropertyDataType = DataTamplateType.Article;

                        NameImagePair[] regions = null;
                        try
                        {
                            // new string[1] is itself the parameter array, so the method receives
                            // a single null argument; that is the top-level request.
                            regions = Data.ArticleItemList.Invoke(ItemClass, new string[1]) as NameImagePair[];
                        }
                        catch (TargetInvocationException Ex)
                        {
                            if (Ex.InnerException == null)
                                throw Ex;
                            else
                                throw Ex.InnerException;
                        } 
                        ArticleCombo articleCombo = new ArticleCombo(PropertyData.Title);
                        // With no regions returned the method returns at once, leaving any
                        // remaining attributes of this method unexamined.
                        if (regions == null)
                            return;
                        foreach (NameImagePair Item in regions)
                        {
                            try
                            {
                                articleCombo.AddRegion(Item);
                                string[] parameters = new string[] { Item.Caption };
                                foreach (NameImagePair PurposeItem in Data.ArticleItemList.Invoke(ItemClass, new object[] { parameters }) as NameImagePair[])
                                {
                                    articleCombo.AddTable(Item.Caption, PurposeItem);
                                    string[] tableParameters = new string[] { Item.Caption, PurposeItem.Caption };
                                    foreach(NameImagePair article in Data.ArticleItemList.Invoke(ItemClass, new object[] { tableParameters }) as NameImagePair[])
                                    {
                                        articleCombo.AddItem(Item.Caption, PurposeItem.Caption, article);
                                    }
                                }
                            }
                            catch(TargetInvocationException Ex)
                            {
                                if (Ex.InnerException == null)
                                    throw Ex;
                                else
                                    throw Ex.InnerException;
                                
                            }
                        }
                        Data.ArticleCombo = articleCombo;

                        mPropertiesData[PropertyData.ID] = Data;
                    }
                }

        }//AddMethodToDataColumn

        /// <summary>
        /// Public instance members only, inherited ones included; the property loop must run before
        /// the method loop, which only updates entries the property loop created.
        /// </summary>
        public void Build(object ItemClass)
        {
            Type t = ItemClass.GetType();
            PropertyInfo[] Properites = t.GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (PropertyInfo Property in Properites)
                AddPropertyData(Property, ItemClass);
            MethodInfo[] Methods = t.GetMethods(BindingFlags.Instance | BindingFlags.Public);
            foreach (MethodInfo Method in Methods)
                AddMethodToDataColumn(Method, ItemClass);
        }//void Build

        public PropertyData[] PropertiesData
        {
            get { return mPropertiesData.Values.ToArray(); }
        }//PropertiesData

        /// <summary>
        /// Keyed by attribute ID, not property name, so every attribute sharing an ID writes into
        /// the same PropertyData.
        /// </summary>
        private readonly Dictionary<int, PropertyData> mPropertiesData = new Dictionary<int, PropertyData>();
    }//PropertiesBuilder
}
