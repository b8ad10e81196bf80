/*
 * Tracks unsaved edits to a connection and decides whether saving and closing may proceed. The
 * constructor writes a snapshot of the connection into mPrevious, and change events then set
 * mHasPendingChanges. Saving rewrites the snapshot from the current data and sets DataChanged. On
 * close with pending changes the user is asked Yes/No/Cancel: No restores the snapshot, Yes
 * validates and marks the data saved, and Cancel keeps the pad open. Read-only mode refuses to
 * save, template edition needs a valid connection name, and assigned-connection edition saves
 * directly.
 */
using Bentley.SXPlatform.Core.DataRepository;
using ConnectionDesignFramework;
using ConnectionDesignFramework.LanguageStrings;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;

namespace ConnectionVisualization.ViewModels
{
    internal class ModelSaverViewModel
    {
        /// <summary>
        /// Run when the user answers Yes. It returns whether closing may go on.
        /// </summary>
        private delegate bool OnMarkAsDataChanged();

        readonly ActiveConnection mConnection;
        readonly IConnectionNameValidationCallback mConnectionNameValidationCallback;
        readonly ConnectionPadEditMode mEditionMode;
        /// <summary>
        /// Snapshot of the connection data, used by RestoreData to undo edits.
        /// </summary>
        readonly IData mPrevious;
        /// <summary>
        /// Name at opening, passed with the current name to the validation callback's Exists.
        /// </summary>
        readonly string mInitialConnectionName;
        readonly ICommand mSaverCommand;
        bool mHasPendingChanges;
        bool mDataChanged;

        /// <summary>
        /// Clears the pending flag. DataChanged is never reset afterwards, so it reports whether
        /// any save happened during this object's lifetime.
        /// </summary>
        private void MarkAsDataChanged()
        {
            mHasPendingChanges = false;
            mDataChanged = true;
        }

        /// <summary>
        /// The snapshot is cleared before writing so it holds only the current data. A later No
        /// answer restores to this point.
        /// </summary>
        private void StoreChangesSoFar()
        {
            mPrevious.Clear();
            mConnection.Write(mPrevious);
            MarkAsDataChanged();
        }

        /// <summary>
        /// In template edition the data is stored only when the name is valid and there are pending
        /// changes. In assigned-connection edition it is stored on every execution.
        /// </summary>
        private void POnSaverExecute(object Sender)
        {
            switch (mEditionMode)
            {
                case ConnectionPadEditMode.ReadOnly:
                    MessageBox.Show(LanguageConnectionPad.ConnectionCanNotBeSaved, LanguageConnectionPad.ErrorMessageDialogCaption, MessageBoxButton.OK);
                    break;
                case ConnectionPadEditMode.TemplateEdition:
                    if (IsValidConnectionName() == true)
                    {
                        if (mHasPendingChanges == true)
                        {
                            StoreChangesSoFar();
                        }
                    }
                    else
                    {
                        ShowInvalidConnectionNameDialog();
                    }
                    break;
                case ConnectionPadEditMode.AssignedConnectionEdition:
                    StoreChangesSoFar();
                    break;
            }
        }

        /// <summary>
        /// An empty name and a name already in use get different messages.
        /// </summary>
        private void ShowInvalidConnectionNameDialog()
        {
            if (string.IsNullOrEmpty(mConnection.Name) == true)
            {
                MessageBox.Show(LanguageConnectionPad.ConnectionNameEmpty, LanguageConnectionPad.ErrorMessageDialogCaption, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else
            {
                MessageBox.Show(string.Format(LanguageConnectionPad.ConnectionNameAlreadyExists, mConnection.Name), LanguageConnectionPad.ErrorMessageDialogCaption, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void ShowInvalidConnectionData()
        {
            MessageBox.Show(LanguageConnectionPad.DataIsNotValidCannotSave, LanguageConnectionPad.ErrorMessageDialogCaption, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// Brings the connection back to the last snapshot and drops the pending flag. DataChanged
        /// keeps its value.
        /// </summary>
        private void RestoreData()
        {
            mConnection.Restore(mPrevious);
            mHasPendingChanges = false;
        }

        private void PropertyDataChangedExecuted()
        {
            mHasPendingChanges = true;
        }

        private void POnPropertyDataChanged(RegionsZonesPropertyValueChangedEvent Event)
        {
            PropertyDataChangedExecuted();
        }

        private void POnPropertyDataChanged(RegionsZoneSpecialValuesChangedEvent Event)
        {
            PropertyDataChangedExecuted();
        }

        private void POnConnectionDataChanged(ConnectionDesignExecuteEvent Event)
        {
            PropertyDataChangedExecuted();
        }

        /// <summary>
        /// Without a callback no name is valid, so template edition cannot save. A COMException
        /// from the callback also counts as invalid. A valid name is non-empty and not reported by
        /// Exists.
        /// </summary>
        private bool IsValidConnectionName()
        {
            if (mConnectionNameValidationCallback == null)
                return false;

            try
            {
                return mConnectionNameValidationCallback.Exists(mInitialConnectionName, mConnection.Name) == false && string.IsNullOrEmpty(mConnection.Name) == false;
            }
            catch (COMException)
            {
                return false;
            }
        }

        /// <summary>
        /// True means the pad may close. No discards edits by restoring the snapshot. Yes first
        /// requires valid data and then defers to the delegate. Cancel, or any other result, keeps
        /// the pad open.
        /// </summary>
        private bool QuerySavePendingChanges(OnMarkAsDataChanged OnMarkAsDataChanged)
        {
            MessageBoxResult messageBoxResult = MessageBox.Show(LanguageConnectionPad.DoYouWantToSaveChanges, LanguageConnectionPad.PendingChanges, MessageBoxButton.YesNoCancel);
            switch (messageBoxResult)
            {
                case MessageBoxResult.No:
                    RestoreData();
                    return true;
                case MessageBoxResult.Yes:
                    if (mConnection.IsDataValid() == false)
                    {
                        ShowInvalidConnectionData();
                        return false;
                    }
                    return OnMarkAsDataChanged();
                case MessageBoxResult.Cancel:
                    return false;
            }
            return false;
        }

        /// <summary>
        /// With no pending changes the pad closes at once. The name is checked only after the user
        /// answers Yes.
        /// </summary>
        private bool GetTemplateEditionResult()
        {
            return mHasPendingChanges ? QuerySavePendingChanges(delegate
            {
                if (IsValidConnectionName() == false)
                {
                    ShowInvalidConnectionNameDialog();
                    return false;
                }
                MarkAsDataChanged();
                return true;
            }) : true;
        }

        private bool GetAssignedConnectionEditionResult()
        {
            if (mHasPendingChanges == false)
                return true;

            return QuerySavePendingChanges(delegate
            {
                MarkAsDataChanged();
                return true;
            });
        }

        /// <summary>
        /// The snapshot is written before the subscriptions, so it reflects the connection as
        /// opened.
        /// </summary>
        public ModelSaverViewModel(ActiveConnection Connection, ConnectionPadEditMode EditionMode, IConnectionNameValidationCallback ConnectionNameValidationCallback)
        {
            mConnection = Connection;
            mSaverCommand = new UICommand(POnSaverExecute);
            mEditionMode = EditionMode;
            mConnectionNameValidationCallback = ConnectionNameValidationCallback;
            IDataRepository dataRepository = new DataRepository();
            mPrevious = dataRepository.New();
            mConnection.Write(mPrevious);
            mInitialConnectionName = mConnection.Name;

            EventSystemManager.Subscribe<RegionsZonesPropertyValueChangedEvent>(POnPropertyDataChanged, SubscriptionThreadOption.Background, true);
            EventSystemManager.Subscribe<RegionsZoneSpecialValuesChangedEvent>(POnPropertyDataChanged, SubscriptionThreadOption.Background, true);
            EventSystemManager.Subscribe<ConnectionDesignExecuteEvent>(POnConnectionDataChanged, SubscriptionThreadOption.Background, true);
        }

        /// <summary>
        /// An edit mode not listed blocks closing.
        /// </summary>
        public bool CanClose()
        {
            switch (mEditionMode)
            {
                case ConnectionPadEditMode.ReadOnly:
                    return true;
                case ConnectionPadEditMode.AssignedConnectionEdition:
                    return GetAssignedConnectionEditionResult();
                case ConnectionPadEditMode.TemplateEdition:
                    return GetTemplateEditionResult();
            }
            return false;
        }

        public ICommand SaveCommand
        {
            get
            {
                return mSaverCommand;
            }
        }

        public bool DataChanged
        {
            get
            {
                return mDataChanged;
            }
        }
    }
}
