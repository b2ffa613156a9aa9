// Stand-in for the control library: a combo box, a Windows Forms ComboBox whose items are ValueListItems.
// It fills its items either from the list (Items.Add...) or from a DataTable (DataSource with DisplayMember
// and ValueMember: each row gives an item whose DataValue is the row's ValueMember cell). ValueChanged fires
// whenever an item becomes selected, by the user or by code.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private readonly ValueListItemsCollection mItems;
        private DropDownStyle mDropDownStyle;
        private object mDataSource;

        public event EventHandler ValueChanged;

        public UltraComboEditor()
        {
            mItems = new ValueListItemsCollection(base.Items);
        }

        public Appearance Appearance { get; set; }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public new ValueListItemsCollection Items
        {
            get { return mItems; }
        }

        public new ValueListItem SelectedItem
        {
            get { return (ValueListItem)base.SelectedItem; }
        }

        public object Value
        {
            get { return SelectedItem?.DataValue; }
        }

        public new DropDownStyle DropDownStyle
        {
            get { return mDropDownStyle; }
            set
            {
                mDropDownStyle = value;
                base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public new string DisplayMember { get; set; }

        public new string ValueMember { get; set; }

        public new object DataSource
        {
            get { return mDataSource; }
            set
            {
                mDataSource = value;
                mItems.Clear();
                foreach (DataRow row in ((DataTable)value).Rows)
                {
                    mItems.Add(row[ValueMember], Convert.ToString(row[DisplayMember]));
                }
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedItem != null)
            {
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
