/*
 * Internal block contract: hit tests by (x, y), by y alone or by x alone, plus PointCount.
 */
namespace Bentley.SXPlatform.DesktopControls.Worksheet.Drawing
{
    internal interface IBlock
    {
        bool Contains(int x, int y);
        bool ContainsVertically(int y);
        bool ContainsHorizontally(int x);
        int PointCount { get; }
    }
}
