// Stand-in for the control library's option set (written from the program's callers, see README): a panel of
// radio buttons, one per item, built when initialisation ends. ValueChanged fires on every change of
// CheckedIndex, by a click or by code, also when a handler sets it back from inside the event.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        private readonly List<RadioButton> mRadios = new List<RadioButton>();
        private int mCheckedIndex = -1;
        private int mFocusedIndex = -1;
        private bool mUpdating;

        public event EventHandler ValueChanged;

        public ValueListItemsCollection Items { get; } = new ValueListItemsCollection();
        public Appearance Appearance { get; set; }
        public Appearance ItemAppearance { get; set; }
        public System.Drawing.Color BackColorInternal { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }

        public int CheckedIndex
        {
            get { return mCheckedIndex; }
            set
            {
                if (value == mCheckedIndex) return;
                mCheckedIndex = value;
                mUpdating = true;
                for (int i = 0; i < mRadios.Count; i++) mRadios[i].Checked = i == value;
                mUpdating = false;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int FocusedIndex
        {
            get { return mFocusedIndex; }
            set
            {
                mFocusedIndex = value;
                if (value >= 0 && value < mRadios.Count) mRadios[value].Focus();
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            int width = Items.Count == 0 ? Width : Width / Items.Count;
            for (int i = mRadios.Count; i < Items.Count; i++)
            {
                int index = i;
                RadioButton radio = new RadioButton { Text = Items[i].ToString(), Left = i * width, Width = width, Height = Height, Checked = i == mCheckedIndex };
                radio.CheckedChanged += (s, e) => { if (!mUpdating && radio.Checked) CheckedIndex = index; };
                mRadios.Add(radio);
                Controls.Add(radio);
            }
        }
    }
}
