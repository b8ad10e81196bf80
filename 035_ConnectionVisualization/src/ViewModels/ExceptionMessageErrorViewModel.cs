/*
 * Keeps an error panel in step with whether the active connection's data is valid. Check runs a
 * first pass, and each RegionsZonesPropertyValueChangedEvent runs another; both go through
 * CheckExceptions. While the data is invalid, CheckExceptions rebuilds Messages from the
 * connection's errors. When the data turns invalid, it publishes
 * ExceptionsMessageErrorsEnabledEvent(false) and shows the panel. When the data turns valid again,
 * it publishes true and collapses the panel. MainToolbarViewModel listens for that event to enable
 * or disable its button groups.
 */
using System;
using System.Windows;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.LanguageStrings;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.DesktopControls.MessageTextBox;
using ConnectionDesignFramework;

namespace ConnectionVisualization.ViewModels
{
    internal class ExceptionMessageErrorViewModel : BaseViewModel
    {
        private readonly ActiveConnection mConnection;
        private MessageBoxItem[] mMessages;
        /// <summary>
        /// True while the panel is shown, so CheckExceptions publishes the enable or disable event
        /// only when validity changes, not on every property edit.
        /// </summary>
        private bool mErrorsAreBeenDisplayed;
        private Visibility mVisible = Visibility.Collapsed;

        /// <summary>
        /// Determines whether there are any exceptions errors that have to be displayed
        /// </summary>
        private void CheckExceptions()
        {
            if (mConnection.IsDataValid() == false)
            {
                IVariableErrors errors = mConnection.Errors;
                mMessages = new MessageBoxItem[errors.Count];

                for (int index = 0; index < errors.Count; index++)
                {
                    // Each entry reads "Name : Message" and carries the VariableID. For example, a
                    // variable Thickness with message Must be positive gives "Thickness : Must be
                    // positive".
                    mMessages[index] = new MessageBoxItem(string.Format("{0} : {1}", errors[index].VariableName, errors[index].ErrorMessage),
                                                                        errors[index].VariableID);
                }

                if (mErrorsAreBeenDisplayed == false)
                {
                    DisableControls();
                    mErrorsAreBeenDisplayed = true;
                    Visible = Visibility.Visible;
                }
            }
            else
            {
                if (mErrorsAreBeenDisplayed == false)
                {
                    // The data was already valid and no panel is shown, so nothing has changed and
                    // no notification is raised.
                    return;
                }

                // On the switch back to valid data the toolbar is re-enabled and the panel hidden,
                // while the last message array is left as it was.
                EnableControls();
                mErrorsAreBeenDisplayed = false;
                Visible = Visibility.Collapsed;
            }
            // Raised even when the panel was already visible, because the error list is rebuilt on
            // every invalid pass.
            OnPropertyChanged("Messages");
        }


        private void POnRegionsZonesPropertyValuesChanged(RegionsZonesPropertyValueChangedEvent Event)
        {
            CheckExceptions();
        }

        /// <summary>
        /// Enables all the controls
        /// </summary>
        private void EnableControls()
        {
            EventSystemManager.Publish(new ExceptionsMessageErrorsEnabledEvent(true));
        }

        /// <summary>
        /// Disables all the controls apart form the help and exception buttons
        /// </summary>
        private void DisableControls()
        {
            EventSystemManager.Publish(new ExceptionsMessageErrorsEnabledEvent(false));
        }


        #region Constructor

        public ExceptionMessageErrorViewModel(ActiveConnection Connection)
        {
            mConnection = Connection;

            EventSystemManager.Subscribe(new Action<RegionsZonesPropertyValueChangedEvent>(POnRegionsZonesPropertyValuesChanged), SubscriptionThreadOption.Publisher, true);
        }

        #endregion

        public void Check()
        {
            CheckExceptions();
        }

        public MessageBoxItem[] Messages
        {
            get { return mMessages; }
        }

        public Visibility Visible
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
