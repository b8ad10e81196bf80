using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.MatrixToolbar;

namespace Bentley.SXPlatform.DesktopControls.MatrixToolbar
{
    /// <summary>
    /// Turns the items of a matrix structure into the binds a matrix toolbar shows. An icon is the
    /// drawing of the DrawingBrush named by its descriptor, in the dictionary whose ID is the
    /// descriptor's resource ID followed by its size (as the control array finds its back icon).
    /// </summary>
    internal class MatrixItemConverter
    {
        private readonly Dictionary<string, ResourceDictionary> m_dictionaries = new Dictionary<string, ResourceDictionary>();

        public MatrixItemConverter(ResourceDictionaryUri[] resourceDictionaryList)
        {
            foreach (var uri in resourceDictionaryList)
            {
                m_dictionaries[uri.ID] = new ResourceDictionary { Source = new Uri(uri.Uri, UriKind.RelativeOrAbsolute) };
            }
        }

        public MatrixBaseItemBind[] Converter(MatrixBaseItem[] items)
        {
            return items.Select(Convert).ToArray();
        }

        private MatrixBaseItemBind Convert(MatrixBaseItem item)
        {
            DrawingImage icon = GetIcon(item.Icon);
            switch (item.ButtonType)
            {
                case MatrixItemButtonType.Button:
                    return new MatrixButtonItemBind(icon, item.Hint, item.CommandName, item.IsVisible, ((MatrixButtonItem)item).Action);
                case MatrixItemButtonType.Toggle:
                    return new MatrixToggleItemBind(icon, item.Hint, item.CommandName, item.IsVisible, ((MatrixToogleItem)item).LinkedValue);
                case MatrixItemButtonType.Group:
                    var group = (MatrixGroupItem)item;
                    return new MatrixGroupItemBind(icon, item.Hint, item.CommandName, item.IsVisible, (out MatrixBaseItemBind[] buttons) => buttons = Converter(group.Items));
                default:
                    throw new ArgumentException("A matrix structure holds no back items");
            }
        }

        private DrawingImage GetIcon(IconDescriptor icon)
        {
            if (!icon.IsValid || !m_dictionaries.TryGetValue(icon.ResourceUriID + icon.IconSize, out ResourceDictionary dictionary))
            {
                return null;
            }
            var brush = dictionary[icon.IconName] as DrawingBrush;
            return brush == null ? null : new DrawingImage(brush.Drawing);
        }
    }
}
