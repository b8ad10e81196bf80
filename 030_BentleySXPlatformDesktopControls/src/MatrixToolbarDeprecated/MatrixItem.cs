/*
 * Describes one item of the older matrix toolbar, bound by reflection to an owner object. Each
 * internal constructor fixes the kind: a button keeps a method to invoke on the owner, a toggle
 * keeps the name of a bool property on the owner, and a group keeps no owner but a collector that
 * yields its child items. Members that don't belong to an item's kind fall back quietly: IsChecked
 * is false, ExecuteAction does nothing and Content is null.
 */
using System.Reflection;
using Bentley.SXPlatform.DesktopControls.Toolbars;

namespace Bentley.SXPlatform.DesktopControls.MatrixToolbarDeprecated
{
    /// <summary>
    /// An item of a matrix toolbar read from its owner's attributes: a button that calls the
    /// owner's action method, a toggle whose state is the owner's bool property, or a group whose
    /// items are collected the first time its content is asked for.
    /// </summary>
    public class MatrixItem : IMatrixItem
    {
        private readonly object m_Owner;
        private readonly MethodInfo m_ActionMethod;
        private readonly string m_StatePropertyName;
        private readonly MatrixElementsCollectorDelegate m_Collector;
        /// <summary>
        /// Null until a group's Content is first read.
        /// </summary>
        private MatrixElements m_Content;

        /// <summary>
        /// Shared by the kind-specific constructors below, which are the only way in, so every item
        /// gets its ButtonType from the constructor used.
        /// </summary>
        private MatrixItem(int id, object owner, object icon, string hint, string command, bool shadowInverted, ItemButtonType buttonType)
        {
            ID = id;
            m_Owner = owner;
            Icon = icon;
            Hint = hint;
            Command = command;
            ShadowInverted = shadowInverted;
            ButtonType = buttonType;
        }

        internal MatrixItem(int id, object owner, object icon, string hint, string command, MethodInfo actionMethod, bool shadowInverted)
            : this(id, owner, icon, hint, command, shadowInverted, ItemButtonType.Button)
        {
            m_ActionMethod = actionMethod;
        }

        internal MatrixItem(int id, object owner, object icon, string hint, string command, string statePropertyName, bool shadowInverted)
            : this(id, owner, icon, hint, command, shadowInverted, ItemButtonType.Toggle)
        {
            m_StatePropertyName = statePropertyName;
        }

        internal MatrixItem(int id, object icon, string hint, string command, bool shadowInverted, MatrixElementsCollectorDelegate collector)
            : this(id, null, icon, hint, command, shadowInverted, ItemButtonType.Group)
        {
            m_Collector = collector;
        }

        public object Icon { get; }

        public string Hint { get; }

        public string Command { get; }

        public int ID { get; }

        public bool ShadowInverted { get; }

        public ItemButtonType ButtonType { get; }

        public bool IsBackButton
        {
            get { return false; }
        }

        /// <summary>A toggle's state, read from and written to its owner's property.</summary>
        public bool IsChecked
        {
            // The property is looked up by name on the owner's runtime type at every read and
            // write, so the owner's current value is always shown; items that are not toggles read
            // false and ignore writes.
            get { return m_StatePropertyName != null && (bool)m_Owner.GetType().GetProperty(m_StatePropertyName).GetValue(m_Owner); }
            set
            {
                if (m_StatePropertyName != null)
                {
                    m_Owner.GetType().GetProperty(m_StatePropertyName).SetValue(m_Owner, value);
                }
            }
        }

        public MatrixElements Content
        {
            get
            {
                if (m_Content == null && m_Collector != null)
                {
                    // Collected on first access and wrapped once; later reads return the same
                    // MatrixElements.
                    m_Collector(out MatrixItem[] items);
                    m_Content = new MatrixElements(items);
                }
                return m_Content;
            }
        }

        public bool HasAction()
        {
            return m_ActionMethod != null;
        }

        public void ExecuteAction()
        {
            if (HasAction())
            {
                // The method is called on the owner with no arguments.
                m_ActionMethod.Invoke(m_Owner, null);
            }
        }
    }

    /// <summary>The items of one level of a matrix toolbar.</summary>
    public class MatrixElements
    {
        public MatrixElements(MatrixItem[] items)
        {
            Items = items;
        }

        public MatrixItem[] Items { get; }
    }
}
