using System;
using System.Collections.Generic;
using Bentley.SXPlatform.Constructs.ControlArray;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// Toolbox structure. Describes what are structure needs to be placed inside the toolbox.
    /// </summary>
    public class ControlArrayStructure : IReadOnlyCollection<BaseItem>
    {
        /// <summary>
        /// Items are kept in the order the Add methods are called, and that order is the order
        /// enumeration returns them in.
        /// </summary>
        private List<BaseItem> m_items;
        private readonly OrientationType m_orientation;
        /// <summary>
        /// Entries are never removed or checked, so adding the same ID twice keeps both entries.
        /// </summary>
        private readonly List<ResourceDictionaryUri> m_resources;
        
        /// <summary>
        /// Creates an instance of ToolboxStructure type
        /// </summary>
        /// <param name="orientation">Specifies the orientation of the children: vertical, horizontal</param>
        public ControlArrayStructure(OrientationType orientation)
        {
            m_items = new List<BaseItem>();
            m_resources = new List<ResourceDictionaryUri>();
            m_orientation = orientation;
        }

        /// <summary>
        /// A horizontal toolbox (the property tree's editors are built so).
        /// </summary>
        public ControlArrayStructure() : this(OrientationType.Horizontal)
        {
        }

        /// <summary>
        /// Toolbox item height (is it a large button or a small one?)
        /// </summary>
        public double ItemHeight { get; set; }

        /// <summary>
        /// Toolbox orientation
        /// </summary>
        public OrientationType Orientation
        {
            // Orientation is set only through the constructor and cannot change afterwards.
            get { return m_orientation; }
        }

        /// <summary>
        /// Returns the list of registered resources
        /// </summary>
        public ResourceDictionaryUri[] ResourceDictionaryList
        {
            // A new array is built on every read, so changing the returned array does not affect
            // the registered list.
            get { return m_resources.ToArray(); }
        }

        /// <summary>
        /// Registers additional resource dictionary to be loaded on the toolbox initialization.
        /// Upon usage the item will be assigned a given item idenfifier.
        /// The item icons and styles shall be listed within the given resource, use StaticResource syntax to reference the item
        /// </summary>
        /// <param name="ID">Identifier to reference the dictinaory</param>
        /// <param name="uri">URI of a resource dictinary</param>
        public void AddResourceDictionary(string ID, string uri)
        {
         
            // Neither ID nor uri is checked here; null, empty and duplicate values are stored as
            // given.
            m_resources.Add(new ResourceDictionaryUri(ID, uri));
        }

        /// <summary>
        /// Adds a button item to the toolbox structure
        /// </summary>
        /// <param name="button"><see cref="ButtonItem"/> description</param>
        public void AddButton(ButtonItem button)
        {
            // None of the Add methods checks for null, so a null item is stored and reaches
            // whoever enumerates the structure.
            m_items.Add(button);
        }

        /// <summary>
        /// Adds a matrix button item to the toolbox structure
        /// </summary>
        /// <param name="button"><see cref="MatrixItem"/> description</param>
        public void AddMatrixButton(MatrixItem button)
        {
            m_items.Add(button);
        }

        /// <summary>
        /// Adds a check item to the toolbar structure.
        /// </summary>
        /// <param name="check"><see cref="CheckItem"/> description</param>
        public void AddCheck(CheckItem check)
        {
            m_items.Add(check);
        }

        /// <summary>
        /// Adds a string type editor to the toolbar structure.
        /// </summary>
        /// <param name="editor"><see cref="StringEditBoxItem"/> description</param>
        public void AddEditor(StringEditBoxItem editor)
        {
            m_items.Add(editor);
        }

        /// <summary>
        /// Adds an Integer type editor to the toolbar structure.
        /// </summary>
        /// <param name="editor"><see cref="IntEditBoxItem"/> description</param>
        public void AddEditor(IntEditBoxItem editor)
        {
            m_items.Add(editor);
        }

        /// <summary>
        /// Adds a Double type editor to the toolbar structure.
        /// </summary>
        /// <param name="editor"><see cref="DoubleEditBoxItem"/> description</param>
        public void AddEditor(DoubleEditBoxItem editor)
        {
            m_items.Add(editor);
        }

        /// <summary>
        /// Adds a Quantity type editor to the toolbar structure.
        /// </summary>
        /// <param name="editor"><see cref="QuantityEditBoxItem"/> description</param>
        public void AddEditor(QuantityEditBoxItem editor)
        {
            m_items.Add(editor);
        }

        /// <summary>
        /// Adds a combo box item to the toolbar structure.
        /// </summary>
        /// <param name="combo"><see cref="ComboBoxItem"/> description</param>
        public void AddCombo(ComboBoxItem combo)
        {
            m_items.Add(combo);
        }

        /// <summary>
        /// Adds a multiple selection combo box item to the toolbar structure.
        /// </summary>
        /// <param name="combo"><see cref="MultiSelectComboBoxItem"/> description</param>
        public void AddMultipleSelectCombo(MultiSelectComboBoxItem combo)
        {
            m_items.Add(combo);
        }

        /// <summary>
        /// Adds a radio button item to the toolbar structure.
        /// </summary>
        /// <param name="radioButtonItem"><see cref="ToggleItemList"/> description</param>
        public void AddToggleItemList (ToggleItemList radioButtonItem)
        {
            m_items.Add(radioButtonItem);
        }


        /// <summary>
        /// Adds a split button item to the toolbar structure.
        /// </summary>
        /// <param name="splitButton"><see cref="SplitButtonItem"/> description</param>
        public void AddSplitButton(SplitButtonItem splitButton)
        {
            m_items.Add(splitButton);
        }

        /// <summary>
        /// Adds a combo item with a custom user content to the toolbar structure.
        /// </summary>
        /// <param name="contentComboItem"><see cref="CustomContentComboItem"/> description</param>
        public void AddCustomContentCombo(CustomContentComboItem contentComboItem)
        {
            m_items.Add(contentComboItem);
        }

        /// <summary>
        /// Adds a label item to the toolbar structure.
        /// </summary>
        /// <param name="labelItem"><see cref="LabelItem"/> description</param>
        public void AddLabel(LabelItem labelItem)
        {
            m_items.Add(labelItem);
        }

        /// <summary>
        /// Adds a single selection list box item to the toolbar structure.
        /// </summary>
        /// <param name="listItem"><see cref="ListItem"/> description</param>
        public void AddList(ListItem listItem)
        {
            m_items.Add(listItem);
        }

        /// <summary>
        /// Adds a multi-selection list box item to the toolbar structure.
        /// </summary>
        /// <param name="listItem"><see cref="ListItem"/> description</param>
        public void AddList(MultipleSelecctionListItem listItem)
        {
            m_items.Add(listItem);
        }

        
        /// <summary>
        /// Adds a radio button item to the toolbar structure.
        /// </summary>
        /// <param name="radioButtonItem"><see cref="RadioButtonItem"/> description</param>
        public void AddRadioButton(RadioGroupItem radioButtonItem)
        {
            m_items.Add(radioButtonItem);
        }

        /// <summary>
        /// Adds a drop-down list button item to the toolbar structure.
        /// </summary>
        /// <param name="buttonItem"><see cref="DropdownListButtonItem"/> description</param>
        public void AddDropdownListButton(DropdownListButtonItem buttonItem)
        {
            m_items.Add(buttonItem);
        }

        /// <summary>
        /// Adds a silder item into the toolbar structure.
        /// </summary>
        /// <param name="slider"><see cref="SliderItem"/> description</param>
        public void AddSlider(SliderItem slider)
        {
            m_items.Add(slider);
        }

        /// <summary>
        /// Adds a separator into the toolbar structure.
        /// </summary>
        public void AddSeparator()
        {
            // Each call adds a new separator, so two calls in a row give two adjacent separators.
            m_items.Add(new SeparatorItem());
        }

        /// <summary>
        /// Returns the number of toolbar items.
        /// </summary>
        public int Count
        {
            get { return m_items.Count; }
        }

        /// <summary>
        /// Returns an enumerator that iterates through the array.
        /// </summary>
        /// <returns>IEnumerator , that represents the collection</returns>
        public IEnumerator<BaseItem> GetEnumerator()
        {
            // The enumerator comes straight from the list, so adding an item while enumerating
            // makes the next MoveNext throw.
            return m_items.GetEnumerator();
        }
        /// <summary>
        /// The non-generic enumerator is the same list enumerator, so both enumeration paths yield
        /// items in the same order.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_items.GetEnumerator();
        }
    }
}
