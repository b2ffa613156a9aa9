using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinToolbars;

namespace com.bradebex.TranCel
{
    partial class TCUserRegist
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pic;
        private Infragistics.Win.Misc.UltraButton btnTrial;
        private Infragistics.Win.Misc.UltraButton btnRegist;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUserName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRegistCode;
        private Infragistics.Win.Misc.UltraLabel lblRegistInfo;
        private UltraToolbarsManager tBar;
        private Panel TCUserRegist_Fill_Panel;
        private UltraToolbarsDockArea _TCUserRegist_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _TCUserRegist_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _TCUserRegist_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _TCUserRegist_Toolbars_Dock_Area_Bottom;



        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCUserRegist));
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.pic = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnTrial = new Infragistics.Win.Misc.UltraButton();
            this.btnRegist = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtUserName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtRegistCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblRegistInfo = new Infragistics.Win.Misc.UltraLabel();

            this.TCUserRegist_Fill_Panel = new System.Windows.Forms.Panel();
            this._TCUserRegist_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.tBar = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._TCUserRegist_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TCUserRegist_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TCUserRegist_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistCode)).BeginInit();
            this.TCUserRegist_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).BeginInit();

            this.SuspendLayout();

            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(495, 239);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnClose.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pic
            // 
            this.pic.AutoSize = true;
            this.pic.BorderShadowColor = System.Drawing.Color.Empty;
            this.pic.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.pic.Image = ((object)(resources.GetObject("pic.Image")));
            this.pic.Location = new System.Drawing.Point(22, 17);
            this.pic.Name = "pic";
            this.pic.ScaleImage = Infragistics.Win.ScaleImage.Never;
            this.pic.Size = new System.Drawing.Size(121, 244);
            this.pic.TabIndex = 5;
            // 
            // btnTrial
            // 
            this.btnTrial.Location = new System.Drawing.Point(301, 239);
            this.btnTrial.Name = "btnTrial";
            this.btnTrial.Size = new System.Drawing.Size(152, 28);
            this.btnTrial.TabIndex = 3;
            this.btnTrial.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnTrial.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnTrial.Click += new System.EventHandler(this.btnTrial_Click);
            // 
            // btnRegist
            // 
            this.btnRegist.Enabled = false;
            this.btnRegist.Location = new System.Drawing.Point(215, 239);
            this.btnRegist.Name = "btnRegist";
            this.btnRegist.Size = new System.Drawing.Size(80, 28);
            this.btnRegist.TabIndex = 2;
            this.btnRegist.Text = "正式登録";
            this.btnRegist.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnRegist.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnRegist.Click += new System.EventHandler(this.btnRegist_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabel1.Location = new System.Drawing.Point(165, 17);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(163, 17);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "お名前または団体名";
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.txtUserName.Location = new System.Drawing.Point(165, 40);
            this.txtUserName.MaxLength = 256;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(410, 19);
            this.txtUserName.TabIndex = 0;
            this.txtUserName.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.txtUserName.ValueChanged += new System.EventHandler(this.txtUserName_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabel2.Location = new System.Drawing.Point(165, 65);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(163, 17);
            this.ultraLabel2.TabIndex = 11;
            this.ultraLabel2.Text = "認証コード";
            // 
            // txtRegistCode
            // 
            this.txtRegistCode.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.txtRegistCode.Location = new System.Drawing.Point(165, 88);
            this.txtRegistCode.MaxLength = 14;
            this.txtRegistCode.Name = "txtRegistCode";
            this.txtRegistCode.NullText = "認証コードを設定してください。";
            this.txtRegistCode.Size = new System.Drawing.Size(163, 19);
            this.txtRegistCode.TabIndex = 1;
            this.txtRegistCode.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.txtRegistCode.ValueChanged += new System.EventHandler(this.txtRegistCode_ValueChanged);

            //lblRegistInfo
            this.lblRegistInfo.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.lblRegistInfo.Location = new System.Drawing.Point(165, 124);
            this.lblRegistInfo.Name = "lblRegistInfo";
            this.lblRegistInfo.Size = new System.Drawing.Size(410, 103);
            this.lblRegistInfo.TabIndex = 12;


            // 
            // TCUserRegist_Fill_Panel
            // 
            this.TCUserRegist_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            this.TCUserRegist_Fill_Panel.Controls.Add(this.lblRegistInfo);
            this.TCUserRegist_Fill_Panel.Controls.Add(this.txtRegistCode);
            this.TCUserRegist_Fill_Panel.Controls.Add(this.ultraLabel2);
            this.TCUserRegist_Fill_Panel.Controls.Add(this.txtUserName);
            this.TCUserRegist_Fill_Panel.Controls.Add(this.ultraLabel1);
            this.TCUserRegist_Fill_Panel.Controls.Add(this.btnRegist);
            this.TCUserRegist_Fill_Panel.Controls.Add(this.btnTrial);
            this.TCUserRegist_Fill_Panel.Controls.Add(this.btnClose);
            this.TCUserRegist_Fill_Panel.Controls.Add(this.pic);
            this.TCUserRegist_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.TCUserRegist_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TCUserRegist_Fill_Panel.Location = new System.Drawing.Point(8, 31);
            this.TCUserRegist_Fill_Panel.Name = "TCUserRegist_Fill_Panel";
            this.TCUserRegist_Fill_Panel.Size = new System.Drawing.Size(586, 271);
            this.TCUserRegist_Fill_Panel.TabIndex = 0;

            // 
            // _TCUserRegist_Toolbars_Dock_Area_Left
            // 
            this._TCUserRegist_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCUserRegist_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._TCUserRegist_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._TCUserRegist_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TCUserRegist_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._TCUserRegist_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
            this._TCUserRegist_Toolbars_Dock_Area_Left.Name = "_TCUserRegist_Toolbars_Dock_Area_Left";
            this._TCUserRegist_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 271);
            this._TCUserRegist_Toolbars_Dock_Area_Left.ToolbarsManager = this.tBar;

            // 
            // tBar
            // 
            this.tBar.DesignerFlags = 1;
            this.tBar.DockWithinContainer = this;
            this.tBar.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.tBar.Office2007UICompatibility = false;
            this.tBar.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.ApplicationMenu;
            this.tBar.Ribbon.QuickAccessToolbar.Visible = false;
            this.tBar.Ribbon.Visible = true;

            // 
            // _TCUserRegist_Toolbars_Dock_Area_Right
            // 
            this._TCUserRegist_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCUserRegist_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._TCUserRegist_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._TCUserRegist_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TCUserRegist_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._TCUserRegist_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(594, 31);
            this._TCUserRegist_Toolbars_Dock_Area_Right.Name = "_TCUserRegist_Toolbars_Dock_Area_Right";
            this._TCUserRegist_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 271);
            this._TCUserRegist_Toolbars_Dock_Area_Right.ToolbarsManager = this.tBar;
            // 
            // _TCUserRegist_Toolbars_Dock_Area_Top
            // 
            this._TCUserRegist_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCUserRegist_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._TCUserRegist_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._TCUserRegist_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TCUserRegist_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._TCUserRegist_Toolbars_Dock_Area_Top.Name = "_TCUserRegist_Toolbars_Dock_Area_Top";
            this._TCUserRegist_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(602, 31);
            this._TCUserRegist_Toolbars_Dock_Area_Top.ToolbarsManager = this.tBar;
            // 
            // _TCUserRegist_Toolbars_Dock_Area_Bottom
            // 
            this._TCUserRegist_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCUserRegist_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._TCUserRegist_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._TCUserRegist_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TCUserRegist_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._TCUserRegist_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 302);
            this._TCUserRegist_Toolbars_Dock_Area_Bottom.Name = "_TCUserRegist_Toolbars_Dock_Area_Bottom";
            this._TCUserRegist_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(602, 8);
            this._TCUserRegist_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tBar;

            // 
            // TCUserRegist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 310);
            this.Controls.Add(this.TCUserRegist_Fill_Panel);
            this.Controls.Add(this._TCUserRegist_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._TCUserRegist_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._TCUserRegist_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._TCUserRegist_Toolbars_Dock_Area_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TCUserRegist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.TCUserRegist_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistCode)).EndInit();
            this.TCUserRegist_Fill_Panel.ResumeLayout(false);
            this.TCUserRegist_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
