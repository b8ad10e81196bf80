/*
 * Tab selector item contract: caption, icon, hint, command and ID, nested Content with HasContent,
 * and an action with HasAction. Items come from an out-array collector.
 */
namespace Bentley.SXPlatform.DesktopControls.TabSelector
{
    public delegate void CollectorItemsDelegate(out ISelectorItem[] c);

    public interface ISelectorItem
    {
        object Icon { get; }
        string Caption { get; }
        string Hint { get; }
        string Command { get; }
        int ID { get; }
        ISelectorItem[] Content { get; }
        void ExecuteAction();
        bool HasAction();
        bool HasContent();
    }
}
