
/*
 * Defines the generic base for ribbon edit boxes, which reports the EditBox item type and links
 * the box text to a value of type T.
 */
namespace Bentley.SXPlatform.Constructs.RibbonToolbar
{
    public abstract class RibbonEditBoxItem<T> : RibbonBaseItem, IEditBoxItem
    {
        public abstract EditorDataType EditorDataType { get; } //override and declare the type you want to use

        protected override RibbonItemType GetItemType()
        {
            return RibbonItemType.EditBox;
        }

        public RibbonEditBoxItem(string caption, string hint) : base(caption, hint)
        {
        }

        /// <summary>
        /// Binds the edit box text to a value of the type T chosen by the subclass.
        /// </summary>
        public IPropertyLinker<T> TextLinker { get; set; }

    }
}
