/*
 * Declares a public FrameworkElement subclass whose constructor only calls the base constructor,
 * so it adds no state, layout or rendering of its own.
 */
using System.Windows;

using Bentley.SXPlatform.DesktopControls;
using Bentley.SXPlatform.DesktopControls.Worksheet;
using Bentley.SXPlatform.DesktopControls.Worksheet.Drawing;
using Bentley.SXPlatform.DesktopControls.Worksheet.Columns;
using Bentley.SXPlatform.DesktopControls.Worksheet.Headings;

using Bentley.SXPlatform.Core.Resources;
using Bentley.SXPlatform.Core;
using System.Windows.Threading;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    public class WorksheetFramework : FrameworkElement
    {

        public WorksheetFramework()
            : base()
        {
        }

    } //class WorksheetFramework
} // namespace Bentley.SXPlatform.DesktopControls.Worksheet
