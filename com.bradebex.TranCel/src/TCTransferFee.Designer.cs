using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace com.bradebex.TranCel
{
    partial class TCTransferFee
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCTransferFee));
            this.ultrMskdGak3_0 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdGak2_0 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdGak1_0 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdTo_0 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrMskdFrom_0 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrMskdGak3_4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdGak3_3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdGak3_2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdGak3_1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdGak2_4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdGak2_3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdGak2_2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdGak2_1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdGak1_4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdGak1_3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdGak1_2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdGak1_1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdTo_4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdTo_3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdTo_2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdTo_1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdFrom_4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdFrom_3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdFrom_2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskdFrom_1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrLbl4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrBtnEnter = new Infragistics.Win.Misc.UltraButton();
            this.ultrBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.TCTransferFee_Fill_Panel = new System.Windows.Forms.Panel();
            this._TCTransferFee_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.tBar = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._TCTransferFee_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TCTransferFee_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TCTransferFee_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TCTransferFee_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).BeginInit();
            this.SuspendLayout();
            // 
            // ultrMskdGak3_0
            // 
            appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdGak3_0.Appearance = appearance2;
            this.ultrMskdGak3_0.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdGak3_0.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdGak3_0.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdGak3_0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdGak3_0.InputMask = "n,nnn,nnn";
            this.ultrMskdGak3_0.Location = new System.Drawing.Point(362, 41);
            this.ultrMskdGak3_0.Name = "ultrMskdGak3_0";
            this.ultrMskdGak3_0.PromptChar = ' ';
            this.ultrMskdGak3_0.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdGak3_0.Size = new System.Drawing.Size(60, 19);            
            this.ultrMskdGak3_0.TabIndex = 42;
            this.ultrMskdGak3_0.Text = "0";
            // 
            // ultrMskdGak2_0
            // 
            appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdGak2_0.Appearance = appearance3;
            this.ultrMskdGak2_0.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdGak2_0.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdGak2_0.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdGak2_0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdGak2_0.InputMask = "n,nnn,nnn";
            this.ultrMskdGak2_0.Location = new System.Drawing.Point(297, 41);
            this.ultrMskdGak2_0.Name = "ultrMskdGak2_0";
            this.ultrMskdGak2_0.PromptChar = ' ';
            this.ultrMskdGak2_0.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdGak2_0.Size = new System.Drawing.Size(60, 19);            
            this.ultrMskdGak2_0.TabIndex = 40;
            this.ultrMskdGak2_0.Text = "0";
            // 
            // ultrMskdGak1_0
            // 
            appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdGak1_0.Appearance = appearance4;
            this.ultrMskdGak1_0.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdGak1_0.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdGak1_0.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdGak1_0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdGak1_0.InputMask = "n,nnn,nnn";
            this.ultrMskdGak1_0.Location = new System.Drawing.Point(232, 41);
            this.ultrMskdGak1_0.Name = "ultrMskdGak1_0";
            this.ultrMskdGak1_0.PromptChar = ' ';
            this.ultrMskdGak1_0.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdGak1_0.Size = new System.Drawing.Size(60, 19);            
            this.ultrMskdGak1_0.TabIndex = 39;
            this.ultrMskdGak1_0.Text = "0";
            // 
            // ultrMskdTo_0
            // 
            appearance5.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdTo_0.Appearance = appearance5;
            this.ultrMskdTo_0.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdTo_0.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdTo_0.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdTo_0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdTo_0.InputMask = "n,nnn,nnn,nnn";
            this.ultrMskdTo_0.Location = new System.Drawing.Point(128, 41);
            this.ultrMskdTo_0.Name = "ultrMskdTo_0";
            this.ultrMskdTo_0.PromptChar = ' ';
            this.ultrMskdTo_0.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdTo_0.Size = new System.Drawing.Size(90, 19);            
            this.ultrMskdTo_0.TabIndex = 37;
            this.ultrMskdTo_0.Text = cstrMaxValue;
            // 
            // ultraLabel1
            // 
            appearance6.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(106, 42);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(17, 19);            
            this.ultraLabel1.TabIndex = 65;
            this.ultraLabel1.Text = "～";
            // 
            // ultrMskdFrom_0
            // 
            appearance7.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdFrom_0.Appearance = appearance7;
            this.ultrMskdFrom_0.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdFrom_0.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdFrom_0.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdFrom_0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdFrom_0.InputMask = "n,nnn,nnn,nnn";
            this.ultrMskdFrom_0.Location = new System.Drawing.Point(11, 41);
            this.ultrMskdFrom_0.Name = "ultrMskdFrom_0";
            this.ultrMskdFrom_0.PromptChar = ' ';
            this.ultrMskdFrom_0.ReadOnly = true;
            this.ultrMskdFrom_0.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdFrom_0.Size = new System.Drawing.Size(90, 19);            
            this.ultrMskdFrom_0.TabIndex = 36;
            this.ultrMskdFrom_0.Text = "0";
            // 
            // ultraLabel5
            // 
            appearance8.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance8.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance8;
            this.ultraLabel5.Location = new System.Drawing.Point(106, 143);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(17, 16);            
            this.ultraLabel5.TabIndex = 69;
            this.ultraLabel5.Text = "～";
            // 
            // ultraLabel4
            // 
            appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance13.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance13;
            this.ultraLabel4.Location = new System.Drawing.Point(106, 118);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(17, 16);            
            this.ultraLabel4.TabIndex = 68;
            this.ultraLabel4.Text = "～";
            // 
            // ultraLabel3
            // 
            appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.Location = new System.Drawing.Point(106, 93);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(17, 16);            
            this.ultraLabel3.TabIndex = 67;
            this.ultraLabel3.Text = "～";
            // 
            // ultraLabel2
            // 
            appearance10.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance10;
            this.ultraLabel2.Location = new System.Drawing.Point(106, 68);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(17, 16);            
            this.ultraLabel2.TabIndex = 66;
            this.ultraLabel2.Text = "～";
            // 
            // ultrMskdGak3_4
            // 
            appearance11.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdGak3_4.Appearance = appearance11;
            this.ultrMskdGak3_4.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdGak3_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdGak3_4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdGak3_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdGak3_4.InputMask = "n,nnn,nnn";
            this.ultrMskdGak3_4.Location = new System.Drawing.Point(362, 141);
            this.ultrMskdGak3_4.Name = "ultrMskdGak3_4";
            this.ultrMskdGak3_4.PromptChar = ' ';
            this.ultrMskdGak3_4.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdGak3_4.Size = new System.Drawing.Size(60, 19);            
            this.ultrMskdGak3_4.TabIndex = 64;
            // 
            // ultrMskdGak3_3
            // 
            appearance12.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdGak3_3.Appearance = appearance12;
            this.ultrMskdGak3_3.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdGak3_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdGak3_3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdGak3_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdGak3_3.InputMask = "n,nnn,nnn";
            this.ultrMskdGak3_3.Location = new System.Drawing.Point(362, 116);
            this.ultrMskdGak3_3.Name = "ultrMskdGak3_3";
            this.ultrMskdGak3_3.PromptChar = ' ';
            this.ultrMskdGak3_3.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdGak3_3.Size = new System.Drawing.Size(60, 19);            
            this.ultrMskdGak3_3.TabIndex = 59;
            // 
            // ultrMskdGak3_2
            // 
            appearance17.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdGak3_2.Appearance = appearance17;
            this.ultrMskdGak3_2.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdGak3_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdGak3_2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdGak3_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdGak3_2.InputMask = "n,nnn,nnn";
            this.ultrMskdGak3_2.Location = new System.Drawing.Point(362, 91);
            this.ultrMskdGak3_2.Name = "ultrMskdGak3_2";
            this.ultrMskdGak3_2.PromptChar = ' ';
            this.ultrMskdGak3_2.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdGak3_2.Size = new System.Drawing.Size(60, 19);            
            this.ultrMskdGak3_2.TabIndex = 54;
            // 
            // ultrMskdGak3_1
            // 
            appearance18.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdGak3_1.Appearance = appearance18;
            this.ultrMskdGak3_1.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdGak3_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdGak3_1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdGak3_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdGak3_1.InputMask = "n,nnn,nnn";
            this.ultrMskdGak3_1.Location = new System.Drawing.Point(362, 66);
            this.ultrMskdGak3_1.Name = "ultrMskdGak3_1";
            this.ultrMskdGak3_1.PromptChar = ' ';
            this.ultrMskdGak3_1.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdGak3_1.Size = new System.Drawing.Size(60, 19);            
            this.ultrMskdGak3_1.TabIndex = 49;
            // 
            // ultrMskdGak2_4
            // 
            appearance19.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdGak2_4.Appearance = appearance19;
            this.ultrMskdGak2_4.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdGak2_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdGak2_4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdGak2_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdGak2_4.InputMask = "n,nnn,nnn";
            this.ultrMskdGak2_4.Location = new System.Drawing.Point(297, 141);
            this.ultrMskdGak2_4.Name = "ultrMskdGak2_4";
            this.ultrMskdGak2_4.PromptChar = ' ';
            this.ultrMskdGak2_4.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdGak2_4.Size = new System.Drawing.Size(60, 19);            
            this.ultrMskdGak2_4.TabIndex = 63;
            // 
            // ultrMskdGak2_3
            // 
            appearance20.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdGak2_3.Appearance = appearance20;
            this.ultrMskdGak2_3.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdGak2_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdGak2_3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdGak2_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdGak2_3.InputMask = "n,nnn,nnn";
            this.ultrMskdGak2_3.Location = new System.Drawing.Point(297, 116);
            this.ultrMskdGak2_3.Name = "ultrMskdGak2_3";
            this.ultrMskdGak2_3.PromptChar = ' ';
            this.ultrMskdGak2_3.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdGak2_3.Size = new System.Drawing.Size(60, 19);            
            this.ultrMskdGak2_3.TabIndex = 58;
            // 
            // ultrMskdGak2_2
            // 
            appearance21.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdGak2_2.Appearance = appearance21;
            this.ultrMskdGak2_2.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdGak2_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdGak2_2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdGak2_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdGak2_2.InputMask = "n,nnn,nnn";
            this.ultrMskdGak2_2.Location = new System.Drawing.Point(297, 91);
            this.ultrMskdGak2_2.Name = "ultrMskdGak2_2";
            this.ultrMskdGak2_2.PromptChar = ' ';
            this.ultrMskdGak2_2.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdGak2_2.Size = new System.Drawing.Size(60, 19);            
            this.ultrMskdGak2_2.TabIndex = 53;
            // 
            // ultrMskdGak2_1
            // 
            appearance22.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdGak2_1.Appearance = appearance22;
            this.ultrMskdGak2_1.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdGak2_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdGak2_1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdGak2_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdGak2_1.InputMask = "n,nnn,nnn";
            this.ultrMskdGak2_1.Location = new System.Drawing.Point(297, 66);
            this.ultrMskdGak2_1.Name = "ultrMskdGak2_1";
            this.ultrMskdGak2_1.PromptChar = ' ';
            this.ultrMskdGak2_1.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdGak2_1.Size = new System.Drawing.Size(60, 19);            
            this.ultrMskdGak2_1.TabIndex = 48;
            // 
            // ultrMskdGak1_4
            // 
            appearance23.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdGak1_4.Appearance = appearance23;
            this.ultrMskdGak1_4.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdGak1_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdGak1_4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdGak1_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdGak1_4.InputMask = "n,nnn,nnn";
            this.ultrMskdGak1_4.Location = new System.Drawing.Point(232, 141);
            this.ultrMskdGak1_4.Name = "ultrMskdGak1_4";
            this.ultrMskdGak1_4.PromptChar = ' ';
            this.ultrMskdGak1_4.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdGak1_4.Size = new System.Drawing.Size(60, 19);            
            this.ultrMskdGak1_4.TabIndex = 62;
            // 
            // ultrMskdGak1_3
            // 
            appearance24.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdGak1_3.Appearance = appearance24;
            this.ultrMskdGak1_3.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdGak1_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdGak1_3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdGak1_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdGak1_3.InputMask = "n,nnn,nnn";
            this.ultrMskdGak1_3.Location = new System.Drawing.Point(232, 116);
            this.ultrMskdGak1_3.Name = "ultrMskdGak1_3";
            this.ultrMskdGak1_3.PromptChar = ' ';
            this.ultrMskdGak1_3.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdGak1_3.Size = new System.Drawing.Size(60, 19);            
            this.ultrMskdGak1_3.TabIndex = 57;
            // 
            // ultrMskdGak1_2
            // 
            appearance25.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdGak1_2.Appearance = appearance25;
            this.ultrMskdGak1_2.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdGak1_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdGak1_2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdGak1_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdGak1_2.InputMask = "n,nnn,nnn";
            this.ultrMskdGak1_2.Location = new System.Drawing.Point(232, 91);
            this.ultrMskdGak1_2.Name = "ultrMskdGak1_2";
            this.ultrMskdGak1_2.PromptChar = ' ';
            this.ultrMskdGak1_2.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdGak1_2.Size = new System.Drawing.Size(60, 19);            
            this.ultrMskdGak1_2.TabIndex = 52;
            // 
            // ultrMskdGak1_1
            // 
            appearance26.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdGak1_1.Appearance = appearance26;
            this.ultrMskdGak1_1.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdGak1_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdGak1_1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdGak1_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdGak1_1.InputMask = "n,nnn,nnn";
            this.ultrMskdGak1_1.Location = new System.Drawing.Point(232, 66);
            this.ultrMskdGak1_1.Name = "ultrMskdGak1_1";
            this.ultrMskdGak1_1.PromptChar = ' ';
            this.ultrMskdGak1_1.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdGak1_1.Size = new System.Drawing.Size(60, 19);            
            this.ultrMskdGak1_1.TabIndex = 47;
            // 
            // ultrMskdTo_4
            // 
            appearance27.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdTo_4.Appearance = appearance27;
            this.ultrMskdTo_4.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdTo_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdTo_4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdTo_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdTo_4.InputMask = "n,nnn,nnn,nnn";
            this.ultrMskdTo_4.Location = new System.Drawing.Point(128, 141);
            this.ultrMskdTo_4.Name = "ultrMskdTo_4";
            this.ultrMskdTo_4.PromptChar = ' ';
            this.ultrMskdTo_4.ReadOnly = true;
            this.ultrMskdTo_4.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdTo_4.Size = new System.Drawing.Size(90, 19);            
            this.ultrMskdTo_4.TabIndex = 61;
            // 
            // ultrMskdTo_3
            // 
            appearance28.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdTo_3.Appearance = appearance28;
            this.ultrMskdTo_3.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdTo_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdTo_3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdTo_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdTo_3.InputMask = "n,nnn,nnn,nnn";
            this.ultrMskdTo_3.Location = new System.Drawing.Point(128, 116);
            this.ultrMskdTo_3.Name = "ultrMskdTo_3";
            this.ultrMskdTo_3.PromptChar = ' ';
            this.ultrMskdTo_3.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdTo_3.Size = new System.Drawing.Size(90, 19);            
            this.ultrMskdTo_3.TabIndex = 56;
            // 
            // ultrMskdTo_2
            // 
            appearance29.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdTo_2.Appearance = appearance29;
            this.ultrMskdTo_2.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdTo_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdTo_2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdTo_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdTo_2.InputMask = "n,nnn,nnn,nnn";
            this.ultrMskdTo_2.Location = new System.Drawing.Point(128, 91);
            this.ultrMskdTo_2.Name = "ultrMskdTo_2";
            this.ultrMskdTo_2.PromptChar = ' ';
            this.ultrMskdTo_2.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdTo_2.Size = new System.Drawing.Size(90, 19);            
            this.ultrMskdTo_2.TabIndex = 51;
            // 
            // ultrMskdTo_1
            // 
            appearance30.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdTo_1.Appearance = appearance30;
            this.ultrMskdTo_1.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdTo_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdTo_1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdTo_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdTo_1.InputMask = "n,nnn,nnn,nnn";
            this.ultrMskdTo_1.Location = new System.Drawing.Point(128, 66);
            this.ultrMskdTo_1.Name = "ultrMskdTo_1";
            this.ultrMskdTo_1.PromptChar = ' ';
            this.ultrMskdTo_1.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdTo_1.Size = new System.Drawing.Size(90, 19);            
            this.ultrMskdTo_1.TabIndex = 46;
            // 
            // ultrMskdFrom_4
            // 
            appearance31.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdFrom_4.Appearance = appearance31;
            this.ultrMskdFrom_4.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdFrom_4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdFrom_4.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdFrom_4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdFrom_4.InputMask = "n,nnn,nnn,nnn";
            this.ultrMskdFrom_4.Location = new System.Drawing.Point(11, 141);
            this.ultrMskdFrom_4.Name = "ultrMskdFrom_4";
            this.ultrMskdFrom_4.PromptChar = ' ';
            this.ultrMskdFrom_4.ReadOnly = true;
            this.ultrMskdFrom_4.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdFrom_4.Size = new System.Drawing.Size(90, 19);            
            this.ultrMskdFrom_4.TabIndex = 60;
            // 
            // ultrMskdFrom_3
            // 
            appearance32.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdFrom_3.Appearance = appearance32;
            this.ultrMskdFrom_3.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdFrom_3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdFrom_3.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdFrom_3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdFrom_3.InputMask = "n,nnn,nnn,nnn";
            this.ultrMskdFrom_3.Location = new System.Drawing.Point(11, 116);
            this.ultrMskdFrom_3.Name = "ultrMskdFrom_3";
            this.ultrMskdFrom_3.PromptChar = ' ';
            this.ultrMskdFrom_3.ReadOnly = true;
            this.ultrMskdFrom_3.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdFrom_3.Size = new System.Drawing.Size(90, 19);            
            this.ultrMskdFrom_3.TabIndex = 55;
            // 
            // ultrMskdFrom_2
            // 
            appearance33.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdFrom_2.Appearance = appearance33;
            this.ultrMskdFrom_2.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdFrom_2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdFrom_2.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdFrom_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdFrom_2.InputMask = "n,nnn,nnn,nnn";
            this.ultrMskdFrom_2.Location = new System.Drawing.Point(11, 91);
            this.ultrMskdFrom_2.Name = "ultrMskdFrom_2";
            this.ultrMskdFrom_2.PromptChar = ' ';
            this.ultrMskdFrom_2.ReadOnly = true;
            this.ultrMskdFrom_2.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdFrom_2.Size = new System.Drawing.Size(90, 19);            
            this.ultrMskdFrom_2.TabIndex = 50;
            // 
            // ultrMskdFrom_1
            // 
            appearance34.TextHAlign = Infragistics.Win.HAlign.Right;
            this.ultrMskdFrom_1.Appearance = appearance34;
            this.ultrMskdFrom_1.DisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.ultrMskdFrom_1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrMskdFrom_1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskdFrom_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.ultrMskdFrom_1.InputMask = "n,nnn,nnn,nnn";
            this.ultrMskdFrom_1.Location = new System.Drawing.Point(11, 66);
            this.ultrMskdFrom_1.Name = "ultrMskdFrom_1";
            this.ultrMskdFrom_1.PromptChar = ' ';
            this.ultrMskdFrom_1.ReadOnly = true;
            this.ultrMskdFrom_1.SelectAllBehavior = Infragistics.Win.UltraWinMaskedEdit.MaskSelectAllBehavior.SelectEnteredCharacters;
            this.ultrMskdFrom_1.Size = new System.Drawing.Size(90, 19);            
            this.ultrMskdFrom_1.TabIndex = 44;
            // 
            // ultrLbl4
            // 
            appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultrLbl4.Appearance = appearance1;
            this.ultrLbl4.Location = new System.Drawing.Point(372, 11);
            this.ultrLbl4.Name = "ultrLbl4";
            this.ultrLbl4.Size = new System.Drawing.Size(40, 26);            
            this.ultrLbl4.TabIndex = 45;
            this.ultrLbl4.Text = "他行";
            // 
            // ultrLbl3
            // 
            appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultrLbl3.Appearance = appearance14;
            this.ultrLbl3.Location = new System.Drawing.Point(305, 11);
            this.ultrLbl3.Name = "ultrLbl3";
            this.ultrLbl3.Size = new System.Drawing.Size(43, 26);            
            this.ultrLbl3.TabIndex = 43;
            this.ultrLbl3.Text = "当行　本支店";
            // 
            // ultrLbl2
            // 
            appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ultrLbl2.Appearance = appearance15;
            this.ultrLbl2.Location = new System.Drawing.Point(233, 11);
            this.ultrLbl2.Name = "ultrLbl2";
            this.ultrLbl2.Size = new System.Drawing.Size(56, 26);            
            this.ultrLbl2.TabIndex = 41;
            this.ultrLbl2.Text = "当行　　同一支店";
            // 
            // ultrLbl1
            // 
            appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance16.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultrLbl1.Appearance = appearance16;
            this.ultrLbl1.Location = new System.Drawing.Point(73, 9);
            this.ultrLbl1.Name = "ultrLbl1";
            this.ultrLbl1.Size = new System.Drawing.Size(80, 26);            
            this.ultrLbl1.TabIndex = 38;
            this.ultrLbl1.Text = "金額指定";
            // 
            // ultrBtnEnter
            // 
            this.ultrBtnEnter.Location = new System.Drawing.Point(114, 179);
            this.ultrBtnEnter.Name = "ultrBtnEnter";
            this.ultrBtnEnter.Size = new System.Drawing.Size(85, 30);            
            this.ultrBtnEnter.TabIndex = 70;
            this.ultrBtnEnter.Text = "登録";
            this.ultrBtnEnter.Click += new System.EventHandler(this.ultrBtnEnter_Click);
            // 
            // ultrBtnClose
            // 
            this.ultrBtnClose.Location = new System.Drawing.Point(239, 179);
            this.ultrBtnClose.Name = "ultrBtnClose";
            this.ultrBtnClose.Size = new System.Drawing.Size(85, 30);            
            this.ultrBtnClose.TabIndex = 71;
            this.ultrBtnClose.Text = "閉じる";
            this.ultrBtnClose.Click += new System.EventHandler(this.ultrBtnClose_Click);
            // 
            // TCTransferFee_Fill_Panel
            // 
            this.TCTransferFee_Fill_Panel.BackColor = Color.Transparent;
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrBtnClose);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrBtnEnter);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdGak3_0);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdGak2_0);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdGak1_0);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdTo_0);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultraLabel1);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdFrom_0);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultraLabel5);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultraLabel4);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultraLabel3);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultraLabel2);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdGak3_4);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdGak3_3);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdGak3_2);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdGak3_1);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdGak2_4);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdGak2_3);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdGak2_2);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdGak2_1);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdGak1_4);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdGak1_3);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdGak1_2);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdGak1_1);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdTo_4);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdTo_3);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdTo_2);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdTo_1);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdFrom_4);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdFrom_3);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdFrom_2);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrMskdFrom_1);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrLbl4);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrLbl3);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrLbl2);
            this.TCTransferFee_Fill_Panel.Controls.Add(this.ultrLbl1);
            this.TCTransferFee_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.TCTransferFee_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TCTransferFee_Fill_Panel.Location = new System.Drawing.Point(8, 30);
            this.TCTransferFee_Fill_Panel.Name = "TCTransferFee_Fill_Panel";
            this.TCTransferFee_Fill_Panel.Size = new System.Drawing.Size(434, 212);
            this.TCTransferFee_Fill_Panel.TabIndex = 0;            
            // 
            // _TCTransferFee_Toolbars_Dock_Area_Left
            // 
            this._TCTransferFee_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCTransferFee_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(191, 219, 255);
            this._TCTransferFee_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._TCTransferFee_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._TCTransferFee_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._TCTransferFee_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 30);
            this._TCTransferFee_Toolbars_Dock_Area_Left.Name = "_TCTransferFee_Toolbars_Dock_Area_Left";
            this._TCTransferFee_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 212);
            this._TCTransferFee_Toolbars_Dock_Area_Left.ToolbarsManager = this.tBar;
            // 
            // tBar
            // 
            this.tBar.DesignerFlags = 1;
            this.tBar.DockWithinContainer = this;
            this.tBar.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);            
            this.tBar.Office2007UICompatibility = false;
            this.tBar.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.Default;
            this.tBar.Ribbon.QuickAccessToolbar.Visible = false;
            this.tBar.Ribbon.Visible = true;
            this.tBar.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            // 
            // _TCTransferFee_Toolbars_Dock_Area_Right
            // 
            this._TCTransferFee_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCTransferFee_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(191, 219, 255);
            this._TCTransferFee_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._TCTransferFee_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._TCTransferFee_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._TCTransferFee_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(442, 30);
            this._TCTransferFee_Toolbars_Dock_Area_Right.Name = "_TCTransferFee_Toolbars_Dock_Area_Right";
            this._TCTransferFee_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 212);
            this._TCTransferFee_Toolbars_Dock_Area_Right.ToolbarsManager = this.tBar;
            // 
            // _TCTransferFee_Toolbars_Dock_Area_Top
            // 
            this._TCTransferFee_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCTransferFee_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(191, 219, 255);
            this._TCTransferFee_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._TCTransferFee_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._TCTransferFee_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._TCTransferFee_Toolbars_Dock_Area_Top.Name = "_TCTransferFee_Toolbars_Dock_Area_Top";
            this._TCTransferFee_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(450, 30);
            this._TCTransferFee_Toolbars_Dock_Area_Top.ToolbarsManager = this.tBar;
            // 
            // _TCTransferFee_Toolbars_Dock_Area_Bottom
            // 
            this._TCTransferFee_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCTransferFee_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(191, 219, 255);
            this._TCTransferFee_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._TCTransferFee_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._TCTransferFee_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._TCTransferFee_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 242);
            this._TCTransferFee_Toolbars_Dock_Area_Bottom.Name = "_TCTransferFee_Toolbars_Dock_Area_Bottom";
            this._TCTransferFee_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(450, 8);
            this._TCTransferFee_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tBar;
            // 
            // TCTransferFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 250);
            this.ControlBox = false;
            this.Controls.Add(this.TCTransferFee_Fill_Panel);
            this.Controls.Add(this._TCTransferFee_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._TCTransferFee_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._TCTransferFee_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._TCTransferFee_Toolbars_Dock_Area_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TCTransferFee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "振込手数料設定";
            this.Load += new System.EventHandler(this.TCTransferFee_Load);
            this.TCTransferFee_Fill_Panel.ResumeLayout(false);
            this.TCTransferFee_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private UltraMaskedEdit[] txtMoneyTo;
        private UltraMaskedEdit[] txtMoneyFrom;
        private UltraMaskedEdit[] txtGak1;
        private UltraMaskedEdit[] txtGak2;
        private UltraMaskedEdit[] txtGak3;

        private UltraMaskedEdit ultrMskdGak3_0;
        private UltraMaskedEdit ultrMskdGak2_0;
        private UltraMaskedEdit ultrMskdGak1_0;
        private UltraMaskedEdit ultrMskdTo_0;
        private UltraLabel ultraLabel1;
        private UltraMaskedEdit ultrMskdFrom_0;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraMaskedEdit ultrMskdGak3_4;
        private UltraMaskedEdit ultrMskdGak3_3;
        private UltraMaskedEdit ultrMskdGak3_2;
        private UltraMaskedEdit ultrMskdGak3_1;
        private UltraMaskedEdit ultrMskdGak2_4;
        private UltraMaskedEdit ultrMskdGak2_3;
        private UltraMaskedEdit ultrMskdGak2_2;
        private UltraMaskedEdit ultrMskdGak2_1;
        private UltraMaskedEdit ultrMskdGak1_4;
        private UltraMaskedEdit ultrMskdGak1_3;
        private UltraMaskedEdit ultrMskdGak1_2;
        private UltraMaskedEdit ultrMskdGak1_1;
        private UltraMaskedEdit ultrMskdTo_4;
        private UltraMaskedEdit ultrMskdTo_3;
        private UltraMaskedEdit ultrMskdTo_2;
        private UltraMaskedEdit ultrMskdTo_1;
        private UltraMaskedEdit ultrMskdFrom_4;
        private UltraMaskedEdit ultrMskdFrom_3;
        private UltraMaskedEdit ultrMskdFrom_2;
        private UltraMaskedEdit ultrMskdFrom_1;
        private UltraLabel ultrLbl4;
        private UltraLabel ultrLbl3;
        private UltraLabel ultrLbl2;
        private UltraLabel ultrLbl1;
        private UltraButton ultrBtnEnter;
        private UltraButton ultrBtnClose;
        private UltraToolbarsManager tBar;
        private Panel TCTransferFee_Fill_Panel;
        private UltraToolbarsDockArea _TCTransferFee_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _TCTransferFee_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _TCTransferFee_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _TCTransferFee_Toolbars_Dock_Area_Bottom;
    }
}
