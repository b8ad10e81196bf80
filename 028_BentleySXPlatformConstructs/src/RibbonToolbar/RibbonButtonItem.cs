/*
 * Describes a ribbon button with a caption, hint, optional icon and the method linker that runs
 * its action. GetItemType reports it as a Button.
 */
namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
  public class RibbonButtonItem : RibbonBaseItem
  {
    protected override RibbonItemType GetItemType()
    {
      return RibbonItemType.Button;
    }

    public RibbonButtonItem(string caption, string hint, IconDescriptor icon, IMethodLinker actionLinker) : this(caption, hint, actionLinker)
    {
      m_icon = icon;
    }

    /// <summary>
    /// This constructor leaves m_icon at its default value, so HasIcon depends on what IsValid
    /// returns for that default.
    /// </summary>
    public RibbonButtonItem(string caption, string hint, IMethodLinker actionLinker) : base(caption, hint)
    {
      m_actionLinker = actionLinker;
    }

    readonly IconDescriptor m_icon;
    readonly IMethodLinker m_actionLinker;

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
    public IMethodLinker ActionLinker
    {
      get
      {
        return m_actionLinker;
      }
    }
  }
}
