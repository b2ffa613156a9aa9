// Stand-in for the control library: a tab control over a Panel. It shows the selected tab's page and moves the
// shared controls onto it; it draws no tab strip (the program uses the Wizard style only), so pages change by code.
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabControl : Panel, ISupportInitialize
    {
        private UltraTab mSelectedTab;

        public UltraTabsCollection Tabs { get; } = new UltraTabsCollection();

        public SharedControlsCollection SharedControls { get; } = new SharedControlsCollection();

        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        public UltraTabControlStyle Style { get; set; }

        public TabOrientation TabOrientation { get; set; }

        public ViewStyle ViewStyle { get; set; }

        public UltraTab SelectedTab
        {
            get { return mSelectedTab; }
            set
            {
                mSelectedTab = value;
                if (SharedControlsPage != null)
                {
                    SharedControlsPage.Visible = false;
                }
                foreach (UltraTab tab in Tabs)
                {
                    tab.TabPage.Visible = tab == value;
                }
                value.TabPage.Dock = DockStyle.Fill;
                foreach (Control c in SharedControls)
                {
                    value.TabPage.Controls.Add(c);
                }
            }
        }

        public void BeginInit()
        {
        }

        // The first tab is selected once the designer code has added the tabs.
        public void EndInit()
        {
            if (mSelectedTab == null && Tabs.Count > 0)
            {
                SelectedTab = Tabs[0];
            }
        }
    }
}
