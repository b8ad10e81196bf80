/*
 * Component paths to the XAML resources that hold the main toolbar and quick-access toolbar icons.
 */
namespace ConnectionVisualization.ViewModels {
    internal static class ResourcesPathIcons {
        public const string MainToolbar = "/ConnectionVisualization;component/Resources/MainToolbarIcons.xaml";
        public const string QuickAccessToolbar = "/ConnectionVisualization;component/Resources/CommandToolbarIcons.xaml";
    }
}
