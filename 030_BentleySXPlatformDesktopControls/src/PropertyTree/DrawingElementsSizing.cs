/*
 * Turns an available row width into the horizontal extents of a property-tree row: indent space,
 * node image, property label and data value. Each builder reserves 15 units after the image.
 * Two-column layouts also reserve 15 units before the value, matching the gaps GeometryNode adds
 * when placing those columns.
 */
using System;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{

    internal struct GeometryElementsSizing
    {
        public double Space { get; private set; }
        public double Image { get; private set; }
        public double Property { get; private set; }
        public double Data { get; private set; }

        public GeometryElementsSizing(double space, double image, double property, double data)
            : this()
        {
            Space = space;
            Image = image;
            Property = property;
            Data = data;
        }
    }

    internal static class DrawingElementsSizingConstructor
    {
        public static GeometryElementsSizing Create(double width, double divisionPercent, double spaceSize, double imageSize)
        {

            // The label gets its share of the width minus indent, image and gap; e.g. width 300,
            // split 0.4, space 32, image 16 gives max(0, 120 − 63) = 57.
            double propertyWidth = Math.Max(0, (width * divisionPercent) - (spaceSize + imageSize + 15));
            double valueWidth = 0;
            double dataPercent = 1 - divisionPercent;

            // A split of 1 or more leaves no value column, so Data becomes NaN, which
            // GeometryNode.HasValue treats as having no value.
            if (dataPercent > double.Epsilon)
            {
                double widthWithoutProperty = width * (dataPercent);
                valueWidth = Math.Max(0, widthWithoutProperty - 15);
            }
            else
                valueWidth = double.NaN;

            return new GeometryElementsSizing(spaceSize, imageSize, propertyWidth, valueWidth);
        }

        public static GeometryElementsSizing Create(double width, double spaceSize, double imageSize)
        {
            // Single-column layout: the label takes all the width left after indent, image and
            // gap, and Data is NaN.
            double propertyWidth = Math.Max(0, width  - spaceSize - imageSize - 15);
            return new GeometryElementsSizing(spaceSize, imageSize, propertyWidth, double.NaN);
        }
         
        public static GeometryElementsSizing CreateFixedWidths(double propertyWidth, double valueWidth, double spaceSize, double imageSize)
        {
            double realPropertyWidth = Math.Max(0, propertyWidth - (spaceSize + imageSize + 15));
            double propertyValueWidth = Math.Max(0, valueWidth - 15);
            return new GeometryElementsSizing(spaceSize, imageSize, realPropertyWidth, propertyValueWidth);
        }

    }

}
