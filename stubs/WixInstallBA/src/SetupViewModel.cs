// Stand-in for the view-model side of WixInstallBA (see WixInstallBA.cs): the members that the pages of 038 use.
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WixInstallBA
{
    /// <summary>Base of the view models: raises PropertyChanged for the bound pages.</summary>
    public class SetupNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>The installer's view model: the products offered beside the main one and the page shown.</summary>
    public class SetupViewModel : SetupNotifyPropertyChanged
    {
        private int m_pageIndex;

        public ObservableCollection<CompanionProductViewModel> CompanionProductsList { get; } = new ObservableCollection<CompanionProductViewModel>();

        public int PageIndex
        {
            get { return m_pageIndex; }
            set { m_pageIndex = value; OnPropertyChanged("PageIndex"); }
        }
    }

    /// <summary>A product offered beside the main one; its feature carries the name.</summary>
    public class CompanionProductViewModel : SetupNotifyPropertyChanged
    {
        public CompanionProductViewModel(string name)
        {
            gFeatureViewModel = new FeatureViewModel { Name = name };
        }

        public FeatureViewModel gFeatureViewModel { get; }
    }

    public class FeatureViewModel : SetupNotifyPropertyChanged
    {
        public string Name { get; set; }
    }
}
