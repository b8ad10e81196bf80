/*
 * Wraps one matrix toolbar item for data binding. The base keeps icon, hint, command name and a
 * visibility read through an optional linker, and each subclass adds what its kind of button
 * needs: an action command, a checked state backed by a linked bool, or a lazily collected list of
 * child items. Linked values are read live on every get, so NotifyChange is how bound views learn
 * that they moved.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.MatrixToolbar;

namespace Bentley.SXPlatform.DesktopControls.MatrixToolbar
{
    /// <summary>
    /// What a matrix toolbar shows of one of its items: icon, hint, command name and whether it is
    /// visible (always, without a linker). NotifyChange refreshes the bindings.
    /// </summary>
    public abstract class MatrixBaseItemBind : INotifyPropertyChanged
    {
        private readonly IPropertyLinker<bool> m_isVisible;

        protected MatrixBaseItemBind(DrawingImage icon, string hint, string commandName, IPropertyLinker<bool> isVisible)
        {
            Icon = icon;
            Hint = hint;
            CommandName = commandName;
            m_isVisible = isVisible;
        }

        /// <summary>
        /// The toolbar picks the WPF button class and the click behaviour from this value.
        /// </summary>
        public abstract MatrixItemButtonType ButtonType { get; }

        public DrawingImage Icon { get; }

        public string Hint { get; }

        public string CommandName { get; }

        public bool IsVisible
        {
            get { return m_isVisible == null || m_isVisible.Value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyChange()
        {
            // An empty property name tells WPF bindings that every property changed, so all of
            // them, IsVisible and IsChecked included, are read again.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }
    }

    /// <summary>A button that runs its action.</summary>
    internal class MatrixButtonItemBind : MatrixBaseItemBind
    {
        private readonly IMethodLinker m_action;

        public MatrixButtonItemBind(DrawingImage icon, string hint, string commandName, IPropertyLinker<bool> isVisible, IMethodLinker action)
            : base(icon, hint, commandName, isVisible)
        {
            m_action = action;
        }

        public override MatrixItemButtonType ButtonType => MatrixItemButtonType.Button;

        public ICommand Action
        {
            // Null when no action linker was given; the toolbar then runs nothing for the button.
            get { return m_action?.Command; }
        }
    }

    /// <summary>A toggle whose state is the linked bool value.</summary>
    internal class MatrixToggleItemBind : MatrixBaseItemBind
    {
        private readonly IPropertyLinker<bool> m_linkedValue;

        public MatrixToggleItemBind(DrawingImage icon, string hint, string commandName, IPropertyLinker<bool> isVisible, IPropertyLinker<bool> linkedValue)
            : base(icon, hint, commandName, isVisible)
        {
            m_linkedValue = linkedValue;
        }

        public override MatrixItemButtonType ButtonType => MatrixItemButtonType.Toggle;

        public bool IsChecked
        {
            get { return m_linkedValue.Value; }
            set
            {
                // The linked value is written first so the bindings refreshed by NotifyChange read
                // the new state.
                m_linkedValue.Value = value;
                NotifyChange();
            }
        }
    }

    /// <summary>A group whose items are collected the first time they are asked for.</summary>
    internal class MatrixGroupItemBind : MatrixBaseItemBind
    {
        private readonly MatrixElementsCollectorDelegate m_collector;
        private MatrixBaseItemBind[] m_items;

        public MatrixGroupItemBind(DrawingImage icon, string hint, string commandName, IPropertyLinker<bool> isVisible, MatrixElementsCollectorDelegate collector)
            : base(icon, hint, commandName, isVisible)
        {
            m_collector = collector;
        }

        public override MatrixItemButtonType ButtonType => MatrixItemButtonType.Group;

        public MatrixBaseItemBind[] Items
        {
            get
            {
                // The collector runs on first access and its result is cached; if it hands back
                // null, the next access calls it again.
                if (m_items == null)
                {
                    m_collector(out m_items);
                }
                return m_items;
            }
        }
    }
}
