/*
 * Restores and persists the main window's position, size, state and help-pane flag through
 * user-scoped application settings. Run applies the stored values to a window, and Save copies the
 * window's current geometry back and writes it. The help flag sits in a field that Run loads as a
 * side effect and Save writes, so HelpVisible reports the stored value only after Run has been
 * called.
 */
using System.Windows;
using Bentley.SXPlatform.DesktopControls.WindowConfiguration;

namespace ConnectionVisualization
{
    class MainWindowConfiguration
    {
        private bool mHelpVisible;

        private WindowConfigurationValues GetConfigurationValues()
        {
            double windowTop = Properties.Settings.Default.WindowTop;
            double windowLeft = Properties.Settings.Default.WindowLeft;
            double windowWidth = Properties.Settings.Default.WindowWidth;
            double windowHeight = Properties.Settings.Default.WindowHeight;
            var windowState = Properties.Settings.Default.WindowState;
            // Side effect: the stored help flag is loaded here, not in the HelpVisible getter.
            mHelpVisible = Properties.Settings.Default.WindowHelpVisible;

            // The constructor takes top, left, height, width and state, which is not the order the
            // values are read above.
            return new WindowConfigurationValues(windowTop, windowLeft, windowHeight, windowWidth, windowState);
        }

        private WindowConfigurationValues GetConfigurationValuesFromWindow(Window w)
        {
            return new WindowConfigurationValues(w.Top, w.Left, w.Height, w.Width, w.WindowState);
        }

        public void Run(Window w)
        {
            var locationConfiguration = new WindowLocationConfiguration(w);
            locationConfiguration.Run(GetConfigurationValues());
        }

        public void Save(Window w)
        {
            WindowConfigurationValues values = GetConfigurationValuesFromWindow(w);

            // A minimized window is not saved, so the last normal or maximized layout survives.
            // The help flag is not written in that case either.
            if (values.State != WindowState.Minimized)
            {
                Properties.Settings.Default.WindowTop = values.Top;
                Properties.Settings.Default.WindowLeft = values.Left;
                Properties.Settings.Default.WindowHeight = values.Height;
                Properties.Settings.Default.WindowWidth = values.Width;
                Properties.Settings.Default.WindowState = values.State;
                Properties.Settings.Default.WindowHelpVisible = mHelpVisible;
                Properties.Settings.Default.Save();
            }
        }

        public bool HelpVisible
        {
            set { mHelpVisible = value; }
            get { return mHelpVisible; }
        }
    }
}
