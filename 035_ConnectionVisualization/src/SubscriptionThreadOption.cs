/*
 * Thread choices for a subscription: publisher's, UI or background.
 */
namespace ConnectionVisualization {
    public enum SubscriptionThreadOption {
        Publisher,
        UI,
        Background
    }
}
