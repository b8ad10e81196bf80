/*
 * Shows a worksheet editor for the collection that the structure's Linker holds and writes the
 * edited rows back to it. Opening refreshes the router from the linked value and rebuilds the
 * worksheet over the router's collection. AcceptingData refuses while an error message is showing
 * or when ValidationData subscribers reject the data. Otherwise it stores the router's values back
 * into the Linker and recomputes the caption. CancellingData and the message button only hide the
 * error message, and the router and structure given to the constructor are kept and shared by
 * every step.
 */
using Bentley.SXPlatform.Constructs.Worksheet;
using Bentley.SXPlatform.DesktopControls.Worksheet;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Bentley.SXPlatform.DesktopControls.ControlArray
{
    public partial class ContenComboWorksheet : UserControl
    {
        readonly WorksheetRouter m_router = null;
        readonly WorksheetStructure m_worksheetStructure = null;

        /// <summary>
        /// The linked value is both the source read on Opening and the target written on accept, so
        /// this may return whatever was last stored there, including null.
        /// </summary>
        private System.Collections.IEnumerable GetWorksheetCollection()
        {
            return this.m_worksheetStructure.Linker.Value;
        }
        /// <summary>
        /// Sums the widths of non-string columns only and adds a fixed 100 margin. For example,
        /// columns of width 80 and 120 plus a string column give 300.
        /// </summary>
        private double CalculateWorksheetWidth()
        {
            double size = 0;
            foreach (var column in this.m_worksheetStructure.Columns)
            {
                if (column.DataType != ColumnDataType.String)
                {
                    size = size + column.Width;
                }
            }
            return size + 100;
        }

        /// <summary>
        /// True once the linked collection yields its first item; a null collection or an empty one
        /// gives false, and enumeration stops at the first item.
        /// </summary>
        private Boolean HasWorksheetData()
        {
            var collection = this.GetWorksheetCollection();
            if (collection == null) return false;
            foreach (var item in this.GetWorksheetCollection()) 
            { 
                return true; 
            }
            return false;
        }
        /// <summary>
        /// The banner's visibility is the only error state kept; AcceptingData cancels while it is
        /// visible.
        /// </summary>
        private Boolean HasError()
        {
            return this.MessageErrorContainer.Visibility == Visibility.Visible;
        }
        private void CloseMessageError()
        {
            this.MessageText.Text = string.Empty;
            this.MessageErrorContainer.Visibility = System.Windows.Visibility.Collapsed;
        }
        private void ShowMessageError(String msg)
        {
            this.MessageText.Text = msg;
            this.MessageErrorContainer.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// The new structure reuses the source name, columns and heading groups but takes the given
        /// collection as its rows. The row add and delete flags are copied onto the worksheet
        /// before Build runs.
        /// </summary>
        private void CreateWorksheet(System.Collections.IEnumerable collection)
        {            
            WorksheetStructure structure = new WorksheetStructure(
                this.m_worksheetStructure.SourceName, 
                this.m_worksheetStructure.Columns, 
                this.m_worksheetStructure.HeadingGroups, 
                collection);            
            WorksheetFactory factory = new WorksheetFactory();
            this.worksheet.AllowAddingRows = this.AllowAddingRows;
            this.worksheet.AllowDeletingRows = this.AllowDeletingRows;
            factory.Build(this.worksheet, structure);
            // New rows get their objects from the router rather than from the worksheet.
            this.worksheet.AddingNewItem += this.WorksheetData_AddingNewItem;
        }        
        private void WorksheetData_AddingNewItem(object sender, WorksheetAddingNewItemEventArgs e)
        {
            e.NewObject = this.m_router.CreateNewItem();
        }

        #region Events

        /// <summary>
        /// Subscribers receive the router's collection and report through IsValid and MsgError on
        /// the event args.
        /// </summary>
        public event EventHandler<ValidationEventArgs> ValidationData;
        /// <summary>
        /// With no subscribers the data counts as valid with a null message. All subscribers share
        /// one args object, so its state after the last handler decides the result.
        /// </summary>
        private void ValidationContentData(out Boolean isvalid, out String msgError)
        {
            isvalid = true;
            msgError = null;
            if (this.ValidationData != null)
            {
                var eventArgs = new ValidationEventArgs(this.m_router.Collection);
                this.ValidationData(this, eventArgs);

                isvalid = eventArgs.IsValid;
                msgError = eventArgs.MsgError;
            }
        }

        /// <summary>
        /// The router must be refreshed first, because the worksheet is built over the router's
        /// collection, not over the linked value directly.
        /// </summary>
        internal void Opening(object sender, EventArgs e)
        {
            this.m_router.RefreshCollection(this.GetWorksheetCollection());
            this.CreateWorksheet(this.m_router.Collection);
        }
        /// <summary>
        /// Checks run in order: an error already showing cancels at once; failed validation cancels
        /// and shows the message; only valid data is written back.
        /// </summary>
        internal void AcceptingData(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.HasError())
            {
                e.Cancel = true;
                return;
            }

            Boolean isvalid;
            String msg;
            this.ValidationContentData(out isvalid, out msg);
            if (!isvalid)
            {
                e.Cancel = true;
                this.ShowMessageError(msg);
                return;
            }

            if (this.m_router != null)
            {
                // The caption is recomputed from the value just stored, so a write-back that
                // leaves no items clears it.
                this.m_worksheetStructure.Linker.Value = this.m_router.UpdateItemValuesToSource();
                this.SetCaption(this.HasWorksheetData());
            }
            this.CloseMessageError();            
        }
        internal void CancellingData(object sender, EventArgs e)
        {
            this.CloseMessageError();
        }
        /// <summary>
        /// Width, MinWidth and MaxWidth get the same value, so the popup is fixed at the computed
        /// column width.
        /// </summary>
        internal void UpdateSize(Popup popupParent)
        {
            double size = this.CalculateWorksheetWidth();
            popupParent.Width = size;
            popupParent.MinWidth = size;
            popupParent.MaxWidth = size;
        }

        private void Button_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.CloseMessageError();
        }
        #endregion
        

        /// <summary>
        /// The context menu is attached on Loaded rather than here, after the worksheet element has
        /// loaded.
        /// </summary>
        public ContenComboWorksheet(WorksheetRouter router, WorksheetStructure worksheetStructure)
        {
            InitializeComponent();

            this.m_router = router;
            this.m_worksheetStructure = worksheetStructure;
            this.Loaded += this.ContentComboWorksheet_Loaded;
        }

        void ContentComboWorksheet_Loaded(object sender, RoutedEventArgs e)
        {
            this.worksheet.ContextMenu = this.CreateContextMenu();
        }

        /// <summary>
        /// Copy, paste and cut come first, then a separator, then the two column-fill commands.
        /// </summary>
        private ContextMenu CreateContextMenu()
        {
            ContextMenu context = new ContextMenu();
            WorksheetMenuItemFactory factory = new WorksheetMenuItemFactory();
            context.Items.Add(factory.CreateCopyItem());
            context.Items.Add(factory.CreatePasteItem());
            context.Items.Add(factory.CreateCutItem());
            context.Items.Add(factory.CreateSeparator());
            context.Items.Add(factory.FillCurrentColumnWithCursorValueItem());
            context.Items.Add(factory.FillCurrentColumnSelectedBlockWithCurrentValueItem());
            return context;
        }

		#region Public Methods

        public void SetCaption()
        {
            this.SetCaption(this.HasWorksheetData());
        }
        public String DefaultCaptionValue { get; set; }
        #endregion

        #region Public Properties

        /// <summary>
        /// Registered under the name "EditorCaption", which the EditorCaption property reads and
        /// writes.
        /// </summary>
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("EditorCaption", typeof(string), typeof(ContenComboWorksheet));
        public String EditorCaption
        {
            get
            {
                return (String)GetValue(CaptionProperty);
            }
            set
            {
                SetValue(CaptionProperty, value);
            }
        }

        /// <summary>
        /// The caption shows DefaultCaptionValue only when data exists and is empty otherwise, so a
        /// null DefaultCaptionValue shows no caption either way.
        /// </summary>
        private void SetCaption(Boolean hasData)
        {
            this.EditorCaption = hasData ? this.DefaultCaptionValue : string.Empty;
        }


        public static readonly DependencyProperty AllowAddingRowsProperty = DependencyProperty.Register("AllowAddingRows", typeof(Boolean), typeof(ContenComboWorksheet));
        public Boolean AllowAddingRows
        {
            get
            {
                return (Boolean)GetValue(AllowAddingRowsProperty);
            }
            set
            {
                SetValue(AllowAddingRowsProperty, value);
            }
        }

        public static readonly DependencyProperty AllowDeletingRowsProperty = DependencyProperty.Register("AllowDeletingRows", typeof(Boolean), typeof(ContenComboWorksheet));
        public Boolean AllowDeletingRows
        {
            get
            {
                return (Boolean)GetValue(AllowDeletingRowsProperty);
            }
            set
            {
                SetValue(AllowDeletingRowsProperty, value);
            }
        }
    #endregion
    }
}
