// Stand-in for the control library: a text box, a Windows Forms TextBox that also raises ValueChanged
// whenever its text changes, typed or set by code.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public event EventHandler ValueChanged;

        public Appearance Appearance { get; set; }

        public new UIElementBorderStyle BorderStyle { get; set; }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public string NullText { get; set; }

        public DefaultableBoolean UseOsThemes { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
