/*
 * Turns an item into Telerik property grid definitions. FillPropertyDefinitios runs
 * PropertiesBuilder for the entries and GroupsBuilder for the group ranges. For each entry it
 * builds a PropertyDefinitionInfo with binding, order, display name, group, visibility and
 * read-only settings, plus an editor template chosen by the entry's editor kind. Each
 * Get...Template method wraps one custom control in a sealed DataTemplate through
 * FrameworkElementFactory, binding the edited value by property name and handing the control the
 * transaction actions and, for text boxes, the tooltip handler given to the constructor.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
{
    /// <summary>
    /// Adds the entry's ID and HTML text to the standard Telerik definition.
    /// </summary>
    class PropertyDefinitionInfo : PropertyDefinition
    {
        public int ID { get; set; }
        public string HTML { get; set; }
    }

    class PropertyDefinitionsFactory
    {
        /// <summary>
        /// The three callbacks are stored once and set on every editor control this factory
        /// creates.
        /// </summary>
        public PropertyDefinitionsFactory(Action BeginTransaction, Action EndTransaction, EditorTooltipHandler EdTooltip)
        {
            mBeginTransaction = BeginTransaction;
            mEndTransaction = EndTransaction;
            mTooltip = EdTooltip;
        }

        /// <summary>
        /// The control gets ArticleCombo's collection and title as fixed values; only the selected
        /// name is bound two-way, so choosing an item writes that name back to the property. The
        /// differences flag is bound one-way, and only when a property for it was named.
        /// </summary>
        private DataTemplate GetArticleTemplate(string Name, bool IsLeading, ArticleCombo ArticleCombo, string PropertyDifferentValuesName)
        {
            FrameworkElementFactory ArticleControlViewFactory = new FrameworkElementFactory(typeof(ArticleControlView));
            ArticleControlViewFactory.SetValue(ArticleControlView.CollectionProperty, ArticleCombo.Collection);
            ArticleControlViewFactory.SetValue(ArticleControlView.TitleProperty, ArticleCombo.Title);
            // Imported is set only when true, so the control's own default applies otherwise.
            if (IsLeading)
                ArticleControlViewFactory.SetValue(ArticleControlView.ImportedProperty, IsLeading);
           
            Binding SelectedValueBinding = new Binding(Name);
            SelectedValueBinding.Mode = BindingMode.TwoWay;
            ArticleControlViewFactory.SetBinding(ArticleControlView.SelectedItemNameProperty, SelectedValueBinding);
            if (!string.IsNullOrEmpty(PropertyDifferentValuesName))
            {
                Binding IsDifferetBinding = new Binding(PropertyDifferentValuesName);
                IsDifferetBinding.Mode = BindingMode.OneWay;
                ArticleControlViewFactory.SetBinding(ArticleControlView.IsDifferentProperty, IsDifferetBinding);
            }
            ArticleControlViewFactory.SetValue(ArticleControlView.BeginTransactionProperty, mBeginTransaction);
            ArticleControlViewFactory.SetValue(ArticleControlView.EndTransactionProperty, mEndTransaction);
            DataTemplate TemplateResult = new DataTemplate();
            TemplateResult.VisualTree = ArticleControlViewFactory;
            TemplateResult.Seal();
            return TemplateResult;
        }

        /// <summary>
        /// Unlike the other templates, this binding has an explicit Source, so the popup reads the
        /// collection from the edited item itself rather than from the template's data context.
        /// </summary>
        private DataTemplate GetSpreadsheetTemplate(object Item, string Name, bool IsLeading, string Title, WorksheetRouter WorksheetRouter)
        {
            FrameworkElementFactory SpreadsheetComboFactory = new FrameworkElementFactory(typeof(WorksheetPopupView));
            SpreadsheetComboFactory.SetValue(WorksheetPopupView.TitleProperty, Title);
            SpreadsheetComboFactory.SetValue(WorksheetPopupView.RouterProperty, WorksheetRouter);
            SpreadsheetComboFactory.SetBinding(WorksheetPopupView.ItemSourceProperty, new Binding(Name)
            {
                Source = Item,
            });
            if (IsLeading)
                SpreadsheetComboFactory.SetValue(WorksheetPopupView.ImportedProperty, IsLeading);
            DataTemplate TemplateResult = new DataTemplate();
            TemplateResult.VisualTree = SpreadsheetComboFactory;
            TemplateResult.Seal();
            return TemplateResult;
        }


        /// <summary>
        /// With an item-list property name, ItemsSource binds to that property and each entry shows
        /// its Value and selects its Key, so a dictionary {1: "Steel"} displays Steel and writes 1.
        /// Otherwise the enum values array fills the list and the selected value is the enum member
        /// itself.
        /// </summary>
        private DataTemplate GetComboTemplate(string Name,bool IsLeading, System.Array Values, string ItemsValueProperty, object Item, string PropertyDifferentValuesName)
        {
            FrameworkElementFactory ComboFactory = new FrameworkElementFactory(typeof(ImportedComboBox));
            Binding SelectedValueBinding = new Binding(Name);
            SelectedValueBinding.Mode = BindingMode.TwoWay;
            ComboFactory.SetBinding(ImportedComboBox.SelectedValueProperty, SelectedValueBinding);
            if (ItemsValueProperty != null)
            {
                ComboFactory.SetBinding(ImportedComboBox.ItemsSourceProperty, new Binding(ItemsValueProperty));
                ComboFactory.SetValue(ImportedComboBox.DisplayMemberPathProperty, "Value");
                ComboFactory.SetValue(ImportedComboBox.SelectedValuePathProperty, "Key");
            }
            else
                ComboFactory.SetValue(ImportedComboBox.ItemsSourceProperty, Values);
            if (IsLeading)
                ComboFactory.SetValue(ImportedComboBox.IsLeadingProperty, IsLeading);
            if (!string.IsNullOrEmpty(PropertyDifferentValuesName))
            {
                Binding IsDifferetBinding = new Binding(PropertyDifferentValuesName);
                IsDifferetBinding.Mode = BindingMode.OneWay;
                ComboFactory.SetBinding(ImportedComboBox.IsDifferentProperty, IsDifferetBinding);
            }
            ComboFactory.SetValue(ImportedComboBox.BeginTransactionProperty, mBeginTransaction);
            ComboFactory.SetValue(ImportedComboBox.EndTransactionProperty, mEndTransaction);
            DataTemplate TemplateResult = new DataTemplate();
            TemplateResult.VisualTree = ComboFactory;
            TemplateResult.Seal();
            return TemplateResult;
        }//GetComboTemplate

        private DataTemplate GetTextBoxTemplate(string Name, bool IsLeading, EFieldType FieldType, bool IsReadOnly, bool IsNullable, string PropertyDifferentValuesName)
        {
            FrameworkElementFactory TextBoxFactory = new FrameworkElementFactory(typeof(TextBoxCustom));
            if (!string.IsNullOrEmpty(PropertyDifferentValuesName))
            {
                Binding IsDifferetBinding = new Binding(PropertyDifferentValuesName);
                IsDifferetBinding.Mode = BindingMode.OneWay;
                TextBoxFactory.SetBinding(TextBoxCustom.IsDifferentProperty, IsDifferetBinding);
            }
            Binding TextBinding = new Binding(Name);
            
            // Read-only entries bind one-way so the text box never writes back.
            if (IsReadOnly)
            {
                TextBinding.Mode = BindingMode.OneWay;
            }
            else
            {
                TextBinding.Mode = BindingMode.TwoWay;
            }

            // Explicit means the property is written only when code calls UpdateSource on the
            // binding expression, not on each keystroke or on focus loss.
            TextBinding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            // Exceptions from the converter or the property setter become validation errors on the
            // text box instead of escaping.
            TextBinding.ValidatesOnExceptions = true;
            TextBinding.Converter = new PropertyDataValueConverter();

            TextBoxFactory.SetBinding(TextBoxCustom.TextProperty, TextBinding);
            if(IsLeading)
                TextBoxFactory.SetValue(TextBoxCustom.IsLeadingProperty, IsLeading);
            TextBoxFactory.SetValue(TextBoxCustom.DataTypeProperty, FieldType);
            TextBoxFactory.SetValue(TextBoxCustom.IsNullableProperty, IsNullable);
            TextBoxFactory.SetValue(TextBoxCustom.BeginTransactionProperty, mBeginTransaction);
            TextBoxFactory.SetValue(TextBoxCustom.EndTransactionProperty, mEndTransaction);
            TextBoxFactory.SetValue(TextBoxCustom.GlobalTooltipProperty, mTooltip);
            DataTemplate TemplateResult = new DataTemplate();
            TemplateResult.VisualTree = TextBoxFactory;
            TemplateResult.Seal();
            return TemplateResult;
        }//GetTemplate

        /// <summary>
        /// Binds IsChecked two-way to the property; the differences flag is bound as in the other
        /// templates.
        /// </summary>
        private DataTemplate GetCheckBoxTemplate(string Name, bool IsLeading, string PropertyDifferentValuesName)
        {
            FrameworkElementFactory CheckBoxFactory = new FrameworkElementFactory(typeof(CheckBoxCustom));
            Binding TextBinding = new Binding(Name);
            TextBinding.Mode = BindingMode.TwoWay;
            CheckBoxFactory.SetBinding(CheckBoxCustom.IsCheckedProperty, TextBinding);
            CheckBoxFactory.SetValue(CheckBoxCustom.BeginTransactionProperty, mBeginTransaction);
            CheckBoxFactory.SetValue(CheckBoxCustom.EndTransactionProperty, mEndTransaction);
            CheckBoxFactory.SetValue(CheckBoxCustom.IsLeadingProperty, IsLeading);
            if (!string.IsNullOrEmpty(PropertyDifferentValuesName))
            {
                Binding IsDifferetBinding = new Binding(PropertyDifferentValuesName);
                IsDifferetBinding.Mode = BindingMode.OneWay;
                CheckBoxFactory.SetBinding(CheckBoxCustom.IsDifferentProperty, IsDifferetBinding);
            }
            DataTemplate TemplateResult = new DataTemplate();
            TemplateResult.VisualTree = CheckBoxFactory;
            TemplateResult.Seal();
            return TemplateResult;
        }//GetTemplate

        /// <summary>
        /// Same shape as the plain text box, but text passes through a QuantityValueConverter built
        /// from the example quantity, which the control also receives. No explicit trigger is set,
        /// so the binding uses the target property's default update trigger.
        /// </summary>
        private DataTemplate GetQuantityTextBoxTemplate(string Name, bool IsLeading, Structural.Units.Quantity ExampleValue, EFieldType FieldType, bool IsReadOnly, bool IsNullable, string PropertyDifferentValuesName)
        {
            FrameworkElementFactory TextBoxFactory = new FrameworkElementFactory(typeof(TextBoxCustom));
            if (!string.IsNullOrEmpty(PropertyDifferentValuesName))
            {
                Binding IsDifferetBinding = new Binding(PropertyDifferentValuesName);
                IsDifferetBinding.Mode = BindingMode.OneWay;
                TextBoxFactory.SetBinding(TextBoxCustom.IsDifferentProperty, IsDifferetBinding);
            }
            Binding TextBinding = new Binding(Name);
            if (IsReadOnly)
            {
                TextBinding.Mode = BindingMode.OneWay;
            }
            else
            {
                TextBinding.Mode = BindingMode.TwoWay;
            }

            TextBinding.Converter = new QuantityValueConverter(ExampleValue, true);
            TextBoxFactory.SetBinding(TextBoxCustom.TextProperty, TextBinding);
            TextBoxFactory.SetValue(TextBoxCustom.QuantityExampleProperty, ExampleValue);
            TextBoxFactory.SetValue(TextBoxCustom.IsLeadingProperty, IsLeading);
            TextBoxFactory.SetValue(TextBoxCustom.DataTypeProperty, FieldType);
            TextBoxFactory.SetValue(TextBoxCustom.IsNullableProperty, IsNullable);
            TextBoxFactory.SetValue(TextBoxCustom.BeginTransactionProperty, mBeginTransaction);
            TextBoxFactory.SetValue(TextBoxCustom.EndTransactionProperty, mEndTransaction);
            TextBoxFactory.SetValue(TextBoxCustom.GlobalTooltipProperty, mTooltip);
            DataTemplate TemplateResult = new DataTemplate();
            TemplateResult.VisualTree = TextBoxFactory;
            TemplateResult.Seal();
            return TemplateResult;
        }//GetQuantityTextBoxTemplate

        /// <summary>
        /// Returns the title of the first group whose inclusive Start..End range contains p: with a
        /// group (1, 5), p = 5 matches and 6 does not. Null group data or no match gives an empty
        /// string, which leaves the definition's group unset.
        /// </summary>
        private string GetGroupName(PropertyGroupData[] GroupData, int p)
        {
            if(GroupData == null)
                return string.Empty;
            foreach(PropertyGroupData Data in GroupData)
                if (p >=Data.Start && p <= Data.End)
                    return Data.Title;
            return string.Empty;

        }//GetGroupName

        /// <summary>
        /// Each call builds fresh builders and appends definitions to Properties in the order
        /// PropertiesData returns them, without clearing what is already there.
        /// </summary>
        public void FillPropertyDefinitios(object Item, PropertyDefinitionCollection Properties)
        {
            PropertiesBuilder PropertyWorker = new PropertiesBuilder();
            PropertyWorker.Build(Item);
            PropertyData[] Data = PropertyWorker.PropertiesData;
            GroupsBuilder GroupWorker = new GroupsBuilder();
            PropertyGroupData[] GroupData = GroupWorker.Build(Item.GetType());
            foreach (PropertyData Property in Data)
            {
                PropertyDefinitionInfo PropertyDefinition = new PropertyDefinitionInfo();
                // This path resolves against the data context in effect, while the visibility and
                // read-only bindings below set Source to the item directly.
                PropertyDefinition.Binding = new Binding(Property.PropertyName);
                PropertyDefinition.OrderIndex = Property.OrderIndex;
                PropertyDefinition.ID = Property.ID;
                PropertyDefinition.HTML = Property.Html;
                if (string.IsNullOrEmpty(Property.DisplayName))
                    PropertyDefinition.DisplayName = Property.PropertyName;
                else
                    PropertyDefinition.DisplayName = Property.DisplayName;
                // Grouping uses OrderIndex, so an entry left with a negative OrderIndex in its
                // attribute is grouped by its ID.
                string GroupName = GetGroupName(GroupData,Property.OrderIndex);
                if(!string.IsNullOrEmpty(GroupName))
                    PropertyDefinition.GroupName = GroupName;
                if (!string.IsNullOrEmpty(Property.VisibilityName))
                {
                    // The visibility follows the bound flag. The editor template
                    // still receives ReadOnly and makes the text binding one-way.
                    System.Windows.Data.BindingOperations.SetBinding(PropertyDefinition, Telerik.Windows.Controls.Data.PropertyGrid.PropertyDefinition.VisibilityProperty, new System.Windows.Data.Binding(Property.VisibilityName) { Converter = new BoolToVisibilityConverter(), Source = Item });
                }
                // ReadOnly is true only for properties without a setter; when ReadOnlyName is also
                // set, the binding applied next replaces this local value.
                if(Property.ReadOnly)
                {
                    PropertyDefinition.IsReadOnly = Property.ReadOnly;
                }
                if (!string.IsNullOrEmpty(Property.ReadOnlyName))
                {
                    System.Windows.Data.BindingOperations.SetBinding(PropertyDefinition, Telerik.Windows.Controls.Data.PropertyGrid.PropertyDefinition.IsReadOnlyProperty, new System.Windows.Data.Binding(Property.ReadOnlyName) { Source = Item });
                }
                
                (PropertyDefinition.Binding as System.Windows.Data.Binding).ValidatesOnExceptions = true;
                (PropertyDefinition.Binding as System.Windows.Data.Binding).ValidatesOnDataErrors = true;
                (PropertyDefinition.Binding as System.Windows.Data.Binding).NotifyOnValidationError = true;
                
                // Each editor kind maps to one template; any other value leaves EditorTemplate
                // unset.
                switch (Property.PropertyDataType)
                {
                    case DataTamplateType.TextBox:
                        PropertyDefinition.EditorTemplate = GetTextBoxTemplate(Property.PropertyName, Property.IsLeading, Property.DataValueType, Property.ReadOnly, Property.IsNullable, Property.PropertyDifferentValuesName);
                        break;
                    case DataTamplateType.Quantity:
                        // QuantityData is a struct, so ExampleValue is always readable; for
                        // Quantity entries it was filled from the quantity attribute.
                        PropertyDefinition.EditorTemplate = GetQuantityTextBoxTemplate(Property.PropertyName, Property.IsLeading, Property.QuantityData.ExampleValue, Property.DataValueType, Property.ReadOnly, Property.IsNullable,Property.PropertyDifferentValuesName);
                        break;
                    case DataTamplateType.CheckBox:
                        PropertyDefinition.EditorTemplate = GetCheckBoxTemplate(Property.PropertyName, Property.IsLeading, Property.PropertyDifferentValuesName);
                        break;
                    case DataTamplateType.Combo:
                        PropertyDefinition.EditorTemplate = GetComboTemplate(Property.PropertyName,Property.IsLeading, Property.EnumValues, Property.ItemListProperty, Item,Property.PropertyDifferentValuesName);
                        break;
                    case DataTamplateType.Worksheet:
                        PropertyDefinition.EditorTemplate = GetSpreadsheetTemplate(Item, Property.PropertyName, Property.IsLeading, Property.WorksheetData.WorksheetTitle, Property.WorksheetData.WorksheetRouter);
                        break;
                    case DataTamplateType.Article:
                        PropertyDefinition.EditorTemplate = GetArticleTemplate(Property.PropertyName, Property.IsLeading, Property.ArticleCombo, Property.PropertyDifferentValuesName);
                        break;
                }//Switch
                Properties.Add(PropertyDefinition);
            }//Cycle
         }//FillPropertyDefinitios

        /// <summary>
        /// Set in the constructor and passed unchanged to every template.
        /// </summary>
        private readonly Action mBeginTransaction;
        private readonly Action mEndTransaction;
        private readonly EditorTooltipHandler mTooltip;
    }//PropertyDefinitionsFactory
}
