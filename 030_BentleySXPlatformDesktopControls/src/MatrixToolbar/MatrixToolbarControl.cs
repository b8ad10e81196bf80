/*
 * Shows a navigable toolbar of item binds in a WrapPanel, one level at a time. Setting Items shows
 * the root level; clicking a group pushes its items on a stack and shows them behind a back item,
 * and going back pops the stack until the root returns. Each visible item becomes a button whose
 * click is handled by kind and then reported to OnClickMethod with the item's command name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Bentley.SXPlatform.Constructs.MatrixToolbar;

namespace Bentley.SXPlatform.DesktopControls.MatrixToolbar
{
    /// <summary>
    /// A matrix of icon buttons, one level at a time: a button runs its action, a toggle flips its
    /// linked value, a group opens its items behind a back button (BackIcon); every click then runs
    /// OnClickMethod with the item's command name.
    /// </summary>
    public class MatrixToolbarControl : UserControl
    {
        private readonly WrapPanel m_panel = new WrapPanel();
        /// <summary>
        /// Groups opened below the root; the top is the level on screen, and an empty stack means
        /// the root is shown.
        /// </summary>
        private readonly Stack<MatrixBaseItemBind[]> m_levels = new Stack<MatrixBaseItemBind[]>();
        private MatrixBaseItemBind[] m_items;

        public MatrixToolbarControl()
        {
            Content = m_panel;
        }

        public MatrixBaseItemBind[] Items
        {
            get { return m_items; }
            set
            {
                m_items = value;
                // New items always start at the root, dropping any opened groups.
                m_levels.Clear();
                Show(value);
            }
        }

        public ICommand OnClickMethod { get; set; }

        public DrawingImage BackIcon { get; set; }

        private void Show(IEnumerable<MatrixBaseItemBind> items)
        {
            m_panel.Children.Clear();
            // Visibility is read only when a level is shown; a hidden item gets no button until
            // its level is shown again.
            foreach (var item in items.Where(i => i.IsVisible))
            {
                ButtonBase button = item.ButtonType == MatrixItemButtonType.Toggle ? new ToggleButton() : new Button();
                button.Content = new Image { Source = item.Icon, Width = 24, Height = 24 };
                button.ToolTip = item.Hint;
                button.DataContext = item;
                if (item.ButtonType == MatrixItemButtonType.Toggle)
                {
                    // The two-way binding lets the toggle write its flipped state into the linked
                    // value itself, so OnItemClick has no case for toggles and only reports the
                    // click.
                    button.SetBinding(ToggleButton.IsCheckedProperty, new Binding(nameof(MatrixToggleItemBind.IsChecked)) { Mode = BindingMode.TwoWay });
                }
                button.Click += (sender, e) => OnItemClick(item);
                m_panel.Children.Add(button);
            }
        }

        private void OnItemClick(MatrixBaseItemBind item)
        {
            switch (item.ButtonType)
            {
                case MatrixItemButtonType.Button:
                    var action = ((MatrixButtonItemBind)item).Action;
                    if (action != null && action.CanExecute(null))
                    {
                        action.Execute(null);
                    }
                    break;
                case MatrixItemButtonType.Group:
                    m_levels.Push(((MatrixGroupItemBind)item).Items);
                    // The back item comes first, then the group's items; clicking it calls GoBack
                    // and never reaches OnClickMethod, since the Back case returns early.
                    Show(new MatrixBaseItemBind[] { new MatrixBackItemBind(BackIcon, string.Empty, GoBack) }.Concat(m_levels.Peek()));
                    break;
                case MatrixItemButtonType.Back:
                    ((MatrixBackItemBind)item).ExecuteAction();
                    return;
            }
            if (OnClickMethod != null && OnClickMethod.CanExecute(item.CommandName))
            {
                OnClickMethod.Execute(item.CommandName);
            }
        }

        private void GoBack()
        {
            // For root, then group A, then group B, the stack holds A and B; one back shows A
            // behind a back item, a second back shows the root.
            m_levels.Pop();
            if (m_levels.Count == 0)
            {
                Show(m_items);
            }
            else
            {
                Show(new MatrixBaseItemBind[] { new MatrixBackItemBind(BackIcon, string.Empty, GoBack) }.Concat(m_levels.Peek()));
            }
        }
    }
}
