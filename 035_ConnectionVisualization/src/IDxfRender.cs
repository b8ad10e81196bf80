/*
 * Internal view of a rendered DXF drawing: its layers, their active and inactive subsets, and a
 * hit test that maps a point under pan and zoom to a variable ID.
 */
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.DesktopControls.Drawing;
using System.Windows;

namespace ConnectionVisualization {
    internal interface IDxfRender {
        IUpdaterDrawing UpdaterDrawing { get; }
        ILayer[] Layers { get; }
        ILayer[] ActiveLayers { get; }
        ILayer[] InactiveLayers { get; }
        int VariableID(System.Windows.Point point, System.Windows.Point panning, double zoom);
    }
}
