/*
 * Models a toolbar as a tree of items: buttons that run a linked method, toggles bound to a bool
 * property, and groups that hold child items. MatrixStructure holds the top-level items along with
 * the click command, back icon and resource dictionaries. It can also clear every toggle in the
 * tree. Each item reports its kind through ButtonType, which UncheckItem switches on to cast the
 * item to the right subclass.
 */
using System.Collections.Generic;
using System.Windows.Input;

namespace Bentley.SXPlatform.Constructs.MatrixToolbar
{
    /// <summary>
    /// Icon, hint, command name and visibility are set after construction; IsVisible stays null
    /// when no visibility property was supplied.
    /// </summary>
    public abstract class MatrixBaseItem : Notifier
    {
        public abstract MatrixItemButtonType ButtonType { get; }

        public IconDescriptor Icon { get; set; }
        public string Hint { get; set; }
        public string CommandName { get;  set; }
        public IPropertyLinker<bool> IsVisible { get; set; }
    }

    public class MatrixButtonItem : MatrixBaseItem
    {
        private readonly IMethodLinker m_action;

        public MatrixButtonItem(IMethodLinker action)
        {
            m_action = action;
        }

        public override MatrixItemButtonType ButtonType
        {
            get { return MatrixItemButtonType.Button; }
        }

        public IMethodLinker Action
        {
            get
            {
                return m_action;
            }
        }
    }

    public class MatrixGroupItem : MatrixBaseItem
    {
        private readonly MatrixBaseItem[] m_items;

        public MatrixGroupItem(MatrixBaseItem[] items)
        {
            m_items = items;
        }

        public MatrixBaseItem[] Items
        {
            get{ return m_items; }
        }

        public override MatrixItemButtonType ButtonType
        {
            get { return MatrixItemButtonType.Group; }
        }
    }

    public class MatrixStructure
    {
        private readonly MatrixBaseItem[] m_items;
        private readonly IMethodLinker m_ClickMethod;
        private readonly IconDescriptor m_backIcon;
        private readonly List<ResourceDictionaryUri> m_resources;

        /// <summary>
        /// Walks the tree depth-first. A toggle's bound property is set to false, a group recurses
        /// into its children, and buttons and back items are left alone. Each cast relies on
        /// ButtonType matching the item's real class.
        /// </summary>
        private void UncheckItem(MatrixBaseItem item)
        {
            
            switch (item.ButtonType)
            {
                case MatrixItemButtonType.Toggle:
                    ((MatrixToogleItem)item).LinkedValue.Value = false;
                    break;
                case MatrixItemButtonType.Group:
                    foreach (var item2 in ((MatrixGroupItem)item).Items)
                        UncheckItem(item2);

                    break;
                case MatrixItemButtonType.Button:
                case MatrixItemButtonType.Back:
                    break;
            }
        }

        public MatrixStructure(MatrixBaseItem[] items, IMethodLinker clickMethod, IconDescriptor backIcon)
        {
            m_items = items;
            m_ClickMethod = clickMethod;
            m_backIcon = backIcon;
            m_resources = new List<ResourceDictionaryUri>();
        }

        public MatrixBaseItem[] Items
        {
            get { return m_items; }
        }

        /// <summary>
        /// Reads Command from the click linker on each access; with a null linker this throws
        /// NullReferenceException.
        /// </summary>
        public ICommand ClickMethod
        {
            get { return m_ClickMethod.Command; }
        }

        public IconDescriptor Icon
        {
            get { return m_backIcon; }
        }

        /// <summary>
        /// Returns a copy, so changing the array leaves the structure unchanged;
        /// AddResourceDictionary is the way to add entries.
        /// </summary>
        public ResourceDictionaryUri[] ResourceDictionaryList
        {
            get { return m_resources.ToArray(); }
        }

        public void UncheckAllItems()
        {
            foreach (var item in m_items)
                UncheckItem(item);
        }

        public void AddResourceDictionary(string ID, string uri)
        {
            m_resources.Add(new ResourceDictionaryUri(ID, uri));
        }

    }

    public class MatrixToogleItem : MatrixBaseItem
    {
        private readonly IPropertyLinker<bool> m_LinkedValue;

        public MatrixToogleItem(IPropertyLinker<bool> linkedValue)
        {
            m_LinkedValue = linkedValue;
        }

        public IPropertyLinker<bool> LinkedValue
        {
            get { return m_LinkedValue; }
        }

        public override MatrixItemButtonType ButtonType
        {
            get { return MatrixItemButtonType.Toggle; }
        }
    }

    
}
