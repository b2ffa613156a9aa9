// Stand-in for the control library: a numeric masked edit box, a Windows Forms TextBox that takes digits
// only, no more than its InputMask has 'n' places, and shows them grouped by thousands when the mask has ','
// literals ("n,nnn,nnn" shows 10001 as "10,001"). Text is "" when empty, accepts writes with or without
// commas, and TextChanged fires once with the shown text, typed or set by code.
using System;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public class UltraMaskedEdit : TextBox
    {
        private string mInputMask = "";

        public Appearance Appearance { get; set; }

        public MaskMode DisplayMode { get; set; }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public EditAsType EditAs { get; set; }

        public string InputMask
        {
            get { return mInputMask; }
            set { mInputMask = value ?? ""; }
        }

        public object MaxValue { get; set; }

        public object MinValue { get; set; }

        public char PromptChar { get; set; }

        public MaskSelectAllBehavior SelectAllBehavior { get; set; }

        public SpinButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        public bool SpinWrap { get; set; }

        public object Value
        {
            get { return Text.Length == 0 ? null : (object)Int64.Parse(Text.Replace(",", "")); }
            set { Text = Convert.ToString(value); }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = Format(value); }
        }

        /// <summary>Digits of the text, grouped by thousands when the mask has ','.</summary>
        private string Format(string text)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in text ?? "")
            {
                if (c >= '0' && c <= '9')
                {
                    digits.Append(c);
                }
            }
            if (mInputMask.IndexOf(',') >= 0)
            {
                for (int i = digits.Length - 3; i > 0; i -= 3)
                {
                    digits.Insert(i, ',');
                }
            }
            return digits.ToString();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar))
            {
                int places = mInputMask.Replace(",", "").Length;
                int kept = Format(base.Text.Remove(SelectionStart, SelectionLength)).Replace(",", "").Length;
                e.Handled = e.KeyChar < '0' || e.KeyChar > '9' || kept >= places;
            }
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            string shown = Format(base.Text);
            if (shown != base.Text)
            {
                // Typed or pasted text: regroup it (which raises this again) and keep the caret as far
                // from the end as it was.
                int fromEnd = base.Text.Length - SelectionStart;
                base.Text = shown;
                SelectionStart = Math.Max(0, shown.Length - fromEnd);
                return;
            }
            base.OnTextChanged(e);
        }
    }

    public enum EditAsType { Integer }

    public enum MaskMode { IncludeLiterals }

    public enum MaskSelectAllBehavior { SelectEnteredCharacters }
}
