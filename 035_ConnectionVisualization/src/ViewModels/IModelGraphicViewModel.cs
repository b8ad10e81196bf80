/*
 * Input the model graphic view model receives: image size, 3D configuration changes, rectangle
 * selection, mouse moves with hover feedback, and clicks.
 */
using System.Windows;
using Bentley.SXPlatform.DesktopControls.ModelImage;

namespace ConnectionVisualization.ViewModels {
    internal interface IModelGraphicViewModel {
        void AssignImageSize(double Width, double Height);
        void ConfigurationChange(Configuration3D Configuration3D);
        void Select(Rect rectamgle);
        void MouseMove(System.Windows.Point Point, out bool IsMouseOverAnyElement);
        void MouseClick();
    }
}
