// Stand-in for the control library: a control's appearance settings. Cosmetic only, kept as plain values.
using System.Drawing;

namespace Infragistics.Win
{
    public class Appearance
    {
        private readonly FontData mFontData = new FontData();

        public Color BackColor { get; set; }

        public Color BackColorDisabled { get; set; }

        public Alpha BorderAlpha { get; set; }

        public Color BorderColor { get; set; }

        // Handed to ComponentResourceManager.ApplyResources by designer code, so it is never null.
        public FontData FontData
        {
            get { return mFontData; }
        }

        public string ForceApplyResources { get; set; }

        public Color ForeColor { get; set; }

        // A key of an image list (string) or its index (int).
        public object Image { get; set; }

        public HAlign TextHAlign { get; set; }

        public string TextHAlignAsString { get; set; }

        public VAlign TextVAlign { get; set; }

        public string TextVAlignAsString { get; set; }
    }
}
