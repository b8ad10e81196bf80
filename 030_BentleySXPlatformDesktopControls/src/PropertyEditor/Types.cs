/*
 * Property editor types: a callback receiving a new ArticleTable, data template kinds and field
 * value kinds. IArticleViewModel exposes regions, the current item, the selection, a write-only
 * OpenContext flag and ExecuteCommand.
 */
using System.Collections.Generic;

namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
{
    public delegate void DOnNewTable(ArticleTable Table);

    public enum DataTamplateType
    {
        TextBox,
        Quantity,
        CheckBox,
        Combo,
        Worksheet,
        Article
    }

    public enum EFieldType
    {
        None,
        Int,
        String,
        Double,
        Quantity,
        Uint,
        Bool
    }

    public interface IArticleViewModel
    {
        ArticleCommands ArticleCommand { get; }
        ArticleItem CurrentListItem { get; set; }
        bool OpenContext { set; }
        string RegionCaption { get; }
        List<ArticleRegion> RegionList { get; }
        string SelectedItem { get; set; }
        void ExecuteCommand();
    }
}
