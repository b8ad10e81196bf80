/*
 * A WPF user control that exposes a title, a description, an array of colour and caption pairs and
 * an orientation as dependency properties, so they can be bound, styled and animated; the
 * constructor then loads the control's markup.
 */
using System.Windows;
using Bentley.SXPlatform.Constructs;
using System.Windows.Controls;

namespace Bentley.SXPlatform.DesktopControls.LegendControls
{
    public partial class Legend : UserControl
    {
        /// <summary>
        /// Registered without metadata, so Title defaults to null until set; Description behaves
        /// the same.
        /// </summary>
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(Legend));

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public static readonly DependencyProperty DescriptionProperty =
            DependencyProperty.Register("Description", typeof(string), typeof(Legend));

        public string Description
        {
            get => (string)GetValue(DescriptionProperty);
            set => SetValue(DescriptionProperty, value);
        }

        /// <summary>
        /// WPF compares values by reference here, so changing elements inside the same array raises
        /// no property change; assign a new array instead.
        /// </summary>
        public static readonly DependencyProperty ItemListProperty =
            DependencyProperty.Register("ItemList", typeof(ColorCaptionPair[]), typeof(Legend));
        
        public ColorCaptionPair[] ItemList
        {
            get => (ColorCaptionPair[])GetValue(ItemListProperty);
            set => SetValue(ItemListProperty, value);
        }


        /// <summary>
        /// The type is written as Constructs.Legend because plain Legend inside this class means
        /// the control itself. The metadata makes Vertical the default.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty =
            DependencyProperty.Register("Orientation", typeof(Constructs.Legend.Orientation), typeof(Legend), 
                new PropertyMetadata(Constructs.Legend.Orientation.Vertical));
        
        public Constructs.Legend.Orientation Orientation
        {
            get => (Constructs.Legend.Orientation)GetValue(OrientationProperty);
            set => SetValue(OrientationProperty, value);
        }

        

        public Legend()
        {
            InitializeComponent();
        }
    }
}
