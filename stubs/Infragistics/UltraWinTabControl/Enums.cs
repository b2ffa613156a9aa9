// Stand-in for the control library: the enums of the tab control that the program sets (values it uses only).
namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Wizard }

    public enum ViewStyle { Office2007, VisualStudio2005 }
}
