using System;
using System.Windows.Forms;

namespace com.bradebex.TranCel
{
    public partial class TCUserCtrl : UserControl
    {
        #region Constructor        
        //constructor
        public TCUserCtrl()
        {
            InitializeComponent();
        }
        #endregion

        #region プロパティ
        string strMsg = "";

        public string Message
        {
            get { return strMsg; }
            set { strMsg = value; }
        }
        #endregion


        private void UserControl1_Load(object sender, EventArgs e)
        {
            // Runs once at Load: later Message changes don't reach the label, and an unset Message
            // keeps the designer text.
            if (!string.IsNullOrEmpty(strMsg))
                lbl.Text = strMsg;
            pBar.MarqueeAnimationSpeed = 1;

        }
    }
}
