using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Bentley.SXPlatform.Constructs.ControlArray;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    /// <summary>
    /// ToggleMenuItem binding class
    /// </summary>
    public class ToggleMenuItemBind : INotifyPropertyChanged
    {
        #region -- Member Variables --

        /// <summary>
        /// radio button record object reference
        /// </summary>
        private readonly ToggleMenuItem m_radioButtonRecord;

        #endregion

        #region -- Constructors --

        /// <summary>
        /// constructor that stores the supplied Toggle menu item record in the object
        /// </summary>
        public ToggleMenuItemBind(ToggleMenuItem radioButtonRecord)
        {
            m_radioButtonRecord = radioButtonRecord;
        }

        #endregion

        #region -- Public Properties --

        /// <summary>
        /// gets the text for the radio button
        /// </summary>
        public string Caption
        {
            get
            {
                return m_radioButtonRecord.Caption;
            }
        }

        /// <summary>
        /// gets or sets whether the supplied radio button is checked
        /// </summary>
        public bool IsChecked
        {
            get
            {
                // Read from the record on every access, so a re-read binding always shows the
                // linked value's current state.
                return m_radioButtonRecord.LinkedValue.Value;
            }
            set
            {
                // Writes straight through to the record's linked value and raises no change event.
                // Other views bound to the same value refresh only after NotifyPropertyChanged is
                // called.
                m_radioButtonRecord.LinkedValue.Value = value;
            }
        }

        #endregion

        #region -- Public Methods --

        /// <summary>
        /// property changed members
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies subscribers that a property has changed
        /// </summary>
        public void NotifyPropertyChanged()
        {
            // An empty property name tells WPF that every property changed, so both Caption and
            // IsChecked bindings re-read the record in one call.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(string.Empty));
        }

        #endregion
    }

    /// <summary>
    /// Class used to host multiple toggle controls
    /// </summary>
    public partial class CheckList : UserControl
    {
        #region -- Dependency Properties --

        /// <summary>
        /// Items is only enumerated, so any sequence of binding objects may be supplied.
        /// </summary>
        public static readonly DependencyProperty ItemsProperty =
            DependencyProperty.Register("Items", typeof(IEnumerable<ToggleMenuItemBind>), typeof(CheckList));

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(CheckList));

        #endregion

        #region -- Public Properties --

        /// <summary>
        /// The collection of ToggleMenuItemBind objects that we will use to build the UI and store our values.
        /// </summary>
        public IEnumerable<ToggleMenuItemBind> Items
        {
            get { return (IEnumerable<ToggleMenuItemBind>)GetValue(ItemsProperty); }
            set { SetValue(ItemsProperty, value); }
        }

        /// <summary>
        /// Header title attribute property
        /// </summary>
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        #endregion

        #region -- Constructor --

        /// <summary>
        /// Constructor Member
        /// </summary>
        public CheckList()
        {
            // Builds the bound group box and the named scale and translate transforms used for
            // animation. Those fields stay null until this runs.
            InitializeComponent();
        }

        #endregion
    }
}
