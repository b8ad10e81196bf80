/*
 * Lists what a render can cover: All (zero, the enum's default value), Cursor or Cells.
 */
using Bentley.GeometryNET;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Drawing
{
    internal enum RenderElementType
    {
        All = 0,
        Cursor = 1,
        Cells = 2
    }
}
