/*
 * Draws a range legend as a vertical stack: a bold title, a description, then a colour strip with
 * the maximum printed at its top and the minimum at its bottom. All properties share one change
 * callback that rebuilds the whole content, so any change discards the previous visuals. Colours
 * run from the first in ColorList at the top to the last at the bottom.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.SXPlatform.DesktopControls.Drawing;

namespace Bentley.SXPlatform.DesktopControls.LegendControls
{
    /// <summary>
    /// A legend of a range of values: its title and description over a strip of colours from the
    /// maximum (top) to the minimum value (bottom), blended when smooth, in bands otherwise.
    /// </summary>
    public class RangeLegend : UserControl
    {
        public static readonly DependencyProperty TitleProperty = Register(nameof(Title), typeof(string), null);
        public static readonly DependencyProperty DescriptionProperty = Register(nameof(Description), typeof(string), null);
        public static readonly DependencyProperty MaxValueProperty = Register(nameof(MaxValue), typeof(double), 0.0);
        public static readonly DependencyProperty MinValueProperty = Register(nameof(MinValue), typeof(double), 0.0);
        public static readonly DependencyProperty IsSmoothProperty = Register(nameof(IsSmooth), typeof(bool), false);
        public static readonly DependencyProperty ColorListProperty = Register(nameof(ColorList), typeof(RGBAColor[]), null);
        public static readonly DependencyProperty ColorStripSizeProperty = Register(nameof(ColorStripSize), typeof(double), 20.0);

        /// <summary>
        /// WPF does not run the change callback for a default value, so the control stays empty
        /// until at least one property is set.
        /// </summary>
        private static DependencyProperty Register(string name, System.Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(RangeLegend), new PropertyMetadata(defaultValue, (d, e) => ((RangeLegend)d).Build()));
        }

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }

        public string Description { get => (string)GetValue(DescriptionProperty); set => SetValue(DescriptionProperty, value); }

        public double MaxValue { get => (double)GetValue(MaxValueProperty); set => SetValue(MaxValueProperty, value); }

        public double MinValue { get => (double)GetValue(MinValueProperty); set => SetValue(MinValueProperty, value); }

        public bool IsSmooth { get => (bool)GetValue(IsSmoothProperty); set => SetValue(IsSmoothProperty, value); }

        public RGBAColor[] ColorList { get => (RGBAColor[])GetValue(ColorListProperty); set => SetValue(ColorListProperty, value); }

        /// <summary>The width of the colour strip.</summary>
        public double ColorStripSize { get => (double)GetValue(ColorStripSizeProperty); set => SetValue(ColorStripSizeProperty, value); }

        private void Build()
        {
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = Title, FontWeight = System.Windows.FontWeights.Bold });
            panel.Children.Add(new TextBlock { Text = Description });
            // A null ColorList counts as empty.
            var colors = (ColorList ?? new RGBAColor[0]).Select(DrawingTools.ToolkitColorToMediaColor).ToArray();
            var strip = new Grid();
            strip.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(ColorStripSize) });
            strip.ColumnDefinitions.Add(new ColumnDefinition());
            strip.RowDefinitions.Add(new RowDefinition());
            // Only the middle row, fixed at 100 units, gets content, so the strip is 100 units
            // tall whatever the number of colours.
            strip.RowDefinitions.Add(new RowDefinition { Height = new GridLength(100) });
            strip.RowDefinitions.Add(new RowDefinition());
            Brush brush;
            if (IsSmooth && colors.Length > 1)
            {
                // Offsets run evenly from 0 (top) to 1 (bottom): three colours give 0, 0.5 and 1.
                // The Length > 1 test keeps a single colour out of here, where its offset would be
                // zero divided by zero.
                var stops = new GradientStopCollection(colors.Select((c, i) => new GradientStop(c, (double)i / (colors.Length - 1))));
                brush = new LinearGradientBrush(stops, new Point(0, 0), new Point(0, 1));
            }
            else
            {
                var bands = new DrawingGroup();
                for (int i = 0; i < colors.Length; i++)
                    bands.Children.Add(new GeometryDrawing(new SolidColorBrush(colors[i]), null, new RectangleGeometry(new Rect(0, i, 1, 1))));
                brush = new DrawingBrush(bands) { Stretch = Stretch.Fill };
            }
            var rectangle = new Rectangle { Fill = brush };
            Grid.SetRow(rectangle, 1);
            strip.Children.Add(rectangle);
            var max = new TextBlock { Text = MaxValue.ToString("G4"), Margin = new Thickness(4, 0, 0, 0) };
            // The minimum is pinned to the bottom of the shared cell and the maximum stays at the
            // top. G4 keeps four significant digits: 1234.567 prints as 1235, 12345.6 as
            // 1.235E+04.
            var min = new TextBlock { Text = MinValue.ToString("G4"), Margin = new Thickness(4, 0, 0, 0), VerticalAlignment = VerticalAlignment.Bottom };
            Grid.SetColumn(max, 1);
            Grid.SetRow(max, 1);
            Grid.SetColumn(min, 1);
            Grid.SetRow(min, 1);
            strip.Children.Add(max);
            strip.Children.Add(min);
            panel.Children.Add(strip);
            Content = panel;
        }
    }
}
