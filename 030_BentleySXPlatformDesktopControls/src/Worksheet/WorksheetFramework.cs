using System.Windows;

using Bentley.SXPlatform.Core.Operations;
using Bentley.SXPlatform.Core.Excel;
using Bentley.SXPlatform.DesktopControls;
using Bentley.SXPlatform.DesktopControls.Basic;
using Bentley.SXPlatform.DesktopControls.Utilities;
using Bentley.SXPlatform.DesktopControls.Worksheet;
using Bentley.SXPlatform.DesktopControls.Worksheet.Controller;
using Bentley.SXPlatform.DesktopControls.Worksheet.Drawing;
using Bentley.SXPlatform.DesktopControls.Worksheet.Columns;
using Bentley.SXPlatform.DesktopControls.Worksheet.CommonInterface;
using Bentley.SXPlatform.DesktopControls.Worksheet.Converters;
using Bentley.SXPlatform.DesktopControls.Worksheet.Enums;
using Bentley.SXPlatform.DesktopControls.Worksheet.Headings;

using Bentley.SXPlatform.Core.Native;
using Bentley.SXPlatform.Core.Resources;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.Units;
using Bentley.SXPlatform.Core.UpdateRuleEngine;
using Subatomicglue.Math;
using Bentley.SXPlatform.Core.Plugins;
using Bentley.SXPlatform.Data.ConnectionSource;
using Bentley.SXPlatform.Data.RepositoryElements;
using Bentley.SXPlatform.DesktopControls.Worksheet.CellTooltip;
using System.Windows.Threading;

namespace Bentley.SXPlatform.DesktopControls.Worksheet
{
    /// <summary>
    /// An empty FrameworkElement subclass with only the base constructor.
    /// </summary>
    public class WorksheetFramework : FrameworkElement
    {

        public WorksheetFramework()
            : base()
        {
        }

    } //class WorksheetFramework
} // namespace Bentley.SXPlatform.DesktopControls.Worksheet
