/*
 * Code-behind for a popup that lets the user edit a collection in a worksheet and either commit or
 * discard the edits. Each time the popup opens, the Router reloads its collection from ItemSource,
 * a structure is derived from that collection and built into the WorksheetData control, and new
 * rows get their objects from the Router. OK asks the Router to push item values back to the
 * source and then closes the popup, while Cancel only closes it. A Thumb resizes the popup by
 * dragging and shows a diagonal resize cursor while it is hovered or dragged.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Bentley.SXPlatform.Constructs.Worksheet;
using Bentley.SXPlatform.DesktopControls.Worksheet;

namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
{
    public partial class WorksheetPopupView
    {
        // Using a DependencyProperty as the backing store for ItemSource.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ItemSourceProperty =
            DependencyProperty.Register("ItemSource", typeof (IEnumerable), typeof (WorksheetPopupView));

        // Using a DependencyProperty as the backing store for Title.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof (string), typeof (WorksheetPopupView));

        // Using a DependencyProperty as the backing store for Imported.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImportedProperty =
            DependencyProperty.Register("Imported", typeof (bool), typeof (WorksheetPopupView));

        // Using a DependencyProperty as the backing store for Router.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty RouterProperty =
            DependencyProperty.Register("Router", typeof (WorksheetRouter), typeof (WorksheetPopupView),
                                        new PropertyMetadata(null, null));

        public WorksheetPopupView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The collection handed to the Router each time the popup opens; it is not read anywhere
        /// else here.
        /// </summary>
        public IEnumerable ItemSource
        {
            get { return (IEnumerable) GetValue(ItemSourceProperty); }
            set { SetValue(ItemSourceProperty, value); }
        }

        public string Title
        {
            get { return (string) GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public bool Imported
        {
            get { return (bool) GetValue(ImportedProperty); }
            set { SetValue(ImportedProperty, value); }
        }

        /// <summary>
        /// Optional; when null, opening builds no worksheet and OK only closes the popup.
        /// </summary>
        public WorksheetRouter Router
        {
            get { return (WorksheetRouter) GetValue(RouterProperty); }
            set { SetValue(RouterProperty, value); }
        }

        private void BtnOkClick(object sender, RoutedEventArgs e)
        {
            // Values are written back only through the Router, so with no Router, OK does the same
            // as Cancel.
            if (Router != null)
            {
                Router.UpdateItemValuesToSource();
            }

            popUp.IsOpen = false;
        }

        private void BtnCancelClick(object sender, RoutedEventArgs e)
        {
            // UpdateItemValuesToSource is not called, so the source receives no values.
            popUp.IsOpen = false;
        }

        private void popUp_Opened(object sender, System.EventArgs e)
        {
            if (Router != null)
            {
                // The refresh must come first, because the worksheet is built from
                // Router.Collection rather than directly from ItemSource.
                Router.RefreshCollection( ItemSource );
                CreateWorksheet(Router.Collection);
            }
        }

        private void CreateWorksheet(IEnumerable collection)
        {
            // The columns and layout come from the collection's type, not from the values it
            // holds.
            WorksheetStructure structure = new WorksheetStructureConstructor().CreateFromCollectionType( collection );

            WorksheetFactory factory = new WorksheetFactory();
            factory.Build( WorksheetData, structure );

           // New rows take their objects from the Router, not from the worksheet's own default.
           WorksheetData.AddingNewItem += WorksheetData_AddingNewItem;
        }

        void WorksheetData_AddingNewItem( object sender, WorksheetAddingNewItemEventArgs e )
        {
            // Whatever the Router creates becomes the object of the new row.
            e.NewObject = Router.CreateNewItem();
        }

        private void onDragStarted(object sender, DragStartedEventArgs e)
        {
            var resizeThumb = (Thumb)sender;
            resizeThumb.Cursor = Cursors.SizeNWSE;
        }

        private void onDragDelta(object sender, DragDeltaEventArgs e)
        {
            // Each drag delta is added to the current size, so a height of 300 with a
            // VerticalChange of -20 gives 280.
            var yAdjust = popUp.Height + e.VerticalChange;
            var xAdjust = popUp.Width + e.HorizontalChange;            
            // The new size is applied only when both dimensions stay non-negative; if either would
            // go below zero, neither changes.
            if ((xAdjust >= 0) && (yAdjust >= 0))
            {                
                popUp.Width = xAdjust;    
                popUp.Height = yAdjust;
            }
            
        }

        private void onDragCompleted(object sender, DragCompletedEventArgs e)
        {
            var resizeThumb = (Thumb)sender;
            // Clearing the cursor makes the thumb show the cursor it inherits again.
            resizeThumb.Cursor = null;
        }

        private void onMouseEnter(object sender, MouseEventArgs e)
        {
            var resizeThumb = (Thumb)sender;
            resizeThumb.Cursor = Cursors.SizeNWSE;
        }

        private void onMouseLeave(object sender, MouseEventArgs e)
        {
            var resizeThumb = (Thumb)sender;
            resizeThumb.Cursor = null;
        }

    }
}
