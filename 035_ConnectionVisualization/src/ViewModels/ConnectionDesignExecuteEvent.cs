/*
 * Empty marker message, published after design data changes.
 */
namespace ConnectionVisualization.ViewModels
{
    class ConnectionDesignExecuteEvent
    {
    }
}
