// Stand-in for the control library: an item of a combo or option set (a value and the text shown for it),
// and the item list that keeps a control's own list (e.g. a ComboBox's Items) in step with it.
using System.Collections;
using System.Collections.ObjectModel;

namespace Infragistics.Win
{
    public class ValueListItem
    {
        public object DataValue { get; set; }

        public string DisplayText { get; set; }

        public string ForceApplyResources { get; set; }

        public override string ToString()
        {
            return DisplayText;
        }
    }

    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        // The list the control shows, given the same items at the same places (may be null).
        private readonly IList mShown;

        public ValueListItemsCollection()
        {
        }

        public ValueListItemsCollection(IList shown)
        {
            mShown = shown;
        }

        // An item whose text is its value, e.g. a sheet name.
        public ValueListItem Add(object dataValue)
        {
            return Add(dataValue, System.Convert.ToString(dataValue));
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem { DataValue = dataValue, DisplayText = displayText };
            base.Add(item);
            return item;
        }

        public void AddRange(ValueListItem[] items)
        {
            foreach (ValueListItem item in items)
            {
                base.Add(item);
            }
        }

        protected override void InsertItem(int index, ValueListItem item)
        {
            base.InsertItem(index, item);
            mShown?.Insert(index, item);
        }

        protected override void SetItem(int index, ValueListItem item)
        {
            base.SetItem(index, item);
            if (mShown != null)
            {
                mShown[index] = item;
            }
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            mShown?.RemoveAt(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            mShown?.Clear();
        }
    }
}
