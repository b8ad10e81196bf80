using System.Windows;
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls.GroupedToolbar
{
    /// <summary>
    /// Class that determines template to use baed on button type
    /// </summary>
    public class ButtonTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Template for Button
        /// </summary>
        public DataTemplate ButtonTemplate { get; set; } 
        /// <summary>
        /// Template for Check
        /// </summary>
        public DataTemplate CheckTemplate { get; set; } 
        /// <summary>
        /// Template for Radio
        /// </summary>
        public DataTemplate RadioTemplate { get; set; } 
        /// <summary>
        /// Template for Combo
        /// </summary>
        public DataTemplate ComboTemplate { get; set; } 

        /// <summary>
        /// Picks the display template from the button's ButtonType, so each subclass only has to
        /// report its type to get its own look.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // A null item or one that is not a GroupedToolbarButton makes the cast yield null, and
            // reading ButtonType then throws.
            var Data = item as GroupedToolbarButton;
            switch (Data.ButtonType)
            {
                case ButtonType.Button:
                    return ButtonTemplate;
                case ButtonType.Check:
                    return CheckTemplate;
                case ButtonType.Radio:
                    return RadioTemplate;
                case ButtonType.Combo:
                    return ComboTemplate;
                // Any other ButtonType value falls back to the plain button template.
                default:
                    return ButtonTemplate;
            }
        }
    }
}
