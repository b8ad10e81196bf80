/*
 * A WPF user control that wraps a control array view and offers it as a data editor through
 * IDataEditorHandler. Its handler methods take value-change, selection, navigation and focus
 * notifications and re-raise them as the control's own events, skipping each one when nobody is
 * subscribed. Edit lifecycle calls either forward to the view or do nothing. A content width
 * change stores the new value, signals the shared notifier and then raises ContentWidthChanging,
 * in that order.
 */
using Bentley.SXPlatform.Constructs.Navigation;
using Bentley.SXPlatform.DesktopControls.ControlArray;
using Bentley.SXPlatform.DesktopControls.PropertyTree;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
namespace Bentley.SXPlatform.DesktopControls.PropertyDataEditor
{
    public partial class PropertyDataEditor : System.Windows.Controls.UserControl, IDataEditorHandler
    {
        double m_contentWidth;
        public event EventHandler<DataEditorContentWidthChanging> ContentWidthChanging;

        private void OnContentWidthChanging(double value)
        {
            if (ContentWidthChanging != null)
            {
                ContentWidthChanging(this, new DataEditorContentWidthChanging(value));
            }
        }

        /// <summary>
        /// The field is updated before the notifier and the event fire, so both run after the new
        /// width is stored.
        /// </summary>
        void SetContentWidth(double value)
        {
            m_contentWidth = value;
            m_notifier.NotifyChange();
            OnContentWidthChanging(value);
        }

        public Constructs.Notifier Notifier 
        {
            get { return m_notifier; }
        }
        private SXPlatform.Constructs.Notifier m_notifier = new SXPlatform.Constructs.Notifier();

        public object EditorControl
        {
            get { return this.controlArrayView; }
        }

        public PropertyDataEditor()
        {
            InitializeComponent();
        }

        public bool HasError()
        {
            return this.controlArrayView.HasError();
        }

        /// <summary>
        /// With no BeforeDataChange subscribers, e.IsValid is left as it was. Otherwise a fresh
        /// CancelEventArgs collects the veto, and IsValid ends up false only if Cancel is true
        /// after all handlers run.
        /// </summary>
        public void PreviewValueChangeHandler(object sender, PreviewValueChangeEventArgs e)
        {
            if (BeforeDataChange == null)
                return;

            CancelEventArgs args = new CancelEventArgs();
            this.BeforeDataChange(sender, args);
            e.IsValid = !args.Cancel;
        }

        /// <summary>
        /// The ValueChangedEventArgs contents are not passed on. Subscribers get the original
        /// sender with an empty EventArgs.
        /// </summary>
        public void ItemValueChangeHandler(object sender, ValueChangedEventArgs e)
        {
            if (DataChanged == null)
                return;

            EventArgs args = new EventArgs();
            DataChanged(sender, args);
        }
        public event EventHandler<SelectedElementEventArgs> SelectedElements;
        /// <summary>
        /// The sender is passed through unchanged, while the event args carry this editor rather
        /// than the clicked element.
        /// </summary>
        public void controlArrayView_MouseSelectedElement(object sender, MouseButtonEventArgs e)
        {
            if (SelectedElements != null)
                SelectedElements(sender, new SelectedElementEventArgs(this));
        }

    public event EventHandler<NavigationArrowEventArgs> NavigationArrowKey;
        /// <summary>
        /// Only the direction from the view's navigation args is copied into the re-raised event.
        /// </summary>
        public void ViewExclusiveNavigation(object sender, NavigationOptionsEventArgs e)
        {
            if(NavigationArrowKey!= null)
                NavigationArrowKey(sender, new NavigationArrowEventArgs(e.Direction));
        }

        public event EventHandler<EventArgs> ControlGotFocus;
        public event EventHandler<EventArgs> ControlLostFocus;

        private void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
            if (ControlGotFocus != null)
            {
                ControlGotFocus(sender, e);
            }
        }

        private void UserControl_LostFocus(object sender, RoutedEventArgs e)
        {
            if (ControlLostFocus != null)
            {
                ControlLostFocus(sender, e);
            }
        }

        void IDataEditorHandler.CreateControl()
        {

        }

        void IDataEditorHandler.RemoveControl()
        {

        }

        /// <summary>
        /// Returns the editor itself, whereas EditorControl returns the inner view.
        /// </summary>
        System.Windows.UIElement IDataEditorHandler.Control
        {
            get { return this; }
        }

        /// <summary>
        /// Moves keyboard focus into the view before editing starts.
        /// </summary>
        void IDataEditorHandler.PrepareForEdition()
        {
            this.controlArrayView.SetFocus();
        }

        public void AssignItemHeight(double itemHeight)
        {
            controlArrayView.ItemHeight = itemHeight;
        }

        public void AssignMultiLine(bool isMultiline)
        {
            controlArrayView.MultiLineEditor = isMultiline;
        }

        void IDataEditorHandler.CommitEdition()
        {

        }

        void IDataEditorHandler.CancelEdition()
        {

        }

        void IDataEditorHandler.InvalidateData()
        {
            this.controlArrayView.InvalidateData();
        }

        /// <summary>
        /// Always false, so a parent never takes over key navigation from this editor.
        /// </summary>
        bool IDataEditorHandler.CanParentTakeKeyNavigation()
        {
            return false;
        }

        public event EventHandler<CancelEventArgs> BeforeDataChange;
        public event EventHandler<EventArgs> DataChanged;
    } 
}
