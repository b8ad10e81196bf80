/*
 * On NotifyPropertyChanged, also raises DataValueChanged after the base change notification;
 * NotifyPropertiesChange raises only the base notification.
 */
using System;

namespace Bentley.SXPlatform.Constructs
{
    public class PropertyTreeNotifier:Notifier
    {
        public event NotifyChangeHandler DataValueChanged;

        public void NotifyPropertyChanged()
        {
            NotifyChange();
            if (DataValueChanged != null) DataValueChanged();
        }

        public void NotifyPropertiesChange()
        {
            NotifyChange();
        }

        public Action RequestControlSource ;
    }
}
