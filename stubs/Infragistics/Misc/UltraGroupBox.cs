// Stand-in for the control library: a captioned frame around other controls, a Windows Forms GroupBox.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        /// <summary>
        /// Only stored here and never drawn, unlike the library's group box, which renders with it.
        /// </summary>
        public Appearance Appearance { get; set; }

        public GroupBoxBorderStyle BorderStyle { get; set; }

        public GroupBoxCaptionAlignment CaptionAlignment { get; set; }

        public Appearance HeaderAppearance { get; set; }

        public GroupBoxViewStyle ViewStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public enum GroupBoxBorderStyle { Etched }

    public enum GroupBoxCaptionAlignment { Justified }

    public enum GroupBoxViewStyle { Office2003, Office2007 }
}
