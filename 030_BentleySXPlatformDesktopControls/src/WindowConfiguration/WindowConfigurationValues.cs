using System.Windows;

namespace Bentley.SXPlatform.DesktopControls.WindowConfiguration
{
    /// <summary>A window's stored place, size and state.</summary>
    public class WindowConfigurationValues
    {
        public WindowConfigurationValues(double Top, double Left, double Height, double Width, WindowState State)
        {
            this.Top = Top;
            this.Left = Left;
            this.Height = Height;
            this.Width = Width;
            this.State = State;
        }

        public double Top { get; }
        public double Left { get; }
        public double Height { get; }
        public double Width { get; }
        public WindowState State { get; }
    }

    /// <summary>Puts a window where its stored values say.</summary>
    public class WindowLocationConfiguration
    {
        private readonly Window mWindow;

        public WindowLocationConfiguration(Window Window)
        {
            mWindow = Window;
        }

        /// <summary>Place and size first, so a window restored from maximized comes back to them.</summary>
        public void Run(WindowConfigurationValues Values)
        {
            mWindow.WindowStartupLocation = WindowStartupLocation.Manual;
            mWindow.Top = Values.Top;
            mWindow.Left = Values.Left;
            mWindow.Height = Values.Height;
            mWindow.Width = Values.Width;
            mWindow.WindowState = Values.State;
        }
    }
}
