using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.ControlArray;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    /// <summary>A label showing its linked text.</summary>
    internal class LabelItemBind : BaseItemBind
    {
        private readonly IPropertyLinker<string> m_linkedText;

        public LabelItemBind(IPropertyLinker<string> linkedText, IPropertyLinker<bool> isVisible) : base(null, isVisible, null)
        {
            m_linkedText = linkedText;
        }

        public string Text
        {
            get { return m_linkedText == null ? Caption : m_linkedText.Value; }
        }

        protected override bool IsCaptionVisible()
        {
            return m_linkedText == null;
        }

        protected override void UpdateLayout()
        {
            NotifyChange(nameof(Text));
        }
    }

    /// <summary>A list of the linked items with the linked selected item.</summary>
    internal class ListItemBind : BaseItemBind
    {
        private readonly IPropertyLinker<object> m_selectedItem;
        private readonly IPropertyLinker<IEnumerable> m_items;

        public ListItemBind(IPropertyLinker<object> selectedItem, IPropertyLinker<IEnumerable> items, IPropertyLinker<bool> isEnabled,
            IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined) : base(isEnabled, isVisible, isUndefined)
        {
            m_selectedItem = selectedItem;
            m_items = items;
        }

        public IEnumerable Items
        {
            get { return m_items.Value; }
        }

        public object SelectedItem
        {
            get { return IsUndefined ? null : m_selectedItem.Value; }
            set
            {
                var eventArgs = new PreviewValueChangeEventArgs();
                POnPreviewValueChanged(eventArgs);
                if (!eventArgs.IsValid)
                    return;
                object oldValue = m_selectedItem.Value;
                m_selectedItem.Value = value;
                IsUndefined = false;
                NotifyChange();
                POnValueChanged(new ValueChangedEventArgs { NewValue = value, OldValue = oldValue });
            }
        }

        protected override bool IsCaptionVisible()
        {
            return true;
        }

        protected override void UpdateLayout()
        {
            NotifyChange("IsEnabled");
        }
    }

    /// <summary>A list whose entries are selected one by one (each ItemList entry holds its own selection).</summary>
    internal class MultipleSelectionListItemBind : BaseItemBind
    {
        private readonly IPropertyLinker<Constructs.ControlArray.ItemList[]> m_items;

        public MultipleSelectionListItemBind(IPropertyLinker<Constructs.ControlArray.ItemList[]> items, IPropertyLinker<bool> isEnabled,
            IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined) : base(isEnabled, isVisible, isUndefined)
        {
            m_items = items;
        }

        public Constructs.ControlArray.ItemList[] Items
        {
            get { return m_items.Value; }
        }

        /// <summary>Selects or clears an entry and writes the entries back through the linker.</summary>
        public void Select(Constructs.ControlArray.ItemList item, bool isSelected)
        {
            var eventArgs = new PreviewValueChangeEventArgs();
            POnPreviewValueChanged(eventArgs);
            if (!eventArgs.IsValid)
                return;
            item.IsSelected = isSelected;
            m_items.Value = m_items.Value;
            IsUndefined = false;
            NotifyChange();
            POnValueChanged(new ValueChangedEventArgs { NewValue = isSelected, OldValue = !isSelected });
        }

        protected override bool IsCaptionVisible()
        {
            return true;
        }

        protected override void UpdateLayout()
        {
            NotifyChange("IsEnabled");
        }
    }

    /// <summary>Radio buttons, one for each linked item, the linked selected item checked.</summary>
    internal class RadioGroupItemBind : ListItemBind
    {
        public RadioGroupItemBind(IPropertyLinker<object> selectedItem, IPropertyLinker<IEnumerable> items, IPropertyLinker<bool> isEnabled,
            IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined) : base(selectedItem, items, isEnabled, isVisible, isUndefined)
        {
        }
    }

    /// <summary>A combo box whose linked selected items are a subset of its linked items.</summary>
    internal class MultipleSelectionComboItemBind : BaseItemBind
    {
        private readonly IPropertyLinker<IEnumerable> m_selectedItems;
        private readonly IPropertyLinker<IEnumerable> m_items;

        public MultipleSelectionComboItemBind(IPropertyLinker<IEnumerable> selectedItems, IPropertyLinker<IEnumerable> items, IPropertyLinker<bool> isEnabled,
            IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined) : base(isEnabled, isVisible, isUndefined)
        {
            m_selectedItems = selectedItems;
            m_items = items;
        }

        public IEnumerable Items
        {
            get { return m_items.Value; }
        }

        public IEnumerable SelectedItems
        {
            get { return IsUndefined ? Enumerable.Empty<object>() : m_selectedItems.Value; }
            set
            {
                var eventArgs = new PreviewValueChangeEventArgs();
                POnPreviewValueChanged(eventArgs);
                if (!eventArgs.IsValid)
                    return;
                IEnumerable oldValue = m_selectedItems.Value;
                m_selectedItems.Value = value;
                IsUndefined = false;
                NotifyChange();
                POnValueChanged(new ValueChangedEventArgs { NewValue = value, OldValue = oldValue });
            }
        }

        protected override bool IsCaptionVisible()
        {
            return true;
        }

        protected override void UpdateLayout()
        {
            NotifyChange("IsEnabled");
        }
    }

    /// <summary>A slider over the frames of an animation, with its play actions and mode.</summary>
    internal class SliderItemBind : BaseItemBind
    {
        private readonly IMethodLinker m_animateAction;
        private readonly IPropertyLinker<int> m_maxValue;
        private readonly IPropertyLinker<SliderAction> m_sliderActions;
        private readonly IPropertyLinker<int> m_actualValue;
        private readonly IPropertyLinker<int> m_framesPerSecond;
        private readonly IPropertyLinker<SliderPlayingMode> m_playingMode;
        private readonly IPropertyLinker<bool> m_isPlaying;

        public SliderItemBind(IMethodLinker animateAction, IPropertyLinker<int> maxValue, IPropertyLinker<SliderAction> sliderActions, IPropertyLinker<int> actualValue,
            IPropertyLinker<int> framesPerSecond, IPropertyLinker<SliderPlayingMode> playingMode, IPropertyLinker<bool> isPlaying,
            IPropertyLinker<bool> isEnabled, IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined) : base(isEnabled, isVisible, isUndefined)
        {
            m_animateAction = animateAction;
            m_maxValue = maxValue;
            m_sliderActions = sliderActions;
            m_actualValue = actualValue;
            m_framesPerSecond = framesPerSecond;
            m_playingMode = playingMode;
            m_isPlaying = isPlaying;
        }

        public ICommand AnimateAction
        {
            get { return m_animateAction?.Command; }
        }

        public int MaxValue
        {
            get { return m_maxValue.Value; }
        }

        public int FramesPerSecond
        {
            get { return m_framesPerSecond.Value; }
        }

        public SliderPlayingMode SliderPlayingMode
        {
            get { return m_playingMode.Value; }
        }

        public int ActualValue
        {
            get { return m_actualValue.Value; }
            set
            {
                int oldValue = m_actualValue.Value;
                m_actualValue.Value = value;
                POnValueChanged(new ValueChangedEventArgs { NewValue = value, OldValue = oldValue });
            }
        }

        public SliderAction SliderActions
        {
            get { return m_sliderActions.Value; }
            set { m_sliderActions.Value = value; }
        }

        public bool IsPlaying
        {
            get { return m_isPlaying.Value; }
            set { m_isPlaying.Value = value; }
        }

        protected override bool IsCaptionVisible()
        {
            return false;
        }

        protected override void UpdateLayout()
        {
            NotifyChange("IsEnabled");
        }
    }

    /// <summary>A line between the items of a control array.</summary>
    internal class SeparatorItemBind : BaseItemBind
    {
        public SeparatorItemBind(IPropertyLinker<bool> isEnabled, IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined)
            : base(isEnabled, isVisible, isUndefined)
        {
        }

        protected override bool IsCaptionVisible()
        {
            return false;
        }

        protected override void UpdateLayout()
        {
        }
    }

    /// <summary>The binds of toggle menu items, each refreshed when its item notifies a change.</summary>
    internal class CheckItemsConverter
    {
        public IEnumerable<ToggleMenuItemBind> GetToggleMenuItems(IEnumerable<ToggleMenuItem> items)
        {
            var binds = new List<ToggleMenuItemBind>();
            foreach (ToggleMenuItem item in items ?? Enumerable.Empty<ToggleMenuItem>())
            {
                var bind = new ToggleMenuItemBind(item);
                item.NotifyHandler += bind.NotifyPropertyChanged;
                binds.Add(bind);
            }
            return binds;
        }
    }
}
