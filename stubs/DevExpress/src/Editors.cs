// Stand-in for the reporting library: the editors of DevExpress.XtraEditors that the project puts into the report
// parameter panel (checked combo box, lookup), with their repository items, written from their callers. They are
// not screen controls: they hold items, check states and values, and give the text a user would see.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor of the parameter panel holding one value.</summary>
    public class BaseEdit : Component
    {
        private object m_editValue;

        public Point Location { get; set; }

        public virtual object EditValue
        {
            get { return m_editValue; }
            set
            {
                if (!Equals(m_editValue, value))
                {
                    m_editValue = value;
                    RaiseEditValueChanged();
                }
            }
        }

        /// <summary>The text the editor shows for its value.</summary>
        public virtual string Text
        {
            get { return EditValue == null ? "" : EditValue.ToString(); }
        }

        /// <summary>
        /// No code here raises Click, so handlers the project attaches never run in this stub.
        /// </summary>
        public event EventHandler Click;
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Does nothing, since nothing here is painted. On the library's editor, which is a screen
        /// control, Refresh repaints it.
        /// </summary>
        public void Refresh()
        {
        }

        internal void RaiseEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The shown text: NullText without a value, then as the CustomDisplayText handlers make it.</summary>
        internal string DisplayText(object value, string text, string nullText, CustomDisplayTextEventHandler handlers)
        {
            if (value == null || value is DBNull)
            {
                text = nullText ?? "";
            }
            if (handlers != null)
            {
                var e = new CustomDisplayTextEventArgs(value, text);
                handlers(this, e);
                text = e.DisplayText;
            }
            return text;
        }
    }

    /// <summary>
    /// A drop-down list of check boxes. Its value is the checked items' values, its text their captions, each joined
    /// by the separator.
    /// </summary>
    public class CheckedComboBoxEdit : BaseEdit
    {
        public CheckedComboBoxEdit()
            : this(new RepositoryItemCheckedComboBoxEdit())
        {
        }

        internal CheckedComboBoxEdit(RepositoryItemCheckedComboBoxEdit properties)
        {
            Properties = properties;
            properties.OwnerEdit = this;
        }

        public RepositoryItemCheckedComboBoxEdit Properties { get; private set; }

        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add { Properties.CustomDisplayText += value; }
            remove { Properties.CustomDisplayText -= value; }
        }

        public override object EditValue
        {
            get
            {
                string values = (string)Properties.GetCheckedItems();
                return values.Length == 0 ? null : values;
            }
            // Each item whose check changes raises EditValueChanged on its own. A value that
            // checks one item and unchecks two raises it three times, where the library raises it
            // once per value change. A null value becomes "" and unchecks every item whose value
            // is not empty.
            set
            {
                var wanted = new List<string>();
                foreach (string part in Convert.ToString(value).Split(Properties.SeparatorChar))
                {
                    wanted.Add(part.Trim());
                }
                foreach (CheckedListBoxItem item in Properties.Items)
                {
                    item.CheckState = wanted.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
                }
            }
        }

        public override string Text
        {
            get
            {
                var captions = new List<string>();
                foreach (CheckedListBoxItem item in Properties.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        captions.Add(item.Description);
                    }
                }
                return DisplayText(EditValue, string.Join(Properties.SeparatorChar + " ", captions), Properties.NullText, Properties.CustomDisplayTextHandlers);
            }
        }

        public void CheckAll()
        {
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                item.CheckState = CheckState.Checked;
            }
        }

        /// <summary>
        /// Empty, because EditValue is read from the items on every get here, so there is nothing
        /// to bring up to date. The library uses this call to copy the checks into EditValue.
        /// </summary>
        public void RefreshEditValue()
        {
        }
    }

    /// <summary>A drop-down list that picks one item; its value is the item's ValueMember, its text its DisplayMember.</summary>
    public class LookUpEdit : BaseEdit
    {
        public LookUpEdit()
            : this(new RepositoryItemLookUpEdit())
        {
        }

        internal LookUpEdit(RepositoryItemLookUpEdit properties)
        {
            Properties = properties;
        }

        public RepositoryItemLookUpEdit Properties { get; private set; }

        public override string Text
        {
            get
            {
                string text = "";
                var items = Properties.DataSource as IEnumerable;
                if (items != null && EditValue != null)
                {
                    foreach (object item in items)
                    {
                        if (Equals(ReportDocumentBuilder.GetMember(item, Properties.ValueMember), EditValue))
                        {
                            text = Convert.ToString(ReportDocumentBuilder.GetMember(item, Properties.DisplayMember));
                        }
                    }
                }
                return DisplayText(EditValue, text, Properties.NullText, null);
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }

    public class ConvertEditValueEventArgs : EventArgs
    {
    }

    public enum EditValueChangedFiringMode { Default, Buffered }

    /// <summary>A column of a lookup's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName)
            : this(fieldName, 0, fieldName)
        {
        }

        public LookUpColumnInfo(string fieldName, int width, string caption)
        {
            FieldName = fieldName;
            Width = width;
            Caption = caption;
        }

        public string FieldName { get; private set; }
        public int Width { get; private set; }
        public string Caption { get; private set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
    }

    /// <summary>One check box of a checked combo box.</summary>
    public class CheckedListBoxItem
    {
        private readonly RepositoryItemCheckedComboBoxEdit m_owner;
        private CheckState m_checkState;

        internal CheckedListBoxItem(RepositoryItemCheckedComboBoxEdit owner, object value, string description, CheckState checkState, bool enabled)
        {
            m_owner = owner;
            Value = value;
            Description = description;
            m_checkState = checkState;
            Enabled = enabled;
        }

        public object Value { get; private set; }
        public string Description { get; private set; }
        public bool Enabled { get; set; }

        public CheckState CheckState
        {
            get { return m_checkState; }
            set
            {
                if (m_checkState != value)
                {
                    m_checkState = value;
                    m_owner.OnItemCheckChanged();
                }
            }
        }
    }

    /// <summary>The items of a checked combo box, by position or by value.</summary>
    public class CheckedListBoxItemCollection : IEnumerable
    {
        private readonly RepositoryItemCheckedComboBoxEdit m_owner;
        private readonly List<CheckedListBoxItem> m_items = new List<CheckedListBoxItem>();

        internal CheckedListBoxItemCollection(RepositoryItemCheckedComboBoxEdit owner)
        {
            m_owner = owner;
        }

        public int Count
        {
            get { return m_items.Count; }
        }

        public CheckedListBoxItem this[int index]
        {
            get { return m_items[index]; }
        }

        public CheckedListBoxItem this[object value]
        {
            get { return m_items.Find(item => Equals(item.Value, value)); }
        }

        public void Add(object value, string description, CheckState checkState, bool enabled)
        {
            m_items.Add(new CheckedListBoxItem(m_owner, value, description, checkState, enabled));
        }

        public void Clear()
        {
            m_items.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return m_items.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor, from which the parameter panel makes the editor.</summary>
    public class RepositoryItem
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string NullText { get; set; }
        public int DropDownRows { get; set; } = 7;

        internal virtual BaseEdit CreateEditor()
        {
            return new BaseEdit();
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        internal override BaseEdit CreateEditor()
        {
            return new LookUpEdit(this);
        }
    }

    /// <summary>
    /// Settings and items of a checked combo box. The items are made from DataSource (DisplayMember as caption,
    /// ValueMember as value) when it or the members change, keeping the checks of values still there.
    /// </summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItem
    {
        private readonly CheckedListBoxItemCollection m_items;
        private object m_itemsSource;
        private string m_itemsDisplay, m_itemsValue;

        public RepositoryItemCheckedComboBoxEdit()
        {
            m_items = new CheckedListBoxItemCollection(this);
        }

        public char SeparatorChar { get; set; } = ',';
        /// <summary>
        /// No select-all item is added in this stub, so this caption is not used. The library puts
        /// such an item at the top of the drop-down list.
        /// </summary>
        public string SelectAllItemCaption { get; set; }
        /// <summary>
        /// This delay and the Buffered mode below are ignored: EditValueChanged fires at once here.
        /// The library, in Buffered mode, waits this many milliseconds before raising it.
        /// </summary>
        public int EditValueChangedDelay { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        internal CheckedComboBoxEdit OwnerEdit { get; set; }

        public event CustomDisplayTextEventHandler CustomDisplayText;

        internal CustomDisplayTextEventHandler CustomDisplayTextHandlers
        {
            get { return CustomDisplayText; }
        }

        public CheckedListBoxItemCollection Items
        {
            get
            {
                if (DataSource != m_itemsSource || DisplayMember != m_itemsDisplay || ValueMember != m_itemsValue)
                {
                    GetItems();
                }
                return m_items;
            }
        }

        public CheckedListBoxItemCollection GetItems()
        {
            m_itemsSource = DataSource;
            m_itemsDisplay = DisplayMember;
            m_itemsValue = ValueMember;
            var source = DataSource as IEnumerable;
            if (source == null)
            {
                return m_items;
            }
            var checkedValues = new List<object>();
            foreach (CheckedListBoxItem item in m_items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    checkedValues.Add(item.Value);
                }
            }
            m_items.Clear();
            foreach (object row in source)
            {
                object value = string.IsNullOrEmpty(ValueMember) ? row : ReportDocumentBuilder.GetMember(row, ValueMember);
                string caption = Convert.ToString(string.IsNullOrEmpty(DisplayMember) ? row : ReportDocumentBuilder.GetMember(row, DisplayMember));
                m_items.Add(value, caption, checkedValues.Contains(value) ? CheckState.Checked : CheckState.Unchecked, true);
            }
            return m_items;
        }

        /// <summary>The checked items' values joined by the separator.</summary>
        public object GetCheckedItems()
        {
            var values = new List<string>();
            foreach (CheckedListBoxItem item in Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    values.Add(Convert.ToString(item.Value));
                }
            }
            return string.Join(SeparatorChar + " ", values);
        }

        internal void OnItemCheckChanged()
        {
            if (OwnerEdit != null)
            {
                OwnerEdit.RaiseEditValueChanged();
            }
        }

        internal override BaseEdit CreateEditor()
        {
            return new CheckedComboBoxEdit(this);
        }
    }
}
