/*
 * Handler signature that carries only the sender object of a dispatcher event.
 */
namespace ConnectionVisualization {
    internal delegate void DispatcherEventDelegate(object sender);
}
