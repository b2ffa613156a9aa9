// Stand-in for the control library: a picture, a Windows Forms PictureBox that takes its image as an object.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraPictureBox : PictureBox
    {
        public Color BorderShadowColor { get; set; }

        public new UIElementBorderStyle BorderStyle { get; set; }

        public new object Image
        {
            get { return base.Image; }
            set { base.Image = value as Image; }
        }

        public ScaleImage ScaleImage { get; set; }
    }
}
