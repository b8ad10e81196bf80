/*
 * Hosts a WPF WebBrowser, created in code inside the control's grid, and drives it through
 * dependency properties. Setting WebSource navigates to that file under WebSourcePath, and setting
 * WebDocument shows an HTML string. ToolButtonsVisible shows or collapses the button row. The back
 * and print buttons act on the same browser, and each finished load is passed on through
 * LoadCompletedEvent. Dispose detaches and disposes the browser and removes its grid row.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using mshtml;
using System.Collections.Generic;
using System.IO;

namespace Bentley.SXPlatform.DesktopControls.WebBrowserControl
{
    public partial class WebBrowserControl : UserControl, IDisposable
    {
        // Using a DependencyProperty as the backing store for WebSource. This enables animation, styling, binding, etc.
        public static readonly DependencyProperty WebSourceProperty = DependencyProperty.Register("WebSource", typeof(string),
            typeof(WebBrowserControl), new UIPropertyMetadata(null, BindableSourcePropertyChanged));
        /// <summary>
        /// Backing delegate for LoadCompletedEvent; it is null while nobody is subscribed.
        /// </summary>
        private Action m_loadCompleted;
        public event Action LoadCompletedEvent
        {
            add { m_loadCompleted += value; }
            remove { m_loadCompleted -= value; }
        }
        /// <summary>
        /// Created in the constructor, not declared in markup, so it is reachable only through this
        /// field.
        /// </summary>
        private System.Windows.Controls.WebBrowser m_webBrowser;

        public string WebSource
        {
            get { return (string)GetValue(WebSourceProperty); }
            set { SetValue(WebSourceProperty, value); }
        }

        /// <summary>
        /// Empty or null values are ignored. Otherwise the name is joined to WebSourcePath, e.g.
        /// "C:\help" and "index.html" give "C:\help\index.html", so WebSourcePath should be set
        /// first; changing WebSourcePath alone navigates nowhere, as it has no callback.
        /// </summary>
        public static void BindableSourcePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var control = o as WebBrowserControl;
            if (control != null)
            {
                string newValue = e.NewValue == null ? null : e.NewValue.ToString();
                if (!string.IsNullOrEmpty(newValue))
                {
                    control.Navigate(Path.Combine(control.WebSourcePath, newValue));
                }
            }
        }

        public void Navigate(string Path)
        {
            // Only paths of existing files are followed; missing files and URLs, for which
            // File.Exists is false, are ignored silently.
            if (File.Exists(Path))
            {
                m_webBrowser.Navigate(Path);
            }
        }

        // Using a DependencyProperty as the backing store for WebSourcePath.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty WebSourcePathProperty =
            DependencyProperty.Register("WebSourcePath", typeof(string), typeof(WebBrowserControl));

        public string WebSourcePath
        {
            get { return (string)GetValue(WebSourcePathProperty); }
            set { SetValue(WebSourcePathProperty, value); }
        }

        // Using a DependencyProperty as the backing store for WebDocument.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty WebDocumentProperty =
            DependencyProperty.Register("WebDocument", typeof(string), typeof(WebBrowserControl), new PropertyMetadata(UpdateWebDocumentSource));

        public string WebDocument
        {
            get { return (string)GetValue(WebDocumentProperty); }
            set { SetValue(WebDocumentProperty, value); }
        }

        private static void UpdateWebDocumentSource(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var control = o as WebBrowserControl;
            if (control != null)
            {
                string pageSource = e.NewValue.ToString();
                control.UpdateDocumentSource(pageSource);
            }
        }

        private void UpdateDocumentSource(string pageSource)
        {
            // Renders the given HTML markup directly instead of loading a file.
            m_webBrowser.NavigateToString(pageSource);
        }

        /// <summary>
        /// Shows or Hides Tool Buttons of the control
        /// </summary>
        public bool ToolButtonsVisible
        {
            get { return (bool)GetValue(ToolButtonsVisibleProperty); }
            set { SetValue(ToolButtonsVisibleProperty, value); }
        }
        /// <summary>
        /// Shows or Hides Tool Buttons of the control
        /// </summary>
        public static readonly DependencyProperty ToolButtonsVisibleProperty =
            DependencyProperty.Register("ToolButtonsVisible", typeof(bool), typeof(WebBrowserControl),
            new PropertyMetadata(true, ToolButtonsVisibilityHasChanged));

        /// <summary>
        /// Gets the HtmlDocument.
        /// </summary>
        /// <value>The HtmlDocument of the current web control.</value>
        public HTMLDocument HtmlDocument
        {
            // Null until a document has loaded.
            get { return (HTMLDocument)m_webBrowser.Document; }
        }

        private static void ToolButtonsVisibilityHasChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as WebBrowserControl;
            if (control != null)
            {
                if (control.ToolButtonsVisible)
                {
                    // Collapsed rather than Hidden, so the hidden button row takes no layout
                    // space.
                    control.GridBrowserButtons.Visibility = Visibility.Visible;
                }
                else
                {
                    control.GridBrowserButtons.Visibility = Visibility.Collapsed;
                }
            }
        }

        public WebBrowserControl()
        {
            // InitializeComponent must run first so WebBrowserGrid exists before the browser is
            // added at row 1, column 1.
            InitializeComponent();
            m_webBrowser = new System.Windows.Controls.WebBrowser();
            m_webBrowser.LoadCompleted += new LoadCompletedEventHandler(Browser_LoadCompleted);
            Grid.SetRow(m_webBrowser, 1);
            Grid.SetColumn(m_webBrowser, 1);
            WebBrowserGrid.Children.Add(m_webBrowser);
        }

        /// <summary>
        /// Back-navigates one page back in the website visiting history
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack(object sender, RoutedEventArgs e)
        {
            // Guards GoBack so an empty back history does nothing.
            if (m_webBrowser.CanGoBack)
                m_webBrowser.GoBack();
        }

        private void btnPrint(object sender, RoutedEventArgs e)
        {
            // Nothing is printed before a document is loaded.
            if (m_webBrowser.Document == null)
                return;
            var doc = m_webBrowser.Document as IHTMLDocument2;

            // Passing true asks the browser to show its print dialog rather than print straight
            // away.
            doc.execCommand("Print", true, null);
        }

        private void Browser_LoadCompleted(object sender, NavigationEventArgs e)
        {
            // Checked because invoking a delegate with no subscribers would throw.
            if (this.m_loadCompleted != null)
            {
                m_loadCompleted();
            }
        }

        public void Dispose()
        {
            // A new delegate for the same method and target removes the handler added in the
            // constructor.
            m_webBrowser.LoadCompleted -= new LoadCompletedEventHandler(Browser_LoadCompleted);
            WebBrowserGrid.Children.Remove(m_webBrowser);
            m_webBrowser.Dispose();
            // Removes the grid's second row definition, so the grid must still have at least two
            // rows; Dispose is meant to run once.
            WebBrowserGrid.RowDefinitions.RemoveAt(1);
        }
    }
}
