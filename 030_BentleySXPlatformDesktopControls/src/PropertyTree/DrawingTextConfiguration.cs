using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
    /// <summary>
    /// Struct used to configure the drawn elements in the tree
    /// </summary>
    internal struct DrawingTextConfiguration
    {
        /// <summary>
        ///  Normal element brush
        /// </summary>
        public Brush Foreground { get; private set; }

        /// <summary>
        ///  Brush used for drawing titles 
        /// </summary>
        public Brush TitleForeground { get; private set; }

        /// <summary>
        ///  Size of normal property text
        /// </summary>
        public double TextSize { get; private set; }

        /// <summary>
        ///  Size of title text
        /// </summary>
        public double TitleTextSize { get { return TextSize + 2; } }

        /// <summary>
        ///  Minimum height of the elements
        /// </summary>
        public double MinHeight { get; private set; }

        /// <summary>
        ///  Brush for drawing text within a cursor
        /// </summary>
        public Brush CursorForeground { get; private set; }
        /// <summary>
        ///  Text fonttype
        /// </summary>
        public Typeface TypeFace { get; private set; }
        /// <summary>
        ///  Elements that aren't enabled for future interactions colour
        /// </summary>
        public Brush DisabledTextForeground { get; private set; }

        /// <summary>
        /// TitleTextSize is always TextSize plus 2, so only the base size is stored.
        /// </summary>
        public DrawingTextConfiguration(Typeface typeFace, Brush foreground, Brush disabledForeground, Brush cursorForeground, Brush titleForeground, double textSize, double MinHeight)
            : this()
        {
            TypeFace = typeFace;
            Foreground = foreground;
            TextSize = textSize;
            this.MinHeight = MinHeight;
            CursorForeground = cursorForeground;
            DisabledTextForeground = disabledForeground;
            TitleForeground = titleForeground;
        }
    }
}
