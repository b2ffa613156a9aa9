namespace com.bradebex.TranCel
{
    partial class TCUserCtrl
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lbl = new Infragistics.Win.Misc.UltraLabel();
            this.gBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.pBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.gBox)).BeginInit();
            this.gBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Top";
            this.lbl.Appearance = appearance2;
            this.lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl.Location = new System.Drawing.Point(15, 13);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(96, 39);
            this.lbl.TabIndex = 3;
            this.lbl.Text = "お待ちください";
            // 
            // gBox
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Desktop;
            this.gBox.Appearance = appearance1;
            this.gBox.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.gBox.Controls.Add(this.pBar);
            this.gBox.Controls.Add(this.lbl);
            this.gBox.Location = new System.Drawing.Point(-1, -1);
            this.gBox.Name = "gBox";
            this.gBox.Size = new System.Drawing.Size(127, 65);
            this.gBox.TabIndex = 4;
            this.gBox.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // pBar
            // 
            this.pBar.Location = new System.Drawing.Point(15, 37);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(96, 15);
            this.pBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pBar.TabIndex = 5;
            this.pBar.Value = 50;
            // 
            // TCUserCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.gBox);
            this.Name = "TCUserCtrl";
            this.Size = new System.Drawing.Size(123, 62);
            this.Load += new System.EventHandler(this.UserControl1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gBox)).EndInit();
            this.gBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lbl;
        private Infragistics.Win.Misc.UltraGroupBox gBox;
        private System.Windows.Forms.ProgressBar pBar;
    }
}
