using System;
using System.Windows.Input;
using Bentley.SXPlatform.Constructs.ControlArray;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    /// <summary>
    /// The keyboard shortcut of a button or toggle.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public class ShortcutAttribute : Attribute
    {
        private readonly Key m_key;
        private readonly ModifierKeys m_modifiers;

        public ShortcutAttribute(Key key, ModifierKeys modifiers)
        {
            m_key = key;
            m_modifiers = modifiers;
        }

        public KeyGesture KeyGesture
        {
            get { return new KeyGesture(m_key, m_modifiers); }
        }
    }

    /// <summary>
    /// How a button shows its icon and caption.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArrayBehaviorButtonAttribute : Attribute
    {
        public ControlArrayBehaviorButtonAttribute(ButtonBehaviorType behaviorType)
        {
            BehaviorType = behaviorType;
        }

        public ButtonBehaviorType BehaviorType { get; private set; }
    }

    /// <summary>
    /// A method whose result (read by CustomContentComboBuilder) is the content of a combo.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ControlArrayCustomContentComboItemAttribute : Attribute
    {
        public ControlArrayCustomContentComboItemAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        public string Caption { get; private set; }

        public string Hint { get; private set; }

        public string CommandName { get; set; }

        public CustomComboContentType ContentType { get; set; }
    }

    /// <summary>
    /// The selected item of a radio button group; its items come from RadioButtonList.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RadioButtonItemAttribute : Attribute
    {
        public RadioButtonItemAttribute(string hint)
        {
            Hint = hint;
        }

        public string Hint { get; private set; }

        public string CommandName { get; set; }
    }

    /// <summary>
    /// The items of a radio button group.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RadioButtonListAttribute : Attribute
    {
    }

    /// <summary>
    /// A string property shown as a label.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class LabelItemAttribute : Attribute
    {
    }

    /// <summary>
    /// The selected item of a list box.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySelectedItemsListAttribute : Attribute
    {
        public ControlArraySelectedItemsListAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        public string Caption { get; private set; }

        public string Hint { get; private set; }

        public string CommandName { get; set; }
    }

    /// <summary>
    /// The items (ItemList[]) of a multiple selection list box.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArrayItemsListAttribute : Attribute
    {
    }

    /// <summary>
    /// The bool state of a matrix button; its content comes from ControlArrayMatrixButtonContent.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArrayMatrixButtonItemAttribute : Attribute
    {
        public ControlArrayMatrixButtonItemAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        public string Caption { get; private set; }

        public string Hint { get; private set; }

        public string CommandName { get; set; }
    }

    /// <summary>
    /// A method whose result is read as the matrix toolbar of a matrix button.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ControlArrayMatrixButtonContentAttribute : Attribute
    {
    }

    /// <summary>
    /// A button that opens a drop-down list; its items come from ControlArrayListButtonList.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ControlArrayListButtonItemAttribute : Attribute
    {
        public ControlArrayListButtonItemAttribute(string caption, string hint)
        {
            Caption = caption;
            Hint = hint;
        }

        public string Caption { get; private set; }

        public string Hint { get; private set; }

        public string CommandName { get; set; }
    }

    /// <summary>
    /// The items of a drop-down list button.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArrayListButtonListAttribute : Attribute
    {
    }

    /// <summary>
    /// Puts a separator after the item (or menu entry).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public class SeparatorAfterItemAttribute : Attribute
    {
    }

    /// <summary>
    /// The bool property that enables the item of its index.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class IsEnabledAttribute : Attribute
    {
    }

    /// <summary>
    /// The bool property that shows the item of its index.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArrayIsVisibleAttribute : Attribute
    {
    }

    /// <summary>
    /// The string property that gives a toggle its caption while it runs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class CaptionAttribute : Attribute
    {
    }

    /// <summary>
    /// Sizes a string edit box with its text wrapped.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArrayEditorTextWrappingAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySliderActualValueAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySliderIsPlayingAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ControlArraySliderAnimateActionAttribute : Attribute
    {
    }

    /// <summary>
    /// The keyboard access text of a ribbon item.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
    public class AccessTextAttribute : Attribute
    {
        public AccessTextAttribute(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }

    /// <summary>
    /// A group of contextual ribbon tabs (tabs whose ContextID is this ID).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RibbonContextGroupAttribute : Attribute
    {
        public RibbonContextGroupAttribute(string ID, string header)
        {
            this.ID = ID;
            Header = header;
        }

        public string ID { get; private set; }

        public string Header { get; private set; }
    }

    /// <summary>
    /// The name under which the rows of a worksheet class are stored.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class PersistentAttribute : Attribute
    {
        public PersistentAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// The ICommentInfo property that holds the comment of a worksheet row.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class CommentsAttribute : Attribute
    {
    }
}
