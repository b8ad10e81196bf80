/*
 * Toolbar items read and drive their state through reflection on an owner object instead of
 * holding it themselves. A CheckItem reads and writes a named bool property of its owner each time
 * IsChecked is used, so it always shows the owner's current value. A RootItem is either a group,
 * carrying a CheckItemGroup and no owner, or a button whose state comes from a state method, else
 * a state property, and whose click invokes an action method.
 */
using System.Reflection;

namespace Bentley.SXPlatform.DesktopControls.VisualizationToolbar
{
    /// <summary>A check item of a visualization group: its state is its owner's bool property.</summary>
    public class CheckItem
    {
        private readonly object m_owner;
        private readonly string m_propertyName;

        public CheckItem(int id, object owner, string caption, string hint, string command, string propertyName)
        {
            ID = id;
            m_owner = owner;
            Caption = caption;
            Hint = hint;
            Command = command;
            m_propertyName = propertyName;
        }

        public int ID { get; }

        public string Caption { get; }

        public string Hint { get; }

        public string Command { get; }

        public bool IsChecked
        {
            // The property is looked up by name on every access; it must exist on the owner's type
            // and hold a bool, otherwise the lookup or the cast throws.
            get { return (bool)m_owner.GetType().GetProperty(m_propertyName).GetValue(m_owner); }
            set { m_owner.GetType().GetProperty(m_propertyName).SetValue(m_owner, value); }
        }
    }

    /// <summary>
    /// A top item of a visualization toolbar: either a group of check items, or a button of its
    /// owner (an action method, and a state read from its state property or state method).
    /// </summary>
    public class RootItem
    {
        private readonly object m_owner;
        private readonly string m_statePropertyName;
        private readonly MethodInfo m_actionMethod;
        private readonly MethodInfo m_stateGetMethod;

        public RootItem(int id, object icon, string hint, string command, CheckItemGroup content)
        {
            ID = id;
            Icon = icon;
            Hint = hint;
            Command = command;
            Content = content;
        }

        public RootItem(int id, object owner, object icon, string hint, string command, string statePropertyName, MethodInfo actionMethod, MethodInfo stateGetMethod)
            : this(id, icon, hint, command, null)
        {
            m_owner = owner;
            m_statePropertyName = statePropertyName;
            m_actionMethod = actionMethod;
            m_stateGetMethod = stateGetMethod;
        }

        public int ID { get; }

        public object Icon { get; }

        public string Hint { get; }

        public string Command { get; }

        public CheckItemGroup Content { get; }

        public bool IsChecked
        {
            get
            {
                // A state method takes precedence over the state property. For a group item both
                // are null and no owner is set, so the result is false without touching the owner.
                if (m_stateGetMethod != null)
                {
                    return (bool)m_stateGetMethod.Invoke(m_owner, null);
                }
                return !string.IsNullOrEmpty(m_statePropertyName) && (bool)m_owner.GetType().GetProperty(m_statePropertyName).GetValue(m_owner);
            }
        }

        public void ExecuteAction()
        {
            // With no action method, as for a group item, the click does nothing.
            m_actionMethod?.Invoke(m_owner, null);
        }
    }
}
