// Stand-in for the control library: a check box, a Windows Forms CheckBox (CheckedChanged fires when code
// sets Checked too).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public Color BackColorInternal { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
