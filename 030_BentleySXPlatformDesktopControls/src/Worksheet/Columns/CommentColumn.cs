using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using Bentley.SXPlatform.Constructs;
using Bentley.SXPlatform.Constructs.Worksheet;
using Bentley.SXPlatform.DesktopControls.CommentControl;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// Comment column, note this column is not driven by dynamic proeprty object, selected comment state is not directly passed to view model any more, instead use custom popup
    /// (which is bound with the row's comment value), this popup is also dynamically created instead of hardcoded template child.
    /// </summary>
    internal class CommentColumn : DataColumn
    {
        protected override DataColumnValueType GetDataType()
        {
            return DataColumnValueType.Text;
        }

        protected override DataColumnEditorType GetEditorType()
        {
            return DataColumnEditorType.TextBox;
        }

        /// <summary>
        /// Editing goes through ShowEditor's popup, so the in-grid editing methods throw.
        /// </summary>
        protected override FrameworkElement CreateEditingElement(object Item)
        {
            throw new InvalidOperationException();
        }

        protected override bool CommitCellEdit(FrameworkElement EditingElement)
        {
            throw new InvalidOperationException();
        }

        protected override bool CommitCellAddingNewItem(FrameworkElement EditingElement, object NewItem)
        {
            throw new InvalidOperationException();
        }

        internal override void SetDisplayedDataValue(object Item, string Value)
        {
            throw new InvalidOperationException();
        }

        internal override object GetDataValue(object Item)
        {
            return m_data.GetObjectValue(Item);
        }

        internal override void SetDataValue(object Item, object Value)
        {
            m_data.SetValue(Item, Value);
        }

        /// <summary>
        /// Opens a popup at the given point, bound two way to the row's property of this column
        /// name.
        /// </summary>
        internal void ShowEditor(UIElement owner, object item, Point position)
        {
            var commentControl = new CommentControl.CommentControl();
            commentControl.Configuration = m_commentControlConf;
            commentControl.PlacementTarget = owner;
            commentControl.Placement = PlacementMode.Custom;
            var mousePoint = position;
            commentControl.CustomPopupPlacementCallback = (popupSize, targetSize, offset) =>
            {
                // Places the popup at the captured position regardless of popup or target size.
                return new[] { new CustomPopupPlacement(mousePoint, PopupPrimaryAxis.None) };
            };
            
            commentControl.SetBinding(CommentControl.CommentControl.BaseInfoProperty, new Binding(Name)
            {
                Source = item,
                Mode = BindingMode.TwoWay
            });
            commentControl.IsOpen = true;
            // Focus goes back to the owner on close so Escape reaches the grid again.
            commentControl.Closed += (sender, e) =>
                {
                    owner.Focus();//Set owner back to be focused, so that Escape key event could fire back to our cotrol, otherwise, if comment editor popup is actually lost focus, 
                    //esc event won't get called to us. 
                }; 
        }

        public CommentColumn(string name, double width, string help, IDynamicPropertyLinker<ICommentInfo> linkedData)
            : base(name, null, width, help, TextAligment.Center, false)
        {
            m_data = linkedData;
            m_commentControlConf = new CommentControlConfiguration(Brushes.MediumSeaGreen,
                                                                   Brushes.LightSteelBlue,
                                                                   Brushes.DarkOrange);
        }

        /// <summary>
        /// Gets brush of certain comment item according to its category, the first configured color is used otherwise.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public Brush ColorItem(object item)
        {
            var category = this.CategoryItem(item);
            switch (category)
            {
                case CommentCategory.Loading:
                    return m_commentControlConf.Color1;
                case CommentCategory.Operation:
                    return m_commentControlConf.Color2;
                case CommentCategory.User:
                    return m_commentControlConf.Color3;
                default:
                    return m_commentControlConf.Color1;
            }
        }

        public bool HasValidCommentContent(object item)
        {
            // Whitespace-only comment text counts as no comment.
            return !string.IsNullOrWhiteSpace(this.GetDisplayedDataValue(item));
        }
        public CommentCategory CategoryItem(object item)
        {
            // Throws when the row value is null or not an ICommentInfo.
            return this.DataValue(item).Category;
        }

        private ICommentInfo DataValue(object item)
        {
            return GetDataValue(item) as ICommentInfo;
        }

        #region Private secitons
        /// <summary>
        /// Data accessor(Dynamic proeprty), As our comment is not dynamically enabled in CommentControl, although setter/getter could still
        /// be set, it's not actually effect on outer data source, we should manually call commit update on ourside(continaer) to update that.
        /// </summary>
        private readonly IDynamicPropertyLinker<ICommentInfo> m_data;
        private CommentControlConfiguration m_commentControlConf; 
        #endregion
    }
}
