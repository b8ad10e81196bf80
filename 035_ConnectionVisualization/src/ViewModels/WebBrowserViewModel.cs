/*
 * Holds the help browser's source folder, page and visibility for binding, updated from two events
 * on EventSystemManager. A WebBrowserVisibilityChangedEvent toggles Visible on the publisher's
 * thread. A RegionsZonePropertySelectedEvent, such as the one RegionsZonesViewModel publishes, is
 * resolved to a folder by IHtmlPathInfo on a background thread before path and page are set.
 */
using Bentley.SXPlatform.Core;
using System;

namespace ConnectionVisualization.ViewModels
{
    public class WebBrowserViewModel:BaseViewModel
    {
        private readonly IHtmlPathInfo mPathInfo;

        private string mSourcePath, mSourcePage;

        private bool mVisible;

        private void PonVisibilityChange()
        {
            // Flips the current state, so two events in a row restore it.
            Visible = !mVisible;
        }

        private void PonRegionsZonePropertySelectedChange(RegionsZonePropertySelectedEvent Event)
        {
            if (Event == null)
            {
                return;
            }
            // When no folder is found, the current path and page stay as they are.
            string Path = mPathInfo.FolderFromFileName(Event.PageName);
            if (string.IsNullOrEmpty(Path))
            {
                return;
            }

            // The path is set before the page, so its change notification is raised first.
            SourcePath = Path;
            SourcePage = Event.PageName;
        }

        public WebBrowserViewModel(IHtmlPathInfo PathInfo, bool Visible)
        {
            mPathInfo = PathInfo;
            mVisible = Visible;

            EventSystemManager.Subscribe<WebBrowserVisibilityChangedEvent>(PonVisibilityChange, SubscriptionThreadOption.Publisher, true);
            EventSystemManager.Subscribe((RegionsZonePropertySelectedEvent E) => PonRegionsZonePropertySelectedChange(E), SubscriptionThreadOption.Background, true);
        }

        public string SourcePath
        {
            get { return mSourcePath; }
            set
            {
                // Both source setters compare by string equality and notify only on a real change,
                // while Visible notifies on every set.
                if (mSourcePath != value)
                {
                    mSourcePath = value;
                    OnPropertyChanged("SourcePath");
                }
            }
        }

        public string SourcePage
        {
            get { return mSourcePage; }
            set
            {
                if (mSourcePage != value)
                {
                    mSourcePage = value;
                    OnPropertyChanged("SourcePage");
                }
            }
        }

        public bool Visible
        {
            get { return mVisible; }
            set
            {
                mVisible = value;
                OnPropertyChanged("Visible");
            }
        }
    }
}
