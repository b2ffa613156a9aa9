// Stand-in for the control library: the tab orientation that the program sets (values it uses only).
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation { BottomRight }
}
