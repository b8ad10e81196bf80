/*
 * Converts WPF device-independent units to physical pixels using the display's scale factors, read
 * once on first use; the double overloads keep fractions and the Int32 overloads round.
 */
using System;
using System.Windows.Interop;

namespace ConnectionVisualization
{
    static class ConverterDiuToPixel
    {
        private static readonly double mWidth;
        private static readonly double mHeight;

        static ConverterDiuToPixel()
        {
            // A throwaway window source is created only to read TransformToDevice and is disposed
            // at once; M11 and M22 are the horizontal and vertical scale factors.
            using (var source = new HwndSource(new HwndSourceParameters()))
            {
                var matrix = source.CompositionTarget.TransformToDevice;
                mWidth = matrix.M11;
                mHeight = matrix.M22;
            }
        }
        public static double ConvertWidth(double Diu)
        {
            return Diu * mWidth;
        }

        public static double ConvertHeight(double Diu)
        {
            return Diu * mHeight;
        }

        public static Int32 ConvertWidth(Int32 Diu)
        {
            // Math.Round rounds halves to even, so at a factor of 1.25, 10 gives 12.5 and then 12.
            return Convert.ToInt32(Math.Round(Diu * mWidth));
        }
        public static Int32 ConvertHeight(Int32 Diu)
        {
            return Convert.ToInt32(Math.Round(Diu * mHeight));
        }
    }
}
