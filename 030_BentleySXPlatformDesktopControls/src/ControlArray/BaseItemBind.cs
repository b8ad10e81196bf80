using System;
using System.ComponentModel;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.ControlArray;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    /// <summary>
    /// What a control of a control array binds to for one item: its caption, hint, command name,
    /// size, editor type and focus settings, and whether it is enabled, visible and undefined (each
    /// read from its linker; without one an item is enabled, visible and defined). NotifyChange
    /// refreshes the bindings, NotifyLayoutChange the layout; value changes are announced first
    /// (a handler may refuse them) and then reported.
    /// </summary>
    public abstract class BaseItemBind : INotifyPropertyChanged
    {
        private readonly IPropertyLinker<bool> m_isEnabled;
        private readonly IPropertyLinker<bool> m_isVisible;
        private readonly IPropertyLinker<bool> m_isUndefined;

        protected BaseItemBind(IPropertyLinker<bool> isEnabled, IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined)
        {
            m_isEnabled = isEnabled;
            m_isVisible = isVisible;
            m_isUndefined = isUndefined;
        }

        public string Caption { get; set; }

        public string CommandName { get; set; }

        public string Hint { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public EditorType EditorType { get; set; }

        /// <summary>Whether a change of this item's value refreshes the other items of the array.</summary>
        public bool InvalidateItems { get; set; }

        public bool Focusable { get; set; }

        public bool IsTabStop { get; set; }

        public bool IsEnabled
        {
            get { return m_isEnabled == null || m_isEnabled.Value; }
        }

        public bool IsVisible
        {
            get { return m_isVisible == null || m_isVisible.Value; }
        }

        public bool IsUndefined
        {
            get { return m_isUndefined != null && m_isUndefined.Value; }
            set
            {
                if (m_isUndefined != null)
                {
                    m_isUndefined.Value = value;
                }
            }
        }

        /// <summary>Whether the control shows the item's caption.</summary>
        public bool CaptionVisible
        {
            get { return IsCaptionVisible(); }
        }

        protected abstract bool IsCaptionVisible();

        protected abstract void UpdateLayout();

        public event PropertyChangedEventHandler PropertyChanged;

        public event DataValueChanged ValueChanged;

        public event PreviewDataValueChange PreviewValueChanged;

        /// <summary>Every binding of the item reads it again.</summary>
        public void NotifyChange()
        {
            NotifyChange(string.Empty);
        }

        public void NotifyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void NotifyLayoutChange()
        {
            NotifyChange(nameof(IsVisible));
            UpdateLayout();
        }

        protected void POnValueChanged(ValueChangedEventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        protected void POnPreviewValueChanged(PreviewValueChangeEventArgs e)
        {
            PreviewValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>A value that an item has taken, and the one it had.</summary>
    public class ValueChangedEventArgs : EventArgs
    {
        public object NewValue { get; set; }

        public object OldValue { get; set; }
    }

    /// <summary>A change of an item's value about to be made; a handler refuses it by clearing IsValid.</summary>
    public class PreviewValueChangeEventArgs : EventArgs
    {
        public bool IsValid { get; set; } = true;
    }

    /// <summary>An edit box of a control array, which holds an error while its text is not valid.</summary>
    internal interface IEditBoxItem : Constructs.IEditBoxItem
    {
        bool HasError { get; }
    }
}
