/*
 * Describes a ribbon toggle button whose checked state is bound through a settable bool property
 * linker. It has an optional icon and a flag that marks it to be shown as a checkbox.
 */
namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
  public class RibbonToggleItem : RibbonBaseItem
    {
    protected override RibbonItemType GetItemType()
    {
      return RibbonItemType.ToggleButton;
    }

    public RibbonToggleItem(string caption, string hint, IconDescriptor icon) : this(caption, hint)
    {
      m_icon = icon;
    }

    /// <summary>
    /// Leaves m_icon at its default value and IsCheckbox false. Both constructors leave
    /// CheckedLinker null until a caller sets it.
    /// </summary>
    public RibbonToggleItem(string caption, string hint) : base(caption, hint)
    {
      m_isCheckBox = false;
    }

    public IPropertyLinker<bool> CheckedLinker { get; set; }

    readonly IconDescriptor m_icon;
    bool m_isCheckBox;
    public bool HasIcon
    {
      get
      {
        return m_icon.IsValid;
      }
    }
    public IconDescriptor Icon
    {
      get
      {
        return m_icon;
      }
    }
    public bool IsCheckbox
    {
      get { return m_isCheckBox; }
      set { m_isCheckBox = value; }
    }

  }
}
