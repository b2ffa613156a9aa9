// Stand-in for the control library: the enums of the grid's settings (values the program uses only).
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew { No }

    public enum AllowColMoving { NotAllowed }

    public enum AutoFitStyle { ExtendLastColumn }

    public enum CellClickAction { RowSelect }

    public enum RowLayoutStyle { ColumnLayout }

    public enum RowSelectorHeaderStyle { SeparateElement }

    public enum RowSizing { Fixed }

    public enum ScrollBounds { ScrollToFill }

    public enum ScrollStyle { Immediate }

    public enum SelectType { None, Single }
}
