using System.Collections;
using System.Collections.Generic;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.ControlArray;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
  {
  /// <summary>
  /// This is the binding class for ToggleItems. ToggleItemList contains ToggleMenuitemBinds
  /// unlike most other item lists where that container is implemneted by the ItemListBind. This is done
  /// so that radio button behavior among buttons in the list can be arbitrated with shared code across
  /// all platforms.
  /// </summary>
  internal class ToggleItemListBind : BaseItemBind 
    {
    public ToggleItemListBind (IEnumerable<ToggleMenuItemBind> itemsLinker,
      IPropertyLinker<bool> isEnabled, IPropertyLinker<bool> isVisible, IPropertyLinker<bool> isUndefined) : base (isEnabled, isVisible, isUndefined)
      {
      // The sequence is kept as given; each enumeration of Items walks the caller's sequence
      // again.
      m_items = itemsLinker;
      }

    public IEnumerable<ToggleMenuItemBind> Items
      {
      get { return m_items; }
      }

    /// <summary>
    /// The list always shows its caption.
    /// </summary>
    protected override bool IsCaptionVisible ()
      {
      return true;
      }

    protected override void UpdateLayout ()
      {
      // Layout changes only re-raise IsEnabled on the list itself, not on its items.
      NotifyChange("IsEnabled");
      }

    private readonly IEnumerable<ToggleMenuItemBind> m_items;
    }
  }
