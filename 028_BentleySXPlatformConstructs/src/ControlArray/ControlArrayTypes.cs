using System;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// The control that renders an item.
    /// </summary>
    public enum EditorType
    {
        Button,
        HomeButton,
        ToggleButton,
        CheckBox,
        CollapsableButton,
        EditBox,
        ComboBox,
        MultipleSelectionComboBox,
        RadioButtonList,
        CheckBoxList,
        SplitButton,
        CustomContentCombo,
        Label,
        ListBox,
        MultipleSelectionListBox,
        MatrixButton,
        DropdownListButton,
        Slider,
        Separator
    }

    public enum OrientationType
    {
        Horizontal,
        Vertical
    }

    public enum ToggleStyle
    {
        Default,
        Check,
        CollapsableButton
    }

    /// <summary>
    /// What a button shows: icon and text, icon, large icon or text.
    /// </summary>
    public enum ButtonBehaviorType
    {
        IconAndText,
        IconOnly,
        LargeIconOnly,
        TextOnly
    }

    /// <summary>
    /// Whether an item takes the keyboard focus and is reached with Tab.
    /// </summary>
    public enum FocusBehaviour
    {
        ButtonFocusable,
        NotFocusable,
        OnlyTabControl,
        OnlyTabControlEnable
    }

    public enum SliderAction
    {
        None,
        Play,
        Pause,
        Stop,
        PlayForward,
        PlayBackward
    }

    public enum SliderPlayingMode
    {
        Stop,
        Repeat,
        Alternate
    }

    /// <summary>
    /// The editor that a custom content combo opens. <para>Default: Worksheet.</para>
    /// </summary>
    public enum CustomComboContentType
    {
        Worksheet,
        PropertyTree,
        ItemList
    }

    public enum ToggleItemListType
    {
        CheckBox,
        RadioButtonList
    }

    /// <summary>
    /// Marks the property whose object lists the toggles (ControlArrayToggleMenuItem properties)
    /// of a check box list.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArrayCheckBoxListAttribute : Attribute
    {
        public ControlArrayCheckBoxListAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        public string Caption { get; private set; }

        public string Hint { get; private set; }

        public string CommandName { get; set; }
    }
}
