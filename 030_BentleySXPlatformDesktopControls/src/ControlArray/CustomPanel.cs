using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
    {
    /// <summary>
    /// Custom class of a Panel to support the ColumnWClinkedFVEs Custom Control in the control array
    /// </summary>
    public class CustomPanel : Panel
        {
        /// <summary>
        /// ItemHeight Dependency property used in the Control Array
        /// </summary>
        public static readonly DependencyProperty ItemHeightProperty = 
            DependencyProperty.Register
                (
                    "ItemHeight", 
                    typeof(double), 
                    typeof(CustomPanel),
                    new FrameworkPropertyMetadata
                        (
                            32.0, 
                            FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange)
                );

        public double ItemHeight
            {
            get { return (double) this.GetValue(ItemHeightProperty); }
            set { this.SetValue(ItemHeightProperty, value); }
            }

        /// <summary>
        /// measures the required size for child elements and determines a size for the Panel-derived object.
        /// </summary>
        /// <param name="constraint">An upper limit Size that should not be exceeded.</param>
        /// <returns> The System.Windows.Size that represents the desired size of the element.</returns>
        protected override Size MeasureOverride( Size constraint )
        {
            double totalWidth = 0;
            double maxHeight = 0;

            foreach (UIElement child in this.Children)
                {
                if (child.IsVisible)
                    {
                    // Each visible child may take only the width left after the earlier ones,
                    // clamped to zero so a crowded panel never passes a negative width.
                    child.Measure(new Size(Math.Max(constraint.Width - totalWidth, 0), constraint.Height));
                    totalWidth += child.DesiredSize.Width;
                    maxHeight = Math.Max(maxHeight, child.DesiredSize.Height);
                    }
                }

            // Desired size is the children laid end to end at the tallest child's height;
            // ItemHeight takes no part in it.
            return new Size(totalWidth, maxHeight);
        }


        /// <summary>
        /// Arranges and sizes the children of the Panel-derived object
        /// </summary>
        /// <param name="finalSize">The final area within the parent that the object 
        /// should use to arrange itself and its children.</param>
        /// <returns>The actual size that is used after the element is arranged in layout</returns>
        protected override Size ArrangeOverride( Size finalSize )
        {
            int count = 0;
            double panelWidthRemainingSpace = GetPanelWidthRemainingSpace( finalSize, out count );
            double sumWidths = 0;
            // Leftover width is shared equally by the visible children with no fixed Width.
            // Example: 400 wide, fixed widths 100 and 60, two auto children: (400 - 160) / 2 = 120
            // each. A negative leftover is clamped to zero. With no auto children the divisor is zero
            // and the result is infinity, NaN or zero, but it is then never used.
            double itemWidthRemainingSpace = Math.Max( panelWidthRemainingSpace / ( GetChildrenCount() - count ), 0 );
            // Every visible child is arranged at the tallest desired height, so a row lines up at
            // one height.
            double maxItemHeight = GetMaxItemHeight();

            for ( int index = 0; index <= InternalChildren.Count - 1; index++ )
                {
                // Calculate and assign a rectangle to space to each item
                if ( InternalChildren[index].IsVisible )
                    {
                    Rect geometry = CalculateItemsGeometry( index, itemWidthRemainingSpace, sumWidths, maxItemHeight );
                    InternalChildren[index].Arrange( geometry );
                    // A one-pixel gap follows each child, so the last children run past finalSize
                    // by one pixel per visible child.
                    sumWidths = sumWidths + geometry.Width + 1; /*+1 to push the items to left */
                    }
                }
            return finalSize;
        }


        /// <summary>
        /// Calculates the needed geometry for the sent item placement
        /// </summary>
        /// <param name="index">Index of the Item in the children collection</param>
        /// <param name="itemWidthRemainingSpace">The width remaining uniformly distributed on the items in the panel</param>
        /// <param name="sumWidths">the total width remaining to spot the item in the right place </param>
        /// <param name="maxHeight">Maximum height of the items in the panel</param>
        /// <returns></returns>
        private Rect CalculateItemsGeometry( int index, double itemWidthRemainingSpace, double sumWidths, double maxHeight )
        {
            Size itemSize;
            // An unset Width (NaN) marks a child that takes its share of the leftover width; the
            // cast assumes every child is a FrameworkElement.
            if (double.IsNaN( ( InternalChildren[index] as FrameworkElement ).Width ) )
            {
		        itemSize = new Size( itemWidthRemainingSpace, maxHeight);
                }
            else
            {
                // A fixed Width is used even when it exceeds the space left, so children can
                // overflow the panel.
                itemSize = new Size( ( InternalChildren[index] as FrameworkElement ).Width, maxHeight);
            }

            Rect geometry = new Rect( itemSize );
            geometry.Location = new Point();
            geometry.Location = new Point( sumWidths, 0 );
            return geometry;
        }


        /// <summary>
        /// Gets number of visibel childrens in the panel
        /// </summary>
        /// <returns>Number of visible childrens in the control</returns>
        private int GetChildrenCount()
        {
            // Counts only visible children, matching the children arranged in ArrangeOverride.
            int count = 0;
            for ( int index = 0; index < InternalChildren.Count; index++ )
                if ( InternalChildren[index].IsVisible )
                    count++;
            return count;
        }


        /// <summary>
        /// Gets the total width remaining uniformly distributable on the items in the panel
        /// </summary>
        /// <param name="finalSize"></param>
        /// <returns>Remaning width after the calculation</returns>
        private double GetPanelWidthRemainingSpace( Size finalSize, out int count )
        {
            double consumedWidth = 0;
            count = 0;
            for ( int index = 0; index <= InternalChildren.Count - 1; index++ )
                {
                // Only visible children with an explicit Width count as fixed; count returns how
                // many, so the caller can divide the rest among the others.
                if ( InternalChildren[index].IsVisible && ! double.IsNaN( ( InternalChildren[index] as FrameworkElement ).Width ) )
                    {
                    consumedWidth += ( InternalChildren[index] as FrameworkElement ).Width;
                    count++;
                    }
                }
            // Can go negative when the fixed widths exceed the panel; the caller clamps the
            // share handed to auto children.
            return finalSize.Width - consumedWidth;
        }

        /// <summary>
        /// Gets the maximum item height
        /// </summary>
        /// <returns></returns>
        private double GetMaxItemHeight()
        {
            double itemMaxHeight = 0;
            for ( int index = 0; index <= InternalChildren.Count - 1; index++ )
                {
                if ( ( InternalChildren[index].IsVisible ) )
                    itemMaxHeight = Math.Max( itemMaxHeight, ( InternalChildren[index] as FrameworkElement ).DesiredSize.Height );
                }

            return itemMaxHeight;
        }

        }
    }
