using System;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    /// <summary>
    /// Converts between inches, device-independent units (1/96 inch) and pixels of the screen. The
    /// screen's resolution is read once, on first use.
    /// </summary>
    public static class DpiTools
    {
        private const double DIU_PER_INCH = 96.0;

        private static readonly Lazy<Tuple<int, int>> m_Dpi = new Lazy<Tuple<int, int>>(() =>
        {
            using (var graphics = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
            {
                return Tuple.Create((int)Math.Round(graphics.DpiX), (int)Math.Round(graphics.DpiY));
            }
        });

        public static int DpiX
        {
            get { return m_Dpi.Value.Item1; }
        }

        public static int DpiY
        {
            get { return m_Dpi.Value.Item2; }
        }

        public static double InToDiu(double inches)
        {
            return inches * DIU_PER_INCH;
        }

        public static double DiuToPixel(double diu)
        {
            return diu * DpiX / DIU_PER_INCH;
        }
    }
}
