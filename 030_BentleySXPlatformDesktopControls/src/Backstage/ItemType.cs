/*
 * Enumerates the three item kinds: home, action and list.
 */
namespace Bentley.SXPlatform.DesktopControls.Backstage
{
    public enum ItemType
    {
        HomeType,
        ActionType,
        ListType
    }
}
