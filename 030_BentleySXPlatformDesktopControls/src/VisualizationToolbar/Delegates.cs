/*
 * Callback signature that takes a List of CheckItem.
 */
using System.Collections.Generic;

namespace Bentley.SXPlatform.DesktopControls.VisualizationToolbar
{
    public delegate void CollectCheckItemsDelegate(List<CheckItem> List);
}
