// Stand-in for the control library: one tab of a tab control, found by its Key; its page is shown when selected.
namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTab
    {
        public string Key { get; set; }

        public UltraTabPageControl TabPage { get; set; }

        public string Text { get; set; }
    }
}
