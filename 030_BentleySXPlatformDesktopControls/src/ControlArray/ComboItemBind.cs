/*
 * Binds a drop-down to a linked item list and a linked selected item, on top of the base enabled,
 * visible and undefined flags. SelectedItem reads null while undefined. A write is filtered,
 * previewed, stored and then announced together with the prior value. The caption is always
 * visible.
 */
using System;
using System.Collections;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.ControlArray;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
  {
  /// <summary>
  /// This is the wrapper for rendering as combobox. It's a
  /// readonly combobox. The collection of items is also readonly.
  /// </summary>
  internal class ComboItemBind : BaseItemBind
    {
    public ComboItemBind (IPropertyLinker<object> 
            linkedSelectedItem, IPropertyLinker<IEnumerable> linkedItemList, 
            IPropertyLinker<bool> isEnabled, IPropertyLinker<bool> isVisible, 
            IPropertyLinker<bool> isUndefined)
            : base (isEnabled, isVisible, isUndefined)
      {
      m_linkedItemList = linkedItemList;
      m_linkedSelectedItem = linkedSelectedItem;
      }

    public object SelectedItem
      {
      get
        {
        if (IsUndefined)
          return null;
        return m_linkedSelectedItem.Value;
        }
      set
        {
          // Null is ignored, so this setter cannot clear the selection.
          if (value == null)
            return;
          // Re-selecting the current item does nothing, but while undefined the same item is still
          // written so that IsUndefined gets cleared.
          if (!IsUndefined && value.Equals (m_linkedSelectedItem.Value))
            return;
        var eventArgs = new PreviewValueChangeEventArgs();
        POnPreviewValueChanged(eventArgs);
        if (!eventArgs.IsValid)
          return;

        // The old value is read before the write so the event can report it; moving from A to B
        // reports OldValue A and NewValue B.
        object oldValue = m_linkedSelectedItem.Value;
        m_linkedSelectedItem.Value = value;
        IsUndefined = false;

        NotifyChange();

        POnValueChanged(new ValueChangedEventArgs { NewValue = value, OldValue = oldValue });
        }
      }

    public IEnumerable Items
      {
      get { return m_linkedItemList.Value; }
      }

    protected override bool IsCaptionVisible ()
      {
      return true;
      }

    protected override void UpdateLayout ()
      {
      NotifyChange("IsEnabled");
      }

    private readonly IPropertyLinker<object> m_linkedSelectedItem;
    private readonly IPropertyLinker<IEnumerable> m_linkedItemList;
    }
  }
