/*
 * Raises PropertyChanged with a property's name, so that bindings on derived view models refresh
 * after a property is set.
 */
using System.ComponentModel;

namespace Bentley.SXPlatform.Core
{
    /// <summary>Base of the view models: tells bindings which property changed.</summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // Copying to a local keeps the check and the call on the same delegate, even if a
            // handler is removed between them.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
