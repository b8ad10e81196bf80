/*
 * Empty event message that carries no data about the new visibility.
 */
namespace ConnectionVisualization.ViewModels
{
    class WebBrowserVisibilityChangedEvent
    {
    }
}
