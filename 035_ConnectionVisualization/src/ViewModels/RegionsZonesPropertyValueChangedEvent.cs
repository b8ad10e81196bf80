/*
 * Empty event message; receiving it makes DesignResultsViewModel recalculate.
 */
namespace ConnectionVisualization.ViewModels
{
    class RegionsZonesPropertyValueChangedEvent
    {
    }

}
