// Stand-in for the control library: the list view's columns and settings, applied to the ListView by EndInit.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewMainColumn
    {
        public Type DataType { get; set; }

        /// <summary>
        /// Read only once, by the list's EndInit; a later change leaves the shown header as it was,
        /// unlike the library.
        /// </summary>
        public string Text { get; set; }

        public int Width { get; set; }
    }

    public class UltraListViewSubItemColumn
    {
        public UltraListViewSubItemColumn(string key)
        {
            Key = key;
        }

        public Type DataType { get; set; }

        public string Key { get; set; }

        public string Text { get; set; }

        public int Width { get; set; }
    }

    public class UltraListViewSubItemColumnsCollection : List<UltraListViewSubItemColumn>
    {
    }

    public class UltraListViewItemSettings
    {
        public bool HideSelection { get; set; }
    }

    public class UltraListViewDetailsSettings
    {
        public ImageList ColumnHeaderImageList { get; set; }

        public bool FullRowSelect { get; set; }

        public ImageList ImageList { get; set; }
    }

    public enum UltraListViewAction { SelectAllItems }

    public enum UltraListViewStyle { Details }
}
