/*
 * Lets one list show both kinds of access entry, picking the separator template when an
 * AccessItemBind's IsSeparator is true and the button template for every other entry.
 */
namespace Bentley.SXPlatform.DesktopControls.Backstage
{
    using System.Windows;
    using System.Windows.Controls;

    public class AccessListTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ButtonTemplate { get; set; }
        public DataTemplate SeparatorTemplate { get; set; }
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            AccessItemBind model = item as AccessItemBind;
            if (model.IsSeparator)
            {
                return SeparatorTemplate;
            }
            return ButtonTemplate;
        }
    }
}
