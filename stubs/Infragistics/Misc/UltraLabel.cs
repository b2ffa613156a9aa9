// Stand-in for the control library: a text label, a Windows Forms Label.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        public Appearance Appearance { get; set; }

        public UIElementBorderStyle BorderStyleOuter { get; set; }
    }
}
