using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace com.bradebex.TranCel
{
    /// <summary>
    /// メイン画面: 各機能の画面を開きます。
    /// </summary>
    public class TCMain : Form
    {
        private IContainer components;

        public TCMain()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(320, 400);
            this.Icon = Properties.Resources.ico01;
            this.Name = "TCMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
