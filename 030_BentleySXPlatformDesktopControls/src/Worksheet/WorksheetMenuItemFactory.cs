/*
 * Builds context-menu entries for the worksheet. Each pairs a header from LanguageStrings with a
 * routed command and, for most, an icon looked up by key. The constructor loads the icon and style
 * dictionaries once, and every item from this factory shares them. MathematicalOperations is the
 * one composite entry: a submenu holding an operand text box and a row of operation buttons whose
 * command parameter is bound to that box's text. Callers place the returned items and separators
 * into their own menu.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using Bentley.SXPlatform.Core.Resources;
using Bentley.SXPlatform.Constructs;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    public class WorksheetMenuItemFactory
    {
        /// <summary>
        /// Icons are looked up by keys such as "Copy", "Math" and "MathAdd". A key that is absent
        /// gives a null icon.
        /// </summary>
        private ResourceDictionary m_icons;
        /// <summary>
        /// Provides "MenuNotHighlightedTemplate" and is also set as each math button's Resources,
        /// so its styles apply to those buttons.
        /// </summary>
        private ResourceDictionary m_styles;

        public WorksheetMenuItemFactory()
        {
            m_icons = new ResourceDictionary();
            // Relative component URIs in the Bentley.SXP.DesktopControls assembly. Each
            // dictionary's XAML is loaded when its Source is assigned.
            m_icons.Source = new Uri("/Bentley.SXP.DesktopControls;component/Worksheet/Resources/GenericIcons.xaml", UriKind.RelativeOrAbsolute);
            m_styles = new ResourceDictionary();
            m_styles.Source = new Uri("/Bentley.SXP.DesktopControls;component/Worksheet/Resources/WorksheetResourceDictionary.xaml", UriKind.RelativeOrAbsolute);
        }

        /// <summary>
        /// The icon is used only if it is a Canvas; otherwise the button has no content.
        /// CommandParameter follows the text box's Text through the binding, so the command
        /// receives whatever is typed at the moment of the click. CommandTarget sends the command
        /// to the given element rather than to the focused one.
        /// </summary>
        private Button createButton(
            string content,
            ICommand command,
            IInputElement commandTarget,
            TextBox commandParameter)
        {
            var button = new Button();
            button.Resources = m_styles;
            button.Content = m_icons[content] as Canvas;
            button.Command = command;
            button.CommandTarget = commandTarget;
            var binding = new Binding("Text");
            binding.Source = commandParameter;
            button.SetBinding(Button.CommandParameterProperty, binding);
            return button;
        }

        /// <summary>
        /// Six buttons in one horizontal row, for add, subtract, multiply, divide, equal and invert
        /// sign. All of them share one command target and one text box.
        /// </summary>
        private StackPanel CreateMathematicalButtons(IInputElement commandTarget, TextBox commandParameter)
        {
            return new StackPanel
            {
                Orientation = Orientation.Horizontal,
                Children =
                {
                    createButton("MathAdd", Worksheet.OperationAddCommand, commandTarget, commandParameter),
                    createButton("MathMinus", Worksheet.OperationSubCommand, commandTarget, commandParameter),
                    createButton("MathMultiply", Worksheet.OperationMultCommand, commandTarget, commandParameter),
                    createButton("MathDivide", Worksheet.OperationDivCommand, commandTarget, commandParameter),
                    createButton("MathEqual", Worksheet.OperationEqualCommand, commandTarget, commandParameter),
                    createButton("MathInvertSign", Worksheet.OperationSignCommand, commandTarget, commandParameter),
                }
            };
        }

        /// <summary>
        /// The parent item holds one child whose header is a panel with the text box above the
        /// buttons. The child's template is replaced by the style dictionary's
        /// MenuNotHighlightedTemplate.
        /// </summary>
        public MenuItem MathematicalOperations(IInputElement commandTarget, ContextMenu menu)
        {
            var main = new MenuItem();
            main.Header = LanguageStrings.MENUITEM_MATHEMATICALOPERATIONS;
            main.Icon = m_icons["Math"];
            var textbox = new TextBox();
            // Marking PreviewLostKeyboardFocus as handled cancels the focus change. While keyboard
            // focus is anywhere inside the menu, the box therefore keeps it, and moving over other
            // entries does not pull focus away in the middle of typing.
            textbox.PreviewLostKeyboardFocus +=  
                (sender, e) => 
                {
                    if (menu.IsKeyboardFocusWithin)
                    { 
                        e.Handled = true; 
                    }
                };
           
            var panel = new StackPanel();
            panel.Children.Add(textbox);
            panel.Children.Add(CreateMathematicalButtons(commandTarget, textbox));
            var child = new MenuItem();
            child.Header = panel;
            child.Template = m_styles["MenuNotHighlightedTemplate"] as ControlTemplate;
            main.Items.Add(child);
            return main;
        }

        /// <summary>
        /// The target of the standard Copy command is resolved by WPF command routing, because none
        /// is set here; the same holds for Cut and Paste.
        /// </summary>
        public MenuItem CreateCopyItem()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_COPY,
                Command = ApplicationCommands.Copy,
                Icon = m_icons["Copy"]
            };
        }

        public MenuItem CreateCutItem()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_CUT,
                Command = ApplicationCommands.Cut,
                Icon = m_icons["Cut"]
            };
        }

        public MenuItem CreatePasteItem()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_PASTE,
                Command = ApplicationCommands.Paste,
                Icon = m_icons["Paste"]
            };
        }

        public MenuItem FillCurrentColumnWithCursorValueItem()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_FILL_CURRENT_COLUMN_WITH_CURSOR_VALUE,
                Command = Worksheet.FillAllColumnWithCursorValueCommand,
                Icon = m_icons["FillColumn"]
            };
        }

        public MenuItem FillCurrentColumnSelectedBlockWithCurrentValueItem()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_FILL_CURRENT_COLUMN_SELECTED_BLOCK_WITH_CURSOR_VALUE,
                Command = Worksheet.FillSelectedBlockColumnWithCursorValueCommand,
                Icon = m_icons["FillSelection"]
            };
        }

        public MenuItem FillCurrentHighlightedColumnWithCurrentValueItem()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_FILL_CURRENT_COLUMN_SELECTED_BLOCK_WITH_CURSOR_VALUE,
                Command = Worksheet.FillHighlightedColumnWithCursosValueCommand,
                Icon = m_icons["FillSelection"]
            };
        }

        /// <summary>
        /// Unlike the other entries, this item gets no icon.
        /// </summary>
        public MenuItem SelectHighlitedItems()
        {
            return new MenuItem() 
            { 
                Header = LanguageStrings.MENUITEM_SELECT_HIGHLIGHTED,
                Command = Worksheet.SelectHighlightedItemsCommand 
            };
        }

        public MenuItem FilterByCursorPositionItem()
        {
            return new MenuItem() 
            { 
                Header = LanguageStrings.MENUITEM_FILTER_BY_CURSOR_POSITION,
                Command = Worksheet.FilterByCursorPositionCommand,
                Icon = m_icons["FilterByCursorPosition"]
            };
        }

        public MenuItem SortByIndex()
        {
            return new MenuItem() 
            { 
                Header = LanguageStrings.MENUITEM_SORT_BY_INDEX,
                Command = Worksheet.SortByIndexCommand,
                Icon = m_icons["SortByIndex"]
            };
        }

        public MenuItem DeleteSelection()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_DELETE_SELECTION_DATA,
                Command = Worksheet.DeleteCommand,
                Icon = m_icons["Delete"]
            };
        }
        
        public MenuItem ClearAll()
        {
            return new MenuItem()
            {
                Header =  LanguageStrings.MENUITEM_CLEAR_ALL_DATA,
                Command = Worksheet.ClearDataCommand,
                Icon = m_icons["ClearWorksheet"]
            };
        }

        public MenuItem AdjustAllColumnsWidth()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_ADJUST_ALL_COLUMNS_WIDTH,
                Command = Worksheet.AdjustColumnsWidthCommand,
                Icon = m_icons["ExpandWidth"]
            };
        }

        /// <summary>
        /// Separators carry no state and can go between any of the entries above.
        /// </summary>
        public Separator CreateSeparator()
        {
            return new Separator();
        }
    }
}
