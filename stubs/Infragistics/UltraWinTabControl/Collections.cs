// Stand-in for the control library: the tab control's collections (tabs by key, shared controls).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabsCollection : KeyedCollection<string, UltraTab>
    {
        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                Add(tab);
            }
        }

        protected override string GetKeyForItem(UltraTab item)
        {
            return item.Key;
        }
    }

    public class SharedControlsCollection : List<Control>
    {
    }
}
