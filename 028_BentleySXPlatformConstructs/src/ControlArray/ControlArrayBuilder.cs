/*
 * Turns an annotated source object into a control array description by reflection. Read first
 * takes the class-level heading and resource dictionary attributes. It then receives each indexed
 * group of properties and methods and folds that group's attributes into one item, plus an
 * optional separator, binding captions, values, enabled and visible flags and actions back to the
 * source object. Structure then builds a fresh ControlArrayStructure from the stored orientation,
 * item height, items and resource dictionaries, sending each item to the add method that matches
 * its editor type. Read must run before Structure is read, because every stored value is filled
 * only by Read.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bentley.SXPlatform.Constructs.ControlArray
  {
  //-------------------------------------------------------------------------------------------------------
  //ControlArrayBuilder
  //-------------------------------------------------------------------------------------------------------
  public class ControlArrayBuilder
    {
    #region fields
    /// <summary>
    /// Taken from the class heading attribute. It keeps its default value when the source class has
    /// no heading, and it is passed to the structure constructor.
    /// </summary>
    private OrientationType m_orientation;
    /// <summary>
    /// Item height from the heading attribute; it stays zero unless that attribute is present.
    /// </summary>
    private double m_itemHeight;
    /// <summary>
    /// Resource dictionaries collected from the class attributes and added to the structure after
    /// all items. Each Read call appends to this list again.
    /// </summary>
    private List<ResourceDictionaryUri> m_resourceUriList = new List<ResourceDictionaryUri>();
    /// <summary>
    /// Items in the order the indexed attribute groups are delivered, each possibly followed by a
    /// separator item. FillControlArray keeps this order.
    /// </summary>
    private readonly List<BaseItem> m_items = new List<BaseItem>();
    /// <summary>
    /// Object whose type is reflected over and whose properties and methods the linkers are bound
    /// to. When it is a Notifier, it also supplies the change notifications that items subscribe
    /// to.
    /// </summary>
    private readonly object m_source;
    #endregion

    #region sructure
    /// <summary>
    /// Copies the collected items into the structure in list order. It picks the add method from
    /// each item's editor type and casts the item with as to the matching item class. Editor types
    /// with no case here, such as MultipleSelectionComboBox, add nothing. Resource dictionaries are
    /// appended only after every item.
    /// </summary>
    private void FillControlArray(ControlArrayStructure strucuture)
      {
      foreach (var item in m_items)
        {
        switch (item.EditorType)
          {
          case EditorType.Label:
            {
            strucuture.AddLabel(item as LabelItem);
            break;
            }
          // A home button is a ButtonItem with IsHomeButton set, so it takes the same add path as
          // a plain button.
          case EditorType.HomeButton:
          case EditorType.Button:
            {
            strucuture.AddButton(item as ButtonItem);
            break;
            }
          case EditorType.MatrixButton:
            {
            strucuture.AddMatrixButton(item as MatrixItem);
            break;
            }
          // All three of these editor types are carried by CheckItem, so they share AddCheck.
          case EditorType.ToggleButton:
          case EditorType.CheckBox:
          case EditorType.CollapsableButton:
            {
            strucuture.AddCheck(item as CheckItem);
            break;
            }
          case EditorType.EditBox:
            {
            // Edit boxes are split further by data type, because each data type has its own item
            // class and AddEditor overload. A data type without a case adds nothing.
            switch ((item as IEditBoxItem).EditorDataType)
              {
              case EditorDataType.Integer:
                {
                strucuture.AddEditor(item as IntEditBoxItem);
                break;
                }
              case EditorDataType.Double:
                {
                strucuture.AddEditor(item as DoubleEditBoxItem);
                break;
                }
              case EditorDataType.Quantity:
                {
                strucuture.AddEditor(item as QuantityEditBoxItem);
                break;
                }
              case EditorDataType.String:
                {
                strucuture.AddEditor(item as StringEditBoxItem);
                break;
                }
              }
              // Leaves the outer EditBox case; the inner breaks only exit the inner switch on data
              // type.
              break;
            }
          case EditorType.ComboBox:
            {
            strucuture.AddCombo(item as ComboBoxItem);
            break;
            }
          case EditorType.RadioButtonList:
            {
            // A toggle list in radio mode reports this editor type too.
            if (item is ToggleItemList)
              strucuture.AddToggleItemList(item as ToggleItemList);
            else
              strucuture.AddRadioButton(item as RadioGroupItem);
            break;
            }
          case EditorType.CheckBoxList:
            {
            strucuture.AddToggleItemList(item as ToggleItemList);
            break;
            }
          case EditorType.SplitButton:
            {
            strucuture.AddSplitButton(item as SplitButtonItem);
            break;
            }
          case EditorType.CustomContentCombo:
            {
            strucuture.AddCustomContentCombo(item as CustomContentComboItem);
            break;
            }
          case EditorType.ListBox:
            {
            strucuture.AddList(item as ListItem);
            break;
            }
          // Uses the same AddList call as a plain list box, but passes the multiple selection item
          // class.
          case EditorType.MultipleSelectionListBox:
            {
            strucuture.AddList(item as MultipleSelecctionListItem);
            break;
            }
          case EditorType.DropdownListButton:
            {
            strucuture.AddDropdownListButton(item as DropdownListButtonItem);
            break;
            }
          case EditorType.Slider:
            {
            strucuture.AddSlider(item as SliderItem);
            break;
            }
          case EditorType.Separator:
            {
            // Separator items carry no data, so only their position in the list matters.
            strucuture.AddSeparator();
            break;
            }
          }
        }
      foreach (var item in m_resourceUriList)
        {
        strucuture.AddResourceDictionary(item.ID, item.Uri);
        }
      }

    /// <summary>
    /// Reads the class-level attributes. The heading sets orientation and item height. Each
    /// ResourceUri attribute yields one dictionary under its ID plus "Large". A second dictionary
    /// under its ID plus "Small" is added only when the second URI is non-empty. For example, ID
    /// "Tools" with both URIs gives "ToolsLarge" and "ToolsSmall", while an empty second URI gives
    /// only "ToolsLarge".
    /// </summary>
    private void ReadClassAttribute(SXPlatform.Core.IAttributesReader reader)
      {
      if (reader.HasAttribute<Annotations.ControlArrayHeadingAttribute>())
        {
        var heading = reader.Attribute<Annotations.ControlArrayHeadingAttribute>();
        m_orientation = heading.Orientation;
        m_itemHeight = heading.ItemHeight;
        }
      if (reader.HasAttribute<Annotations.ResourceUriAttribute>())
        {
        var attributes = reader.Attributes<Annotations.ResourceUriAttribute>();
        foreach (var attribute in attributes)
          {
          m_resourceUriList.Add(new ResourceDictionaryUri(attribute.ID+"Large", attribute.ResourceDictionaryUri_1));
          if (!string.IsNullOrEmpty(attribute.ResourceDictionaryUri_2)) m_resourceUriList.Add(new ResourceDictionaryUri(attribute.ID+"Small", attribute.ResourceDictionaryUri_2));
          }
        }
      }

    /// <summary>
    /// Copies caption, command, hint and width from the toggle attribute and binds LinkedValue to
    /// the property's getter and setter on the source. The enabled and visible linkers are the ones
    /// collected so far in the current group, and either may be null. If the source is a Notifier,
    /// the item's NotifyChange is subscribed to it so the item can refresh when the source reports
    /// a change. The other Read methods follow this same pattern.
    /// </summary>
    private void ReadToggleButtonAttribute(Core.PropertyDataInfo property, Annotations.ToggleButtonItemAttribute checkAttribute, CheckItem checkItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
      {
      checkItem.Caption = checkAttribute.Caption;
      checkItem.CommandName = checkAttribute.CommandName;
      checkItem.Hint = checkAttribute.Hint;
      checkItem.LinkedValue = new PropertyLinker<bool>(m_source, property.Data.Getter, property.Data.Setter);
      checkItem.IsEnabled = isEnabledLinker;
      checkItem.IsVisible = isVisibleLinker;
      checkItem.Width = checkAttribute.Width;
      Notifier notifier = m_source as Notifier;
      if (notifier != null) notifier.NotifyHandler += checkItem.NotifyChange;
      }

    /// <summary>
    /// Single-selection list: the property itself is bound as the selected items value, and the
    /// item subscribes to source notifications like the other items.
    /// </summary>
    private void ReadListItemAttribute(Core.PropertyDataInfo property, Annotations.ControlArraySelectedItemsListAttribute listItemAttribute, ListItem listItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
      {
      listItem.CommandName = listItemAttribute.CommandName;
      listItem.Caption = listItemAttribute.Caption;
      listItem.Hint = listItemAttribute.Hint;
      listItem.IsEnabled = isEnabledLinker;
      listItem.IsVisible = isVisibleLinker;
      Notifier notifier = m_source as Notifier;
      if (notifier != null) notifier.NotifyHandler += listItem.NotifyChange;
      listItem.SelectedItemsValue = new PropertyLinker<object>(m_source, property.Data);
      }
    /// <summary>
    /// Binds the property as the combo's selected item. The list of choices comes separately, from
    /// a ComboBoxList attribute in the same group.
    /// </summary>
    private void ReadComboBoxAttribute(Core.PropertyDataInfo property, Annotations.ComboBoxItemAttribute comboAttribute, ComboBoxItem comboItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
      {
      comboItem.CommandName = comboAttribute.CommandName;
      comboItem.Caption = comboAttribute.Caption;
      comboItem.Hint = comboAttribute.Hint;
      comboItem.IsEnabled = isEnabledLinker;
      comboItem.IsVisible = isVisibleLinker;
      comboItem.Width = comboAttribute.Width;
      Notifier notifier = m_source as Notifier;
      if (notifier != null) notifier.NotifyHandler += comboItem.NotifyChange;
      comboItem.LinkedSelectedItemValue = new PropertyLinker<object>(m_source, property.Data);
      }

    /// <summary>
    /// No caption is set for a radio group here. The property holds the selected item, and the
    /// choices come from a RadioButtonList attribute in the same group.
    /// </summary>
    private void ReadRadioButtonItemAttribute(Core.PropertyDataInfo property, Annotations.RadioButtonItemAttribute radioButtonAttribute, RadioGroupItem radioButtonItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
      {
      radioButtonItem.CommandName = radioButtonAttribute.CommandName;
      radioButtonItem.Hint = radioButtonAttribute.Hint;
      radioButtonItem.IsEnabled = isEnabledLinker;
      radioButtonItem.IsVisible = isVisibleLinker;
      Notifier notifier = m_source as Notifier;
      if (notifier != null) notifier.NotifyHandler += radioButtonItem.NotifyChange;
      radioButtonItem.LinkedSelectedItemValue = new PropertyLinker<object>(m_source, property.Data);
      }

    /// <summary>
    /// The split button's LinkedValue is a bool bound through getter and setter, as for a toggle
    /// button. Its dropdown content is set by ReadSplitButtonContentAttribute.
    /// </summary>
    private void ReadSplitButtonAttribute(Core.PropertyDataInfo property, Annotations.ControlArraySplitButtonItemAttribute splitButtonAttribute, SplitButtonItem splitButtonItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
      {
      splitButtonItem.Caption = splitButtonAttribute.Caption;
      splitButtonItem.CommandName = splitButtonAttribute.CommandName;
      splitButtonItem.Hint = splitButtonAttribute.Hint;
      splitButtonItem.LinkedValue = new PropertyLinker<bool>(m_source, property.Data.Getter, property.Data.Setter);
      splitButtonItem.IsEnabled = isEnabledLinker;
      splitButtonItem.IsVisible = isVisibleLinker;
      Notifier notifier = m_source as Notifier;
      if (notifier != null) notifier.NotifyHandler += splitButtonItem.NotifyChange;
      }

    /// <summary>
    /// Unlike the other readers, this one does not link the items. The getter is invoked once, now,
    /// and ToggleItemListBuilder reads the returned object, so ItemsValue is a snapshot taken at
    /// Read time. ItemListType is always CheckBox here.
    /// </summary>
    private void ReadCheckBoxListAttribute(Core.PropertyDataInfo property, ControlArrayCheckBoxListAttribute comboAttribute, ToggleItemList checkBoxList, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
      {
      checkBoxList.CommandName = comboAttribute.CommandName;
      checkBoxList.Caption = comboAttribute.Caption;
      checkBoxList.Hint = comboAttribute.Hint;
      checkBoxList.ItemListType = ToggleItemListType.CheckBox;
      checkBoxList.IsEnabled = isEnabledLinker;
      checkBoxList.IsVisible = isVisibleLinker;
      Notifier notifier = m_source as Notifier;
      if (notifier != null) notifier.NotifyHandler += checkBoxList.NotifyChange;
      var source = property.Data.InvokeGetter(m_source);
      ToggleItemListBuilder builder = new ToggleItemListBuilder(source);
      builder.Read();
      checkBoxList.ItemsValue = builder.Items;
      }

    /// <summary>
    /// The four edit box readers differ only in the item class and the linker's value type. That
    /// value type must match the property type that ReadIndexedAttributes used to choose the
    /// reader.
    /// </summary>
    private void ReadStringEditBoxAttribute(Core.PropertyDataInfo property, Annotations.EditBoxItemAttribute editAttribute, StringEditBoxItem editItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
      {
      editItem.Caption = editAttribute.Caption;
      editItem.CommandName = editAttribute.CommandName;
      editItem.Hint = editAttribute.Hint;
      editItem.IsEnabled = isEnabledLinker;
      editItem.IsVisible = isVisibleLinker;
      editItem.Width = editAttribute.Width;
      editItem.LinkedText = new PropertyLinker<string>(m_source, property.Data);
      Notifier notifier = m_source as Notifier;
      if (notifier != null) notifier.NotifyHandler += editItem.NotifyChange;
      }

    private void ReadIntegerEditBoxAttribute(Core.PropertyDataInfo property, Annotations.EditBoxItemAttribute editAttribute, IntEditBoxItem editItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
      {
      editItem.Caption = editAttribute.Caption;
      editItem.CommandName = editAttribute.CommandName;
      editItem.Hint = editAttribute.Hint;
      editItem.IsEnabled = isEnabledLinker;
      editItem.IsVisible = isVisibleLinker;
      editItem.Width = editAttribute.Width;
      editItem.LinkedText = new PropertyLinker<int>(m_source, property.Data);
      Notifier notifier = m_source as Notifier;
      if (notifier != null) notifier.NotifyHandler += editItem.NotifyChange;
      }
    /// <summary>
    /// Label text is bound to the property. The label attribute supplies no caption, hint or
    /// command.
    /// </summary>
    private void ReadLabelAttribute(Core.PropertyDataInfo property, Annotations.LabelItemAttribute labelItemAttribute, LabelItem labelItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
      {
      labelItem.IsEnabled = isEnabledLinker;
      labelItem.IsVisible = isVisibleLinker;
      labelItem.LinkedText = new PropertyLinker<string>(m_source, property.Data);
      Notifier notifier = m_source as Notifier;
      if (notifier != null) notifier.NotifyHandler += labelItem.NotifyChange;
      }
    private void ReadDoubleEditBoxAttribute(Core.PropertyDataInfo property, Annotations.EditBoxItemAttribute editAttribute, DoubleEditBoxItem editItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
      {
      editItem.Caption = editAttribute.Caption;
      editItem.CommandName = editAttribute.CommandName;
      editItem.Hint = editAttribute.Hint;
      editItem.IsEnabled = isEnabledLinker;
      editItem.IsVisible = isVisibleLinker;
      editItem.Width = editAttribute.Width;
      editItem.LinkedText = new PropertyLinker<double>(m_source, property.Data);
      Notifier notifier = m_source as Notifier;
      if (notifier != null) notifier.NotifyHandler += editItem.NotifyChange;
      }

    private void ReadQuantityEditBoxAttribute(Core.PropertyDataInfo property, Annotations.EditBoxItemAttribute editAttribute, QuantityEditBoxItem editItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
      {
      editItem.Caption = editAttribute.Caption;
      editItem.CommandName = editAttribute.CommandName;
      editItem.Hint = editAttribute.Hint;
      editItem.IsEnabled = isEnabledLinker;
      editItem.IsVisible = isVisibleLinker;
      editItem.Width = editAttribute.Width;
      editItem.LinkedText = new PropertyLinker<Bentley.Structural.Units.Quantity>(m_source, property.Data);
      Notifier notifier = m_source as Notifier;
      if (notifier != null) notifier.NotifyHandler += editItem.NotifyChange;
      }

    /// <summary>
    /// LinkedValue is a bool linker over the property. The matrix content itself comes from a
    /// method carrying a matrix content attribute.
    /// </summary>
    private void ReadMatrixButtonAttribute(Core.PropertyDataInfo property, Annotations.ControlArrayMatrixButtonItemAttribute matrixButtonAttribute, MatrixItem matrixItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
      {
      matrixItem.Caption = matrixButtonAttribute.Caption;
      matrixItem.Hint = matrixButtonAttribute.Hint;
      matrixItem.CommandName = matrixButtonAttribute.CommandName;
      matrixItem.IsEnabled = isEnabledLinker;
      matrixItem.IsVisible = isVisibleLinker;
      matrixItem.LinkedValue = new PropertyLinker<bool>(m_source, property.Data);
      Notifier notifier = m_source as Notifier;
      if (notifier != null) notifier.NotifyHandler += matrixItem.NotifyChange;
      }

    /// <summary>
    /// The button's action is a MethodLinker over the annotated method, bound to the source object.
    /// </summary>
    private void ReadButtonAttribute(Core.MethodDataInfo method, Annotations.ButtonItemAttribute buttonAttribute, ButtonItem buttonItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
      {
      buttonItem.Caption = buttonAttribute.Caption;
      buttonItem.CommandName = buttonAttribute.CommandName;
      buttonItem.Hint = buttonAttribute.Hint;
      buttonItem.IsEnabled = isEnabledLinker;
      buttonItem.IsVisible = isVisibleLinker;
      buttonItem.Width = buttonAttribute.Width;
      buttonItem.Action = new MethodLinker(m_source, method.Data);
      Notifier notifier = m_source as Notifier;
      if (notifier != null) notifier.NotifyHandler += buttonItem.NotifyChange;
      }
    /// <summary>
    /// The dropdown list button gets only the enabled linker and fixed texts here. Its items come
    /// from a ControlArrayListButtonList property in the same group.
    /// </summary>
    private void ReadListButtonAttribute(Core.MethodDataInfo method, Annotations.ControlArrayListButtonItemAttribute buttonAttribute, DropdownListButtonItem buttonItem, PropertyLinker<bool> isEnabledLinker)
      {
      buttonItem.Caption = buttonAttribute.Caption;
      buttonItem.CommandName = buttonAttribute.CommandName;
      buttonItem.Hint = buttonAttribute.Hint;
      buttonItem.IsEnabled = isEnabledLinker;
      Notifier notifier = m_source as Notifier;
      if (notifier != null) notifier.NotifyHandler += buttonItem.NotifyChange;
      }

    /// <summary>
    /// Invokes the annotated method on the source with no arguments and feeds the result to
    /// CustomContentComboBuilder. The builder's nested control array and its OK and cancel actions
    /// are copied onto the item. Only the Worksheet content type also receives the builder's
    /// content; PropertyTree and ItemList take nothing further here.
    /// </summary>
    private void ReadCustomContentComboAttribute(Core.MethodDataInfo method, Annotations.ControlArrayCustomContentComboItemAttribute customComboAttribute, CustomContentComboItem customContentComboItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
      {
      var source = method.Data.Invoke(m_source, null);
      CustomContentComboBuilder builder = new CustomContentComboBuilder(source);
      builder.Read();
      customContentComboItem.Caption = customComboAttribute.Caption;
      customContentComboItem.Hint = customComboAttribute.Hint;
      customContentComboItem.CommandName = customComboAttribute.CommandName;
      customContentComboItem.ControlArrayStructure = builder.ControlArray;
      customContentComboItem.OKAction = builder.OkAction;
      customContentComboItem.CancelAction = builder.CancelAction;
      customContentComboItem.IsEnabled = isEnabledLinker;
      customContentComboItem.IsVisible = isVisibleLinker;
      switch (customContentComboItem.ContentType)
        {
        case CustomComboContentType.Worksheet:
          // ReadIndexedAttributes creates a CustomContentComboWorksheetItem for the Worksheet
          // content type, which is the class this case casts to.
          CustomContentComboWorksheetItem worksheetItem = customContentComboItem as CustomContentComboWorksheetItem;
          worksheetItem.Content = builder.Content;
          break;
        case CustomComboContentType.PropertyTree: 
          break;
        case CustomComboContentType.ItemList:
          break;
        default:
          break;
        }
      }
    /// <summary>
    /// Invokes the method once and builds the matrix toolbar from its result, so the content is
    /// fixed at Read time.
    /// </summary>
    private void ReadMatrixButtonContent(Core.MethodDataInfo method, MatrixItem matrixItem)
      {
      var source = method.Data.Invoke(m_source, null);
      Bentley.SXPlatform.Constructs.MatrixToolbar.MatrixToolbarBuilder builder = new Bentley.SXPlatform.Constructs.MatrixToolbar.MatrixToolbarBuilder(source);
      builder.Read();
      matrixItem.Content = builder.Structure;
      }
    /// <summary>
    /// Reads the toggle items from the property value at Read time. It then wraps them as an array
    /// in a SplitButtonStructure, titled from the content attribute on the same property.
    /// </summary>
    private void ReadSplitButtonContentAttribute(Core.PropertyDataInfo property, SplitButtonItem buttonItem)
      {
      var source = property.Data.InvokeGetter(m_source);
      ToggleItemListBuilder builder = new ToggleItemListBuilder(source);
      builder.Read();
      SplitButtonStructure structure = new SplitButtonStructure(property.Reader.Attribute<Annotations.ControlArraySplitButtonContentAttribute>().Title);
      structure.Items = builder.Items.ToArray();
      buttonItem.Content = structure;
      }
    /// <summary>
    /// Invokes the method once and copies the slider settings and actions that SliderItemBuilder
    /// reads from the result. These values are copied at Read time, while enabled and visible
    /// remain linkers.
    /// </summary>
    private void ReadSliderAttribute(Core.MethodDataInfo method, Annotations.ControlArraySliderItemAttribute sliderAttribute, SliderItem sliderItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
      {
      var source = method.Data.Invoke(m_source, null);
      SliderItemBuilder builder = new SliderItemBuilder(source);
      builder.Read();
      sliderItem.CommandName = sliderAttribute.CommandName;
      sliderItem.IsEnabled = isEnabledLinker;
      sliderItem.IsVisible = isVisibleLinker;
      sliderItem.AnimateAction = builder.AnimateAction;
      sliderItem.MaxValue = builder.MaxValue;
      sliderItem.ActualValue = builder.ActualValue;
      sliderItem.FramesPerSecond = builder.FramesPerSecond;
      sliderItem.SliderActions = builder.SliderActions;
      sliderItem.SliderPlayingMode = builder.SliderPlayingMode;
      sliderItem.IsPlaying = builder.IsPlaying;
      Notifier notifier = m_source as Notifier;
      if (notifier != null) notifier.NotifyHandler += sliderItem.NotifyChange;
      }

    /// <summary>
    /// Folds one indexed group of properties and methods into one item. The first attribute that
    /// needs an item creates it, which fixes the item's class; later attributes in the group cast
    /// that item with as to their own class. Properties are processed before methods, and each
    /// member's attribute checks run in the order written. An item must therefore already exist
    /// when Icon or BehaviorButton attributes are met. The item is appended to m_items, followed by
    /// one separator if any member asked for one.
    /// </summary>
    private void ReadIndexedAttributes(Core.IndexedAttributesItem item)
      {
      BaseItem controlArrayItem = null;
      // Enabled and visible linkers met before any item exists are held here and passed to the
      // Read methods called later in the same group.
      PropertyLinker<bool> isEnableLinker = null;
      PropertyLinker<bool> isVisibleLinker = null;
      // Set by any SeparatorAfterItem attribute in the group. Several such attributes still
      // produce only one separator.
      bool separatorItem = false;
      foreach (var property in item.Properties)
        {
        if (property.Reader.HasAttribute<Annotations.ToggleButtonItemAttribute>())
          {
          if (controlArrayItem == null) controlArrayItem = new CheckItem();
          CheckItem checkItem = controlArrayItem as CheckItem;
          ReadToggleButtonAttribute(property, property.Reader.Attribute<Annotations.ToggleButtonItemAttribute>(), checkItem, isEnableLinker, isVisibleLinker);
          if (property.Reader.HasAttribute<Annotations.ShortcutAttribute>())
            checkItem.Shortcut = property.Reader.Attribute<Annotations.ShortcutAttribute>().KeyGesture;
          }
        // Binds the caption text to the property, so the caption follows the source instead of a
        // fixed attribute caption.
        if (property.Reader.HasAttribute<Annotations.CaptionAttribute>())
          {
          if (controlArrayItem == null) controlArrayItem = new CheckItem();
          CheckItem checkItem = controlArrayItem as CheckItem;
          checkItem.CaptionValue = new PropertyLinker<string>(m_source, property.Data.Getter, property.Data.Setter);
          }
        if (property.Reader.HasAttribute<Annotations.LabelItemAttribute>())
          {
          if(controlArrayItem==null) controlArrayItem = new LabelItem();
          LabelItem  labelItem = controlArrayItem as LabelItem;
          ReadLabelAttribute(property, property.Reader.Attribute<Annotations.LabelItemAttribute>(), labelItem, isEnableLinker, isVisibleLinker);
          }
        // Changes only the toggle style; caption and value come from other attributes.
        if (property.Reader.HasAttribute<Annotations.ControlArrayToggleStyleAttribute>())
          {
          var toggleStyleAttribute = property.Reader.Attribute<Annotations.ControlArrayToggleStyleAttribute>();
          if (controlArrayItem == null) controlArrayItem = new CheckItem();
          CheckItem checkItem = controlArrayItem as CheckItem;
          checkItem.ToggleStyle = toggleStyleAttribute.ToggleStyle;
          }
        if (property.Reader.HasAttribute<Annotations.ComboBoxItemAttribute>())
          {
          if(controlArrayItem==null) controlArrayItem = new ComboBoxItem();
          ComboBoxItem comboItem = controlArrayItem as ComboBoxItem;
          ReadComboBoxAttribute(property, property.Reader.Attribute<Annotations.ComboBoxItemAttribute>(), comboItem, isEnableLinker, isVisibleLinker);
          }
        if (property.Reader.HasAttribute<Annotations.RadioButtonItemAttribute>())
          {
          if(controlArrayItem==null) controlArrayItem = new RadioGroupItem();
          RadioGroupItem radioItem = controlArrayItem as RadioGroupItem;
          ReadRadioButtonItemAttribute(property, property.Reader.Attribute<Annotations.RadioButtonItemAttribute>(), radioItem, isEnableLinker, isVisibleLinker);
          }
        if(property.Reader.HasAttribute<Annotations.ControlArraySelectedItemsListAttribute> ())
          {
          if(controlArrayItem==null) controlArrayItem = new ListItem();
          ListItem listItem = controlArrayItem as ListItem;
          ReadListItemAttribute(property, property.Reader.Attribute<Annotations.ControlArraySelectedItemsListAttribute>(), listItem, isEnableLinker, isVisibleLinker);
          }
        if (property.Reader.HasAttribute<Annotations.EditBoxItemAttribute>())
          {
          // The property's type selects the edit box class: int, double, Quantity or string. Any
          // other type creates no item from this attribute.
          if (property.Data.PropertyType == typeof(int))
            {
            if (controlArrayItem == null) controlArrayItem = new IntEditBoxItem();
            IntEditBoxItem editItem = controlArrayItem as IntEditBoxItem;
            ReadIntegerEditBoxAttribute(property, property.Reader.Attribute<Annotations.EditBoxItemAttribute>(), editItem, isEnableLinker, isVisibleLinker);
            }
          else if (property.Data.PropertyType == typeof(double))
            {
            if (controlArrayItem == null) controlArrayItem = new DoubleEditBoxItem();
            DoubleEditBoxItem editItem = controlArrayItem as DoubleEditBoxItem;
            ReadDoubleEditBoxAttribute(property, property.Reader.Attribute<Annotations.EditBoxItemAttribute>(), editItem, isEnableLinker, isVisibleLinker);
            }
          else if (property.Data.PropertyType == typeof(Bentley.Structural.Units.Quantity))
            {
            if (controlArrayItem == null) controlArrayItem = new QuantityEditBoxItem();
            QuantityEditBoxItem editItem = controlArrayItem as QuantityEditBoxItem;
            ReadQuantityEditBoxAttribute(property, property.Reader.Attribute<Annotations.EditBoxItemAttribute>(), editItem, isEnableLinker, isVisibleLinker);
            }
          else if (property.Data.PropertyType == typeof(string))
            {
            if (controlArrayItem == null) controlArrayItem = new StringEditBoxItem();
            StringEditBoxItem editItem = controlArrayItem as StringEditBoxItem;
            ReadStringEditBoxAttribute(property, property.Reader.Attribute<Annotations.EditBoxItemAttribute>(), editItem, isEnableLinker, isVisibleLinker);
            }
          }
        if (property.Reader.HasAttribute<Annotations.ControlArrayMatrixButtonItemAttribute>())
          {
          if(controlArrayItem==null) controlArrayItem = new MatrixItem();
          MatrixItem matrixButton = controlArrayItem as MatrixItem;
          ReadMatrixButtonAttribute(property, property.Reader.Attribute<Annotations.ControlArrayMatrixButtonItemAttribute>(), matrixButton, isEnableLinker, isVisibleLinker);
          }
        // Text wrapping goes through AddEditorTextWrapping, which acts only on edit box items.
        if (property.Reader.HasAttribute<Annotations.ControlArrayEditorTextWrappingAttribute>())
          {
          AddEditorTextWrapping(controlArrayItem, property.Data);
          }
        // Supplies the combo's list of choices as an IEnumerable linker over the property. It
        // pairs with the ComboBoxItem attribute that binds the selection.
        if (property.Reader.HasAttribute<Annotations.ComboBoxListAttribute>())
          {
          if (controlArrayItem == null) controlArrayItem = new ComboBoxItem();
          ComboBoxItem comboItem = controlArrayItem as ComboBoxItem;
          comboItem.LinkedItemsValue = new PropertyLinker<System.Collections.IEnumerable>(m_source, property.Data);
          }
        if (property.Reader.HasAttribute<Annotations.RadioButtonListAttribute>())
          {
          if (controlArrayItem == null) controlArrayItem = new RadioGroupItem();
          RadioGroupItem radioItem = controlArrayItem as RadioGroupItem;
          radioItem.LinkedItemsValue = new PropertyLinker<System.Collections.IEnumerable>(m_source, property.Data);
          }
        if (property.Reader.HasAttribute <Annotations.ControlArrayListButtonListAttribute>())
          {
          if (controlArrayItem == null) controlArrayItem = new DropdownListButtonItem();
          DropdownListButtonItem listItem = controlArrayItem as DropdownListButtonItem;
          listItem.LinkedItemsValue = new PropertyLinker<System.Collections.IEnumerable>(m_source, property.Data);
          }
        // Items for a multiple selection list come from this property as an ItemList array.
        if (property.Reader.HasAttribute<Annotations.ControlArrayItemsListAttribute>())
          {
          if (controlArrayItem == null) controlArrayItem = new MultipleSelecctionListItem();
          MultipleSelecctionListItem listItem = controlArrayItem as MultipleSelecctionListItem;
          listItem.ItemsValue = new PropertyLinker<ItemList[]>(m_source, property.Data);
          }
        if (property.Reader.HasAttribute<ControlArrayCheckBoxListAttribute>())
          {
          if (controlArrayItem == null) controlArrayItem = new ToggleItemList();
          ToggleItemList listItem = controlArrayItem as ToggleItemList;
          ReadCheckBoxListAttribute(property, property.Reader.Attribute<ControlArrayCheckBoxListAttribute>(), listItem, isEnableLinker, isVisibleLinker);
          }
         
        if (property.Reader.HasAttribute<Annotations.ControlArraySplitButtonItemAttribute>())
          {
          if (controlArrayItem == null) controlArrayItem = new SplitButtonItem();
          SplitButtonItem splitButton = controlArrayItem as SplitButtonItem;
          ReadSplitButtonAttribute(property, property.Reader.Attribute<Annotations.ControlArraySplitButtonItemAttribute>(), splitButton, isEnableLinker, isVisibleLinker);
          }
        // The content and IsContextOpen of a split button may sit on other properties of the group
        // than the one carrying the split button attribute.
        if (property.Reader.HasAttribute<Annotations.ControlArraySplitButtonContentAttribute>())
          {
          if (controlArrayItem == null) controlArrayItem = new SplitButtonItem();
          SplitButtonItem splitButton = controlArrayItem as SplitButtonItem;
          ReadSplitButtonContentAttribute(property, splitButton);
          }
        if (property.Reader.HasAttribute<ControlArraySplitButtonIsContextOpenAttribute>())
          {
          if (controlArrayItem == null) controlArrayItem = new SplitButtonItem();
          SplitButtonItem splitButton = controlArrayItem as SplitButtonItem;
          splitButton.IsContextOpen = new PropertyLinker<bool>(m_source, property.Data);
          }
        if (property.Reader.HasAttribute<Annotations.ControlArrayBehaviorButtonAttribute>())
          {
          CreateBehaviorButtonType(property.Reader.Attribute<Annotations.ControlArrayBehaviorButtonAttribute>(), controlArrayItem);
          }
        if (property.Reader.HasAttribute<Annotations.IconAttribute>())
          {
          CreateIconDescriptor(property.Reader.Attribute<Annotations.IconAttribute>(), controlArrayItem);
          }
        // For example, if the IsEnabled property comes before the toggle property, the linker is
        // stored and passed into ReadToggleButtonAttribute. If it comes after, it is set directly
        // on the existing item.
        if (property.Reader.HasAttribute<Annotations.IsEnabledAttribute>())
          {
          if (controlArrayItem == null)
            isEnableLinker = new PropertyLinker<bool>(m_source, property.Data);
          else
            controlArrayItem.IsEnabled = new PropertyLinker<bool>(m_source, property.Data);
            }
        if (property.Reader.HasAttribute<Annotations.ControlArrayIsVisibleAttribute>())
          {
          if (controlArrayItem == null)
            isVisibleLinker = new PropertyLinker<bool>(m_source, property.Data);
          else
            controlArrayItem.IsVisible = new PropertyLinker<bool>(m_source, property.Data);
            }
        if (property.Reader.HasAttribute<Annotations.SeparatorAfterItemAttribute>())
          {
          separatorItem = true;
          }
        }
      // Methods are read after all properties, so an item already created by a property is reused
      // by the method attributes here.
      foreach (var method in item.Methods)
        {
        if (method.Reader.HasAttribute<Annotations.ButtonItemAttribute>())
          {
          if (controlArrayItem == null) controlArrayItem = new ButtonItem();
          ButtonItem buttonItem = controlArrayItem as ButtonItem;
          ReadButtonAttribute(method, method.Reader.Attribute<Annotations.ButtonItemAttribute>(), buttonItem, isEnableLinker, isVisibleLinker);
          if (method.Reader.HasAttribute<Annotations.ShortcutAttribute>())
            buttonItem.Shortcut = method.Reader.Attribute<Annotations.ShortcutAttribute>().KeyGesture;
          }
        if (method.Reader.HasAttribute<Annotations.ControlArrayListButtonItemAttribute>())
          {
          if (controlArrayItem == null) controlArrayItem = new DropdownListButtonItem();
          DropdownListButtonItem buttonItem = controlArrayItem as DropdownListButtonItem;
          ReadListButtonAttribute(method, method.Reader.Attribute<Annotations.ControlArrayListButtonItemAttribute>(), buttonItem, isEnableLinker);
          if (method.Reader.HasAttribute<Annotations.ShortcutAttribute>())
            buttonItem.Shortcut = method.Reader.Attribute<Annotations.ShortcutAttribute>().KeyGesture;
          }
        // Marks a button as the home button. FillControlArray and the icon and behavior code treat
        // HomeButton like Button.
        if (method.Reader.HasAttribute<Annotations.ControlArrayHomeButtonItemAttribute>())
          {
          if (controlArrayItem == null) controlArrayItem = new ButtonItem();
          ButtonItem buttonItem = controlArrayItem as ButtonItem;
          buttonItem.IsHomeButton = true;
          }
        if (method.Reader.HasAttribute<Annotations.ControlArrayMatrixButtonContentAttribute>())
          {
          if (controlArrayItem == null) controlArrayItem = new MatrixItem();
          MatrixItem matrixItem = controlArrayItem as MatrixItem;
          ReadMatrixButtonContent(method, matrixItem);
          }
        if (method.Reader.HasAttribute<Annotations.ControlArrayCustomContentComboItemAttribute>())
          {
          var customComboAttribute = method.Reader.Attribute<Annotations.ControlArrayCustomContentComboItemAttribute>();
          // Only the Worksheet content type creates a combo item here. For other types, unless a
          // property already made an item of this class, customContent stays null and the combo
          // attribute on the method is not read.
          if (controlArrayItem == null)
            {
            switch (customComboAttribute.ContentType)
              {
              case CustomComboContentType.Worksheet:
                controlArrayItem = new CustomContentComboWorksheetItem();
                break;
              default:
                break;
              }
            }
          CustomContentComboItem customContent = controlArrayItem as CustomContentComboItem;
          if (customContent != null)
            ReadCustomContentComboAttribute(method, method.Reader.Attribute<Annotations.ControlArrayCustomContentComboItemAttribute>(), customContent, isEnableLinker, isVisibleLinker);
          }
        if (method.Reader.HasAttribute<Annotations.ControlArraySliderItemAttribute>())
          {
          if (controlArrayItem == null) controlArrayItem = new SliderItem();
          SliderItem sliderItem = controlArrayItem as SliderItem;
          ReadSliderAttribute(method, method.Reader.Attribute<Annotations.ControlArraySliderItemAttribute>(), sliderItem, isEnableLinker, isVisibleLinker);
          }
        if (method.Reader.HasAttribute<Annotations.ControlArrayBehaviorButtonAttribute>())
          {
          CreateBehaviorButtonType(method.Reader.Attribute<Annotations.ControlArrayBehaviorButtonAttribute>(), controlArrayItem);
          }
        if (method.Reader.HasAttribute<Annotations.IconAttribute>())
          {
          CreateIconDescriptor(method.Reader.Attribute<Annotations.IconAttribute>(), controlArrayItem);
          }
        if (method.Reader.HasAttribute<Annotations.SeparatorAfterItemAttribute>())
          {
          separatorItem = true;
          }
        }
      // Groups are appended in the order the reader delivers them, and a requested separator comes
      // directly after its item.
      m_items.Add(controlArrayItem);
      if (separatorItem) m_items.Add(new SeparatorItem());
      }
    /// <summary>
    /// Sets the enabled linker from the property directly on an item that already exists.
    /// </summary>
    private void CreateIsEnableProperty(Core.PropertyDataInfo property, BaseItem controlArrayItem)
      {
      controlArrayItem.IsEnabled = new PropertyLinker<bool>(m_source, property.Data);
      }

    /// <summary>
    /// Sets ConsiderTextWrapping on edit box items, treating them as string edit boxes. Items with
    /// any other editor type are left unchanged.
    /// </summary>
    private void AddEditorTextWrapping(BaseItem item, Core.PropertyData propertyData)
      {
      if (item.EditorType == EditorType.EditBox)
        {
        var stringEditBox = item as StringEditBoxItem;
        stringEditBox.ConsiderTextWrapping = true;
        }
      }
    /// <summary>
    /// Applies the behavior type to the button kinds that carry ButtonBehaviorType: Button,
    /// HomeButton, SplitButton, ToggleButton and DropdownListButton. Any other editor type throws
    /// ArgumentException.
    /// </summary>
    private void CreateBehaviorButtonType(Annotations.ControlArrayBehaviorButtonAttribute controlArrayBehaviorButtonAttribute, BaseItem item)
      {
      switch (item.EditorType)
        {
        case EditorType.HomeButton:
        case EditorType.Button:
          var button = item as ButtonItem;
          button.ButtonBehaviorType = controlArrayBehaviorButtonAttribute.BehaviorType;
          break;
        case EditorType.SplitButton:
          var splitButton = item as SplitButtonItem;
          splitButton.ButtonBehaviorType = controlArrayBehaviorButtonAttribute.BehaviorType;
          break;
        case EditorType.ToggleButton:
          var checkButton = item as CheckItem;
          checkButton.ButtonBehaviorType = controlArrayBehaviorButtonAttribute.BehaviorType;
          break;
        case EditorType.DropdownListButton:
          var dropdownlistButton = item as DropdownListButtonItem;
          dropdownlistButton.ButtonBehaviorType = controlArrayBehaviorButtonAttribute.BehaviorType;
          break;
        default:
          throw new System.ArgumentException();
        }
      }
    /// <summary>
    /// Builds an IconDescriptor from the attribute's resource dictionary ID, icon name and size for
    /// button-like items. Edit boxes, lists, combos, labels and every other editor type throw
    /// ArgumentException. An Icon attribute is therefore valid only in a group whose item is one of
    /// the button kinds listed above the throw.
    /// </summary>
    private void CreateIconDescriptor(Annotations.IconAttribute icon, BaseItem item)
      {
      switch (item.EditorType)
        {
        case EditorType.HomeButton:
        case EditorType.Button:
          var button = item as ButtonItem;
          button.Icon = new IconDescriptor(icon.ResourceDictionaryID,icon.IconName, icon.IconSize);
          break;
        case EditorType.MatrixButton:
          var matrixButton = item as MatrixItem;
          matrixButton.Icon = new IconDescriptor(icon.ResourceDictionaryID, icon.IconName, icon.IconSize);
          break;
        case EditorType.ToggleButton:
        case EditorType.CollapsableButton:
          var checkButton = item as CheckItem;
          checkButton.Icon = new IconDescriptor(icon.ResourceDictionaryID, icon.IconName, icon.IconSize);
          break;
        case EditorType.SplitButton:
          var splitButton = item as SplitButtonItem;
          splitButton.Icon = new IconDescriptor(icon.ResourceDictionaryID, icon.IconName, icon.IconSize);
          break;
        case EditorType.DropdownListButton:
          var dropdownlistButton = item as DropdownListButtonItem;
          dropdownlistButton.Icon = new IconDescriptor(icon.ResourceDictionaryID, icon.IconName, icon.IconSize);
          break;
        case EditorType.EditBox:
        case EditorType.CheckBox:
        case EditorType.ComboBox:
        case EditorType.RadioButtonList:
        case EditorType.CustomContentCombo:
        case EditorType.Label:
        case EditorType.ListBox:
        case EditorType.MultipleSelectionListBox:
        case EditorType.MultipleSelectionComboBox:
        default:
          throw new System.ArgumentException();
        }
      }
    #endregion
    #region public area 
    /// <summary>
    /// Only stores the source; nothing is read until Read is called.
    /// </summary>
    public  ControlArrayBuilder (object source)
      {
      m_source = source;
      }
    /// <summary>
    /// Reflects over the source's runtime type. It reads the class attributes first, then calls
    /// ReadIndexedAttributes once per indexed group. Calling Read again appends the items and
    /// resource dictionaries a second time and subscribes the new items to the source.
    /// </summary>
    public void Read()
      {
      Bentley.SXPlatform.Core.AttributeReflectionReader reader = new Core.AttributeReflectionReader(m_source.GetType());
      ReadClassAttribute(reader.ReadAttributesClass());
      reader.ReadIndexedAttributes(ReadIndexedAttributes);
      }
    /// <summary>
    /// Builds a new ControlArrayStructure from the current state on every get, so each read returns
    /// a separate structure filled with the same item objects.
    /// </summary>
    public ControlArrayStructure Structure
      {
      get
        {
        ControlArrayStructure structure = new ControlArrayStructure(m_orientation);
        structure.ItemHeight = m_itemHeight;
        FillControlArray(structure);
        return structure;
        }
      }
    #endregion
    }
  }
