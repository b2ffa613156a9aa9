// Stand-in for the control library: the grid's click events and their arguments.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Delegates and arguments for the grid's click events; each argument carries only the clicked
    /// cell or header.
    /// </summary>
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);

    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);

    public delegate void DoubleClickHeaderEventHandler(object sender, DoubleClickHeaderEventArgs e);

    public class ClickCellEventArgs : EventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; }
    }

    public class DoubleClickCellEventArgs : EventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; }
    }

    public class DoubleClickHeaderEventArgs : EventArgs
    {
        public DoubleClickHeaderEventArgs(ColumnHeader header)
        {
            Header = header;
        }

        public ColumnHeader Header { get; }
    }
}
