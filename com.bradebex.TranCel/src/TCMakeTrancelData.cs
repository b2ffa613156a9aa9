/*
 * Runs a two-page wizard form that turns a transfer request file into an Excel workbook and a
 * linked definition file. The browse handler stores the chosen file's base name, proposes it for
 * both output names and enables the start button. The start handler checks the inputs and asks
 * before overwriting either output. It then parses the file through the transfer engine and calls
 * OutputExcelData before OutputDefine. OutputExcelData fills a template and records the data
 * format and sheet name in shared fields, which OutputDefine then reads. Each step reports its own
 * errors in a message box and returns false, so the Finish page appears only when both outputs are
 * saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace com.bradebex.TranCel
{
    /// <summary>
    /// 引落し定義作成クラス
    /// </summary>
    public class TCMakeTrancelData : System.Windows.Forms.Form
    {
        #region 定義
        /// <summary>
        /// Appended to the definition name in btnNext_Click, so "data1" gives "data1.tcd"; cstrXLS
        /// is appended the same way to the Excel name and is part of both template names.
        /// </summary>
        private const string cstrTCD = ".tcd";
        private const string cstrXLS = ".xls";
        /// <summary>
        /// Both templates are looked up in the application's startup folder by these exact file
        /// names.
        /// </summary>
        private const string cstrSampleZ = "（雛型）全銀" + cstrXLS;
        private const string cstrSampleYB = "（雛型）ゆうちょ" + cstrXLS;
        /// <summary>
        /// These markers are placed before and after the postal account symbol, and cstrNoEnd goes
        /// after the account number, when rows are written.
        /// </summary>
        private const string cstrKigoStart = "1";
        private const string cstrKigoEnd = "0";
        private const string cstrNoEnd = "1";
        #endregion

        #region メンバ変数
        /// <summary>
        /// Dispose releases this only when it is set, and InitializeComponent does not assign it.
        /// </summary>
        private IContainer components = null;
        private Infragistics.Win.Misc.UltraButton btnNext;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pic;
        /// <summary>
        /// Wizard-style tab control whose pages are keyed "Opening" and "Finish"; btnNext_Click
        /// switches pages by key.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl Tb;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl Opening;
        private Infragistics.Win.Misc.UltraLabel lbl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl Finish;
        private Infragistics.Win.Misc.UltraLabel lbl5;
        /// <summary>
        /// Its FileName fills txtReqestName and is also the path that btnNext_Click hands to the
        /// parser.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private Infragistics.Win.Misc.UltraButton btnOpenFileDlg;
        private Infragistics.Win.Misc.UltraLabel lbl4;
        private Infragistics.Win.Misc.UltraLabel lbl3;
        /// <summary>
        /// This box and txtDefineName start disabled and are enabled only after a request file with
        /// a non-empty base name is chosen.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtExcelName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDefineName;
        private Infragistics.Win.Misc.UltraLabel lbl2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReqestName;
        private Infragistics.Win.Misc.UltraGroupBox gBox;
        private Infragistics.Win.Misc.UltraLabel lbl7;
        private Infragistics.Win.Misc.UltraLabel lbl6;

        /// <summary>
        /// Parses the request file; on success its BankDataSet replaces mobjBankDataSet.
        /// </summary>
        private TCTransferEngine mobjTransferEngine = new TCTransferEngine();
        /// <summary>
        /// Both output methods read header fields and records from this set, so it must be the
        /// parsed one before they run.
        /// </summary>
        private TCBankDataSet mobjBankDataSet = new TCBankDataSet();
        /// <summary>
        /// Shared between the two output steps: OutputExcelData sets SettingFile.DataFormat, and
        /// OutputDefine fills the remaining fields and saves.
        /// </summary>
        private TCSetting mobjSetting = new TCSetting();

        /// <summary>
        /// Set from the chosen request file and written into the definition as the output file
        /// name.
        /// </summary>
        private string mstrOutputName = string.Empty;
        /// <summary>
        /// Filled in by OutputExcelData and read by OutputDefine, so it is only valid after the
        /// Excel step has run.
        /// </summary>
        private string mstrSheetName = string.Empty;
        /// <summary>
        /// Must point to the folder that holds the templates before OutputExcelData runs.
        /// </summary>
        private string mstrExePath = string.Empty;
        #endregion

        #region プロパティ

        #endregion

        #region コンストラクタ
        /// <summary>
        /// 振込み定義作成クラスのコンストラクタ
        /// </summary>
        public TCMakeTrancelData()
        {
            // Builds the controls and wires the Click handlers of the browse, start and close
            // buttons; the start button begins disabled.
            InitializeComponent();

        }
        #endregion

        #region イベント
        /// <summary>
        /// 各リソースのクリーンアップを行ないます。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(Boolean disposing)
        {
            // The component container is released only on an explicit Dispose, not from
            // finalization; the base cleanup runs either way.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows フォーム デザイナにより生成されたコード
        /// <summary>
        /// ultraPictureBox1 sits on the shared controls page, so the same image shows on both
        /// wizard pages.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCMakeTrancelData));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.Opening = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.lbl3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDefineName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbl4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtExcelName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbl2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtReqestName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnOpenFileDlg = new Infragistics.Win.Misc.UltraButton();
            this.lbl1 = new Infragistics.Win.Misc.UltraLabel();
            this.Finish = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.lbl7 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl6 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnNext = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pic = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.Tb = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.Opening.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gBox)).BeginInit();
            this.gBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefineName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReqestName)).BeginInit();
            this.Finish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tb)).BeginInit();
            this.Tb.SuspendLayout();
            this.ultraTabSharedControlsPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Opening
            // 
            this.Opening.Controls.Add(this.gBox);
            this.Opening.Controls.Add(this.lbl2);
            this.Opening.Controls.Add(this.txtReqestName);
            this.Opening.Controls.Add(this.btnOpenFileDlg);
            this.Opening.Controls.Add(this.lbl1);
            this.Opening.Controls.Add(this.ultraPictureBox1);
            this.Opening.Location = new System.Drawing.Point(0, 0);
            this.Opening.Name = "Opening";
            this.Opening.Size = new System.Drawing.Size(570, 274);
            // 
            // gBox
            // 
            this.gBox.Controls.Add(this.lbl3);
            this.gBox.Controls.Add(this.txtDefineName);
            this.gBox.Controls.Add(this.lbl4);
            this.gBox.Controls.Add(this.txtExcelName);
            this.gBox.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gBox.Location = new System.Drawing.Point(164, 138);
            this.gBox.Name = "gBox";
            this.gBox.Size = new System.Drawing.Size(391, 133);
            this.gBox.TabIndex = 5;
            this.gBox.Text = "出力ファイル名を入力してください。";
            this.gBox.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl3.Location = new System.Drawing.Point(15, 25);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(128, 15);
            this.lbl3.TabIndex = 0;
            this.lbl3.Text = "定義ファイル名（.tcd）";
            // 
            // txtDefineName
            // 
            this.txtDefineName.Enabled = false;
            this.txtDefineName.Location = new System.Drawing.Point(30, 46);
            this.txtDefineName.Name = "txtDefineName";
            this.txtDefineName.Size = new System.Drawing.Size(290, 22);
            this.txtDefineName.TabIndex = 1;
            this.txtDefineName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl4.Location = new System.Drawing.Point(15, 73);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(128, 15);
            this.lbl4.TabIndex = 2;
            this.lbl4.Text = "Excelファイル名（.xls）";
            // 
            // txtExcelName
            // 
            this.txtExcelName.Enabled = false;
            this.txtExcelName.Location = new System.Drawing.Point(30, 94);
            this.txtExcelName.Name = "txtExcelName";
            this.txtExcelName.Size = new System.Drawing.Size(290, 22);
            this.txtExcelName.TabIndex = 3;
            this.txtExcelName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl2.Location = new System.Drawing.Point(164, 77);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(212, 15);
            this.lbl2.TabIndex = 2;
            this.lbl2.Text = "振込依頼データを選択してください。";
            // 
            // txtReqestName
            // 
            this.txtReqestName.Location = new System.Drawing.Point(179, 98);
            this.txtReqestName.Name = "txtReqestName";
            this.txtReqestName.Size = new System.Drawing.Size(305, 21);
            this.txtReqestName.TabIndex = 3;
            this.txtReqestName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // btnOpenFileDlg
            // 
            this.btnOpenFileDlg.Location = new System.Drawing.Point(490, 94);
            this.btnOpenFileDlg.Name = "btnOpenFileDlg";
            this.btnOpenFileDlg.Size = new System.Drawing.Size(65, 25);
            this.btnOpenFileDlg.TabIndex = 4;
            this.btnOpenFileDlg.Text = "参照";
            this.btnOpenFileDlg.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnOpenFileDlg.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnOpenFileDlg.Click += new System.EventHandler(this.btnOpenFileDlg_Click);
            // 
            // lbl1
            // 
            this.lbl1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl1.Location = new System.Drawing.Point(164, 20);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(370, 36);
            this.lbl1.TabIndex = 1;
            this.lbl1.Text = "振込依頼データからＴｒａｎ＊Ｃｅｌ ＮＥＯ形式の定義ファイルとExcelファイルを生成することがき" +
                "ます。";
            // 
            // Finish
            // 
            this.Finish.Controls.Add(this.lbl7);
            this.Finish.Controls.Add(this.lbl6);
            this.Finish.Controls.Add(this.lbl5);
            this.Finish.Location = new System.Drawing.Point(-10000, -10000);
            this.Finish.Name = "Finish";
            this.Finish.Size = new System.Drawing.Size(570, 274);
            // 
            // lbl7
            // 
            this.lbl7.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl7.Location = new System.Drawing.Point(164, 147);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(403, 24);
            this.lbl7.TabIndex = 4;
            this.lbl7.Text = "※ただし、振込手数料を振込金額から控除した場合に限る。";
            // 
            // lbl6
            // 
            this.lbl6.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl6.Location = new System.Drawing.Point(164, 109);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(403, 32);
            this.lbl6.TabIndex = 3;
            this.lbl6.Text = "なお、出力したExcelファイルの「振込金額」は、振込手数料控除後の金額となります。";
            // 
            // lbl5
            // 
            this.lbl5.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl5.Location = new System.Drawing.Point(164, 42);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(370, 37);
            this.lbl5.TabIndex = 2;
            this.lbl5.Text = "定義ファイルとExcelファイルが保存されました。";
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.AutoSize = true;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(3, 15);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            this.ultraPictureBox1.Size = new System.Drawing.Size(121, 244);
            this.ultraPictureBox1.TabIndex = 0;
            // 
            // btnNext
            // 
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(416, 292);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 28);
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "開始";
            this.btnNext.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnNext.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(502, 292);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnClose.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabel3.Location = new System.Drawing.Point(164, 43);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(427, 48);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "指定されたフォルダに変換後の定義ファイルが保存されました。";
            // 
            // pic
            // 
            this.pic.AutoSize = true;
            this.pic.BorderShadowColor = System.Drawing.Color.Empty;
            this.pic.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.pic.Image = ((object)(resources.GetObject("pic.Image")));
            this.pic.Location = new System.Drawing.Point(24, 18);
            this.pic.Name = "pic";
            this.pic.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            this.pic.Size = new System.Drawing.Size(121, 244);
            this.pic.TabIndex = 0;
            // 
            // Tb
            // 
            this.Tb.Controls.Add(this.ultraTabSharedControlsPage2);
            this.Tb.Controls.Add(this.Opening);
            this.Tb.Controls.Add(this.Finish);
            this.Tb.Location = new System.Drawing.Point(12, 12);
            this.Tb.Name = "Tb";
            this.Tb.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraPictureBox1});
            this.Tb.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.Tb.Size = new System.Drawing.Size(570, 274);
            this.Tb.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.Tb.TabIndex = 0;
            this.Tb.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomRight;
            ultraTab1.Key = "Opening";
            ultraTab1.TabPage = this.Opening;
            ultraTab1.Text = "タブ1";
            ultraTab3.Key = "Finish";
            ultraTab3.TabPage = this.Finish;
            ultraTab3.Text = "タブ3";
            this.Tb.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab3});
            this.Tb.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Controls.Add(this.ultraPictureBox1);
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(570, 274);
            // 
            // openFileDlg
            // 
            // 
            // TCMakeTrancelData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 332);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.Tb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TCMakeTrancelData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "定義ファイル逆コンバーター";
            this.Opening.ResumeLayout(false);
            this.Opening.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gBox)).EndInit();
            this.gBox.ResumeLayout(false);
            this.gBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefineName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReqestName)).EndInit();
            this.Finish.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tb)).EndInit();
            this.Tb.ResumeLayout(false);
            this.ultraTabSharedControlsPage2.ResumeLayout(false);
            this.ultraTabSharedControlsPage2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region メソッド

        /// <summary>
        /// 定義ファイルを作成します(こだま/国保連用)
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <param name="strExcelFilePath"></param>
        /// <returns></returns>
        private bool OutputDefine(string strFilePath, string strExcelFilePath)
        {
            // Stays false on every early return and in the catch; it turns true only after
            // SaveSetting succeeds.
            bool bolResult = false;

            // The try covers the Item(n) lookups and SaveSetting as well as the field assignments.
            try
            {

                //初期化
                mobjSetting.InitDefaultValue(mobjSetting.SettingFile.DataFormat, false);
                // Both init calls take the DataFormat that OutputExcelData set, and they run
                // before any field below is assigned.
                mobjSetting.InitializeRelationFields(mobjSetting.SettingFile.DataFormat);

                //設定ファイルに値を設定
                mobjSetting.SettingFile.DefineTitle = this.txtDefineName.Text;
                // Derived from the DataFormat chosen by the Excel step, so the name always matches
                // the template that was filled.
                mobjSetting.SettingFile.DataFormatName = mobjSetting.GetDataFormatName(mobjSetting.SettingFile.DataFormat);

                //リンクExcelファイル名,リンクシート名
                mobjSetting.SettingFile.LinkExcelFileName = strExcelFilePath;
                // The first sheet name of the loaded template, captured in OutputExcelData.
                mobjSetting.SettingFile.LinkSheetName = mstrSheetName;
                // Links the sheet data to start at row 1, the same row where OutputExcelData
                // begins writing records.
                mobjSetting.SettingFile.ImportStartRow = 1;         //開始行番号

                // This is the request file's base name from btnOpenFileDlg_Click, not the text box
                // values; if the definition name is edited to "x", the output name stays "req01".
                mobjSetting.SettingFile.OutputFileName = mstrOutputName;  //出力ファイル名
                 
                // Postal data takes its header values from the HY fields; any other format takes
                // them from the bank H fields.
                if (mobjSetting.SettingFile.DataFormat == DataFormatTypes.YUUBIN)
                {
                    //処理区分
                    mobjSetting.SettingFile.ProcTypeCode = mobjBankDataSet.HY02Type_Code;
                    // In this branch the owner code is trimmed; the bank branch uses H04Owner_Code
                    // as it is.
                    mobjSetting.SettingFile.OwnerCode = mobjBankDataSet.HY04UkeireJimu.Trim();
                    // PadRight pads to 40 characters but never truncates, so a longer name keeps
                    // its full length. For example, "ABC" becomes "ABC" followed by 37 spaces. The
                    // bank and branch names below use the same rule with a width of 15.
                    mobjSetting.SettingFile.OwnerName = TCFileIO.ConvertUpperKana(mobjBankDataSet.HY06JigyounusiName.Trim()).PadRight(40);
                    // Bank name, branch name and deposit type are empty for postal data, while
                    // BankCode and SitenBankCode take the HY05 and HY10 values.
                    mobjSetting.SettingFile.BankName = string.Empty;
                    mobjSetting.SettingFile.BankCode = mobjBankDataSet.HY05JigyonushiNo;
                    mobjSetting.SettingFile.SitenBankCode = mobjBankDataSet.HY10FurikaeKouzaCode;
                    mobjSetting.SettingFile.SitenBankName = string.Empty;
                    mobjSetting.SettingFile.YokinType = string.Empty;
                    mobjSetting.SettingFile.KouzaNumber = mobjBankDataSet.HY12FirukaeKouzaNo;
                    // Each Item index must exist in the dataset for this format. An index out of
                    // range throws, and the catch shows the save error and returns false.
                    mobjSetting.SettingFile.DataSet.Item(0).LinkColName = "C";               //ﾖｳﾄ区分
                    // Column letters follow Excel lettering, where A is cell index 0 as written in
                    // OutputExcelData; each item names its own column, so the letters are not in
                    // item order.
                    mobjSetting.SettingFile.DataSet.Item(1).LinkColName = "D";               //記号                   
                    mobjSetting.SettingFile.DataSet.Item(2).LinkColName = "B";               //口座番号   
                    mobjSetting.SettingFile.DataSet.Item(3).LinkColName = "E";               //契約者名    
                    mobjSetting.SettingFile.DataSet.Item(4).LinkColName = "F";               //金額    
                    mobjSetting.SettingFile.DataSet.Item(5).LinkColName = "A";               //顧客番号  
                }
                else
                {
                    //処理区分
                    mobjSetting.SettingFile.OwnerCode = mobjBankDataSet.H04Owner_Code;
                    // Names are trimmed, then passed through ConvertUpperKana, then padded, so the
                    // padding counts characters after the conversion.
                    mobjSetting.SettingFile.OwnerName = TCFileIO.ConvertUpperKana(mobjBankDataSet.H05Owner_Name.Trim()).PadRight(40);
                    mobjSetting.SettingFile.BankCode = mobjBankDataSet.H07bank_Code;
                    // Padded to 15, so a 4-character bank name gets 11 trailing spaces.
                    mobjSetting.SettingFile.BankName = TCFileIO.ConvertUpperKana(mobjBankDataSet.H08bank_Name.Trim()).PadRight(15); ;
                    mobjSetting.SettingFile.SitenBankCode = mobjBankDataSet.H09Siten_Bank_Code;
                    mobjSetting.SettingFile.SitenBankName = TCFileIO.ConvertUpperKana(mobjBankDataSet.H10Siten_Bank_Name.Trim()).PadRight(15); ;
                    // btnNext_Click later compares this code with "91" to decide whether to hide
                    // the fee notes.
                    mobjSetting.SettingFile.ProcTypeCode = mobjBankDataSet.H02Type_Code;
                    mobjSetting.SettingFile.KouzaNumber = mobjBankDataSet.H12Kouza_Number;
                    mobjSetting.SettingFile.YokinType = mobjBankDataSet.H11Yokin_Type;

                    // The bank format needs items 0 to 11 to exist; an index out of range goes to
                    // the catch.
                    mobjSetting.SettingFile.DataSet.Item(0).LinkColName = "C";               //顧客番号
                    mobjSetting.SettingFile.DataSet.Item(1).LinkColName = "E";               //契約者名
                    mobjSetting.SettingFile.DataSet.Item(2).LinkColName = "G";               //金額
                    mobjSetting.SettingFile.DataSet.Item(3).LinkColName = "H";               //消費税
                    mobjSetting.SettingFile.DataSet.Item(4).LinkColName = "B";               //顧客番号(旧)
                    mobjSetting.SettingFile.DataSet.Item(5).LinkColName = "K";               //備考１
                    mobjSetting.SettingFile.DataSet.Item(6).LinkColName = "A";               //振替日
                    mobjSetting.SettingFile.DataSet.Item(7).LinkColName = "L";               //備考２
                    mobjSetting.SettingFile.DataSet.Item(8).LinkColName = "D";               //ﾌﾘｶﾞﾅ
                    mobjSetting.SettingFile.DataSet.Item(9).LinkColName = "F";               //個人番号
                    mobjSetting.SettingFile.DataSet.Item(10).LinkColName = "J";              //区分名
                    mobjSetting.SettingFile.DataSet.Item(11).LinkColName = "I";              //銀行ｺｰﾄﾞ2 
                }

                //定義ファイル保存
                int ret = mobjSetting.SaveSetting(strFilePath);

                // A negative result from SaveSetting and an exception anywhere in this method both
                // show the save error.
                if (ret < 0)
                {
                    // No exception exists here, so the box shows only the fixed save-error text.
                    MessageBox.Show(TCConstantDefines.TC_MESSAGE_DEF_SAVE_ERR, "保存時エラー"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // The Excel file saved in the previous step stays on disk, and the wizard
                    // stays on the Opening page.
                    return bolResult;
                }

                bolResult = true;
                return bolResult;
            }
            catch (System.Exception exc)
            {
                // The message goes to the console and also into the message box below.
                System.Console.WriteLine(exc.Message);
                MessageBox.Show(TCConstantDefines.TC_MESSAGE_DEF_SAVE_ERR + Environment.NewLine + exc.Message, "保存時エラー"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return bolResult;
            }
        }

        /// <summary>
        /// 雛型のExcelファイルにデータを書き込んで、Excelファイルを作成する
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        private bool OutputExcelData(string strFilePath)
        {
            bool bolResult = false;
            // Row cursor that both branches reset to 1 before writing.
            int i;

            try
            {

                //Excelブックを作成
                Infragistics.Excel.Workbook workbook = new Infragistics.Excel.Workbook();

                //全銀形式のデータかチェック
                if (mobjBankDataSet.H01Data_Kubun.Length > 0)
                {
                    // Whichever template branch runs decides the DataFormat that OutputDefine
                    // reads later, so this method must run before OutputDefine. If both header
                    // kinds have content, the postal block runs second and its workbook, sheet
                    // name and format replace the bank ones.
                    mobjSetting.SettingFile.DataFormat = DataFormatTypes.BANK;
                    // The template is loaded from mstrExePath, so the caller must set that folder
                    // first; a missing template raises FileNotFoundException, which the first
                    // catch shows to the user.
                    workbook = Infragistics.Excel.Workbook.Load(mstrExePath + @"\" + cstrSampleZ);

                    // OutputDefine links the definition to this sheet, so the name comes from the
                    // template's first sheet, not from a fixed string.
                    mstrSheetName = workbook.Worksheets[0].Name;

                    // Records start at row index 1, leaving row 0 of the template as it is. One
                    // record fills one row, so n records fill rows 1 to n.
                    i = 1;

                    //Excelファイルにデータを書き込む
                    foreach (TCBankDataItem d in mobjBankDataSet.D01BankDataRec)
                    {

                        // Bank rows use cells 0 to 8 and 10; text fields are stored as strings and
                        // only cells 6 and 10 are stored as numbers.
                        workbook.Worksheets[0].Rows[i].Cells[0].Value = d.d12Customer_Number;
                        workbook.Worksheets[0].Rows[i].Cells[1].Value = d.d09Customer_Name;
                        workbook.Worksheets[0].Rows[i].Cells[2].Value = d.d02Bank_Code;
                        workbook.Worksheets[0].Rows[i].Cells[3].Value = d.d03Bank_Name;
                        workbook.Worksheets[0].Rows[i].Cells[4].Value = d.d04SubBank_code;
                        workbook.Worksheets[0].Rows[i].Cells[5].Value = d.d05SubBank_name;
                        // int.Parse and long.Parse throw on a blank or non-numeric field. The
                        // general catch then shows the error and returns false, and no file is
                        // saved. Column 9 is never written and keeps the template's content.
                        workbook.Worksheets[0].Rows[i].Cells[6].Value = int.Parse(d.d07Yokin_type);
                        workbook.Worksheets[0].Rows[i].Cells[7].Value = d.d08kouza_Number;
                        workbook.Worksheets[0].Rows[i].Cells[8].Value = d.d11Newer_Code;
                        workbook.Worksheets[0].Rows[i].Cells[10].Value = long.Parse(d.d10Deposit_Costs);
                        // Advances one row per record, so the third record lands on row 3.
                        i++;
                    }

                }
                // This is a separate check, not an else. If neither header has content, neither
                // branch runs: the empty workbook created above is saved, and DataFormat and
                // mstrSheetName keep their earlier values.
                if (mobjBankDataSet.HY01Data_Kubun.Length > 0)
                {
                    mobjSetting.SettingFile.DataFormat = DataFormatTypes.YUUBIN;
                    // Uses the same startup-folder rule and missing-template handling as the bank
                    // template.
                    workbook = Infragistics.Excel.Workbook.Load(mstrExePath + @"\" + cstrSampleYB);
                    mstrSheetName = workbook.Worksheets[0].Name;

                    i = 1;
                    //Excelファイルにデータを書き込む
                    foreach (TCBankDataItem d in mobjBankDataSet.D01BankDataRec)
                    {

                        // Postal rows fill only cells 0 to 4.
                        workbook.Worksheets[0].Rows[i].Cells[0].Value = d.d33Customer_Number;
                        workbook.Worksheets[0].Rows[i].Cells[1].Value = d.d30Simei;
                        // The marker strings wrap the raw field, e.g. "1" + "2345" + "0" gives
                        // "123450".
                        workbook.Worksheets[0].Rows[i].Cells[2].Value = cstrKigoStart + d.d24TYokinKigo + cstrKigoEnd;
                        // The number gets cstrNoEnd appended, e.g. "1234567" becomes "12345671".
                        workbook.Worksheets[0].Rows[i].Cells[3].Value = d.d29TYokinNo + cstrNoEnd;
                        // The amount is parsed to a number and throws on a blank or non-numeric
                        // field, as in the bank branch.
                        workbook.Worksheets[0].Rows[i].Cells[4].Value = long.Parse(d.d31Deposit_Costs);

                        i++;
                    }
                }

                //ファイルを保存する
                using (System.IO.FileStream stream = new System.IO.FileStream(strFilePath, System.IO.FileMode.Create))
                {
                    // FileMode.Create replaces an existing file, which btnNext_Click has already
                    // confirmed with the user; the using block closes the stream even if Save
                    // throws.
                    workbook.Save(stream);
                }

                bolResult = true;

                return bolResult;
            }
            catch (System.IO.FileNotFoundException exc)
            {
                // This catch is more specific than the general one, so it must come first.
                System.Console.WriteLine(exc.Message);
                // The exception text names the missing file, and the extra line tells the user to
                // contact the administrator.
                MessageBox.Show(exc.Message + Environment.NewLine + "管理者に問い合わせてください。"
                    , "Excelファイル読込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return bolResult;
            }
            catch (System.Exception exc)
            {
                System.Console.WriteLine(exc.Message);
                // Covers parse failures, bad row access and save errors, and adds the exception
                // text to the fixed message.
                MessageBox.Show(TCConstantDefines.TC_MESSAGE_EXCEL_LOAD_ERR + Environment.NewLine + exc.Message, "Excelファイル出力エラー"
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return bolResult;
            }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns></returns>
        private bool InputCheck()
        {
            bool bolResult = false;

            try
            {

                string strMessage = string.Empty;

                //振込依頼テキストが選択されているかチェック
                if (this.txtReqestName.Text.Length == 0)
                {
                    // The request box is checked only for length, so any non-empty text passes.
                    MessageBox.Show("出力データ作成元となる、振込依頼データを選択してください。"
                        , "入力チェック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Focus goes to the browse button rather than the text box, because the data
                    // comes from the dialog selection.
                    btnOpenFileDlg.Select();
                    return bolResult;
                }

                //定義ファイル名入力チェック
                if (this.txtDefineName.Text.Length == 0)
                {
                    MessageBox.Show("定義ファイル名を入力してください。"
                        , "入力チェック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // SelectAll after Focus makes the next keystrokes replace the whole name.
                    this.txtDefineName.Focus();
                    this.txtDefineName.SelectAll();
                    return bolResult;
                }

                //Excelファイル名入力もチェック
                if (this.txtExcelName.Text.Length == 0)
                {
                    MessageBox.Show("Excelファイル名を入力してください。"
                        , "入力チェック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtExcelName.Focus();
                    this.txtExcelName.SelectAll();
                    return bolResult;
                }

                // Reached only when all three boxes contain text.
                bolResult = true;
                return bolResult;
            }
            catch (System.Exception exc)
            {
                // These checks only read text lengths; any exception is reported with a generic
                // message, and the check fails.
                System.Console.WriteLine(exc.Message);
                MessageBox.Show("エラーが発生しました。", "入力チェック", MessageBoxButtons.OK
                    , MessageBoxIcon.Error);

                return bolResult;
            }
        }


        #endregion

        #region イベント実装
        /// <summary>
        /// 終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            //終了してよいか確認
            System.Windows.Forms.DialogResult iret;
            // Button2 (No) is the default, so pressing Enter does not close the form.
            iret = MessageBox.Show("終了します。よろしいですか？", "定義ファイル逆コンバーターの終了"
                , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (iret == DialogResult.Yes)
            {
                Close();
            }
        }

        /// <summary>
        /// 次へ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Stays false unless the Excel step, and then the definition step, both succeed.
            bool bolResult = false;

            // Checks run in order: request data, then definition name, then Excel name. Only the
            // first empty field is reported and focused. A value of spaces only passes.
            if (!(InputCheck()))
            {
                return;
            }

            //定義ファイル出力先フォルダ取得
            string strPath = TCFileIO.GetTranCelDefinePath();

            //Excelファイルパス
            string strExcelOutPath = strPath + @"\" + this.txtExcelName.Text + cstrXLS;

            //Excelファイルが存在するか確認
            if (System.IO.File.Exists(strExcelOutPath))
            {
                System.Windows.Forms.DialogResult iret;
                // The Excel path is checked before the definition path, and a No to either returns
                // before any parsing or writing.
                iret = MessageBox.Show("すでに同じ名前のExcelファイルが存在します。上書きしますか？",
                    "Excelファイル出力", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (iret == DialogResult.No)
                {
                    return;
                }
            }

            //定義ファイルパス
            string strOutPath = strPath + @"\" + this.txtDefineName.Text + cstrTCD;

            //定義ファイルが存在するか確認
            if (System.IO.File.Exists(strOutPath))
            {
                System.Windows.Forms.DialogResult iret;
                iret = MessageBox.Show("すでに同じ名前の定義ファイルが存在します。上書きしますか？",
                    "定義ファイル出力", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (iret == DialogResult.No)
                {
                    return;
                }
            }

            //データがパースできるかチェック
            if (mobjTransferEngine.RequestDataProc(openFileDlg.FileName))
            {
                // The engine's data set replaces the field here, so the Excel and definition
                // output both read the records parsed just now.
                mobjBankDataSet = mobjTransferEngine.BankDataSet;

                //xlsファイルのパスを取得
                mstrExePath = Application.StartupPath;

                //ここで新規に作成したExcelファイルに書き込む
                bolResult = OutputExcelData(strExcelOutPath);
                // OutputDefine runs only after the Excel file is saved, since it needs the
                // DataFormat and sheet name that step sets.
                if (bolResult)
                {
                    //定義ファイルと関連付け
                    bolResult = OutputDefine(strOutPath, strExcelOutPath);
                }

                // A false result leaves the form on the Opening page with the start button
                // visible, so the user can retry.
                if (bolResult)
                {
                    // For process type code "91" or the postal format, the notes about
                    // fee-deducted amounts are hidden.
                    if ((mobjSetting.SettingFile.ProcTypeCode == "91") || (mobjSetting.SettingFile.DataFormat == DataFormatTypes.YUUBIN))
                    {
                        //こだまEB・・・振込金額は手数料控除しないので注意のメッセージを表示しない
                        this.lbl6.Visible = false;
                        this.lbl7.Visible = false;
                    }

                    // Hiding the start button stops the output from running again once the Finish
                    // page is shown.
                    btnNext.Visible = false;
                    // The Finish page shows the saved message and any fee notes that were not
                    // hidden above.
                    this.Tb.SelectedTab = Tb.Tabs["Finish"];//vbNullStringは渡せないので、タブページのKeyで指定
                }
            }
            else
            {
                // When parsing fails, the engine's data set is not copied, so mobjBankDataSet
                // keeps its earlier contents.
                this.btnOpenFileDlg.Select();
            }
        }

        /// <summary>
        /// 参照
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenFileDlg_Click(object sender, EventArgs e)
        {


            openFileDlg.Title = "振込依頼データ選択";
            // Cancelling the dialog leaves all names and enabled states as they were.
            if (openFileDlg.ShowDialog() == DialogResult.OK)
            {
                // The request file name without its extension is the default for both output names
                // and becomes OutputFileName. For example, "req01.txt" gives "req01".
                mstrOutputName = System.IO.Path.GetFileNameWithoutExtension(openFileDlg.FileName);

                // A name made of an extension only, such as ".txt", gives an empty string. In that
                // case the fields and the start button stay disabled.
                if ((mstrOutputName != null) && (mstrOutputName.Length > 0))
                {
                    // The full path is shown, while both output boxes get only the base name.
                    this.txtReqestName.Text = openFileDlg.FileName;
                    this.txtDefineName.Text = mstrOutputName;
                    this.txtExcelName.Text = mstrOutputName;
                    // Both output boxes and the start button are enabled together, so the start
                    // button only works once a valid file has been chosen.
                    this.txtDefineName.Enabled = true;
                    this.txtExcelName.Enabled = true;
                    this.btnNext.Enabled = true;

                }
            }
        }

        #endregion

    }

}
