using System.Windows.Media;

namespace Bentley.SXPlatform.DesktopControls.Drawing
{
    /// <summary>
    /// What a render gives back: the image, the texts that can be found under a point, and the
    /// drawing that pan and zoom update. An empty result (no canvas to draw on) holds none of them.
    /// </summary>
    public class DrawingResults
    {
        public DrawingResults()
        {
        }

        public DrawingResults(ImageSource source, ITextInformation textInformation, IUpdaterDrawing updaterDrawing)
        {
            Source = source;
            TextInformation = textInformation;
            UpdaterDrawing = updaterDrawing;
        }

        public ImageSource Source { get; }

        public ITextInformation TextInformation { get; }

        public IUpdaterDrawing UpdaterDrawing { get; }
    }
}
