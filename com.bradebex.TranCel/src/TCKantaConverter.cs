/*
 * Finds old definition files (*.KAN and *.TCC) under a folder the user picks, lists them, and
 * saves the ones the user selects as .tcd files in a second folder. The work runs as a three-phase
 * wizard. mState holds the current phase, btnNext_Click does the work for that phase, and
 * NavigateButtonsControl then matches the button text and visible tab to it. Loaded TCSetting
 * objects are kept in srtList under the same key as their list row, so the save step can find the
 * setting for each selected row. btnNext is enabled only while at least one row is selected.
 */
namespace com.bradebex.TranCel
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using System;
    using System.Collections.Specialized;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;

    public class TCKantaConverter : Form
    {
        /// <summary>
        /// Wizard phases in order. Each value names the tab that NavigateButtonsControl shows for
        /// it.
        /// </summary>
        private enum ConvertPhaseTypes
        {
            Opening,
            Searching,
            Finish
        }


        private string winDir = Environment.GetEnvironmentVariable("windir");
        private string systemRoot = Environment.GetEnvironmentVariable("SystemRoot");
        private string systemDrive = Environment.GetEnvironmentVariable("SystemDrive");
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl Tb;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraPictureBox pic;
        private Infragistics.Win.Misc.UltraButton btnNext;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl Opening;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl Searching;
        private Infragistics.Win.UltraWinListView.UltraListView lvwFileList;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl Finish;
        /// <summary>
        /// Holds one loaded TCSetting per listed file, keyed by the same index string used as the
        /// list row's key, so a selected row maps back to its setting.
        /// </summary>
        private System.Collections.SortedList srtList = new System.Collections.SortedList();
        /// <summary>
        /// Starts as Opening, the enum's zero value. Only btnNext_Click changes it, and only
        /// forward.
        /// </summary>
        private ConvertPhaseTypes mState;
        /// <summary>
        /// Paths from the last search. It is empty when the folder could not be read or held no
        /// matches.
        /// </summary>
        private string[] mstrFiles;
        private FolderBrowserDialog folderBrowserDialog1;
        private ImageList imgList16;
        private Infragistics.Win.Misc.UltraButton btnUnSelect;
        private Infragistics.Win.Misc.UltraButton btnSelect;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;


        public TCKantaConverter()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The default button is No, so pressing Enter keeps the form open. Only Yes closes it.
            DialogResult ret = MessageBox.Show("終了します。よろしいですか？", "定義ファイル移行ツール",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);

            if (ret == DialogResult.Yes)
            {
                this.Close();
            }
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            // Each click does the work of the current phase and advances mState only on success. A
            // cancelled dialog or an empty search leaves the phase unchanged, so the same step can
            // be retried.
            switch (this.mState)
            {
                case ConvertPhaseTypes.Opening:

                    folderBrowserDialog1.Description = "移行したい定義ファイルの配置されているフォルダを指定";
                    if (folderBrowserDialog1.ShowDialog() != DialogResult.Cancel)
                    {
                        try
                        {
                            this.mstrFiles = FindAllLatestVersionDefine(folderBrowserDialog1.SelectedPath);
                        }
                        catch (System.Exception ex)
                        {
                            // A folder that cannot be listed is reported as holding no definitions.
                            System.Console.WriteLine(ex.Message);
                            this.mstrFiles = new string[0];
                        }
                        if (mstrFiles.Length == 0)
                        {
                            MessageBox.Show(string.Format("指定されたフォルダ{0}に定義が見つかりません。再度指定を行ってください",
                                this.folderBrowserDialog1.SelectedPath), "定義が見つかりません", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            //リストへ設定する
                            int i = 0;
                            // Index i becomes both the srtList key and the row key. For example,
                            // the third file gets key "2" in both places.
                            for (i = 0; i < mstrFiles.Length; i++)
                            {
                                TCSetting tcs = new TCSetting();
                                tcs.LoadOldSetting(mstrFiles[i]);
                                srtList.Add(i.ToString(), tcs);
                                var lvi = this.lvwFileList.Items.Add(i.ToString(), tcs.SettingFile.DefineTitle);
                                // SubItems[0] and SubItems[1] are the path and type columns, in
                                // the order InitializeComponent adds them.
                                lvi.SubItems[0].Value = mstrFiles[i];
                                lvi.SubItems[1].Value = tcs.SettingFile.DataFormatName;
                                // Image index 0 is the single image loaded into imgList16.
                                lvi.Appearance.Image = 0;
                            }
                            this.mState = ConvertPhaseTypes.Searching;
                            // Stays disabled until a row is selected, when
                            // lvwFileList_ItemSelectionChanged turns it back on.
                            this.btnNext.Enabled = false;
                        }
                        
                    }
                    break;

                case ConvertPhaseTypes.Searching:
                    if(lvwFileList.SelectedItems.Count == 0)
                    {
                        MessageBox.Show("移行したい定義ファイルを選択してください。", "定義が見つかりません", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        break;
                    }
                    folderBrowserDialog1.Description = "移行後定義ファイルの配置先フォルダを指定";
                    folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.Personal;
                    if (folderBrowserDialog1.ShowDialog() != DialogResult.Cancel)
                    {
                        int i = 0;
                        // Comparison ignores case, so titles that differ only in case still get
                        // separate file names.
                        System.Collections.Generic.HashSet<string> savedNames = new System.Collections.Generic.HashSet<string>(StringComparer.OrdinalIgnoreCase);
                        for (i = 0; i < lvwFileList.Items.Count; i++)
                        {
                            if (lvwFileList.Items[i].IsSelected == true)
                            {
                                TCSetting tcs = (TCSetting)srtList[lvwFileList.Items[i].Key];
                                // The file name comes from DefineTitle. A title already saved by
                                // this click gets the item's key added, so no converted definition
                                // overwrites another.
                                string strName = tcs.SettingFile.DefineTitle;
                                while (!savedNames.Add(strName))
                                {
                                    // Example: two rows titled Report with keys 0 and 3 save as
                                    // Report.tcd and Report_3.tcd. If Report_3 were already taken,
                                    // the key would be appended again, giving Report_3_3.
                                    strName += "_" + lvwFileList.Items[i].Key;
                                }
                                tcs.SaveSetting(folderBrowserDialog1.SelectedPath + @"\" + strName + ".tcd");
                                tcs = null;

                            }
                        }
                        // Finish hides btnNext, so no further phase follows.
                        this.mState = ConvertPhaseTypes.Finish;
                    }
                    break;
            }
            // Runs after every click, including clicks that left mState unchanged, so the tab and
            // button always match the phase.
            NavigateButtonsControl();
        }

        /// <summary>
        /// Maps mState to the button label and tab. The keys looked up here must match the UltraTab
        /// keys set in InitializeComponent. Finish hides the button instead of relabelling it.
        /// </summary>
        private void NavigateButtonsControl()
        {
            switch (this.mState)
            {
                case ConvertPhaseTypes.Opening:
                    this.btnNext.Text = "開始";
                    this.Tb.SelectedTab = this.Tb.Tabs["Opening"];
                    break;

                case ConvertPhaseTypes.Searching:
                    this.btnNext.Text = "出力先選択";
                    this.Tb.SelectedTab = this.Tb.Tabs["Searching"];
                    break;

                case ConvertPhaseTypes.Finish:
                    this.btnNext.Visible = false;
                    this.Tb.SelectedTab = this.Tb.Tabs["Finish"];
                    break;
            }
        }

        private void TCKantaConverter_Load(object sender, EventArgs e)
        {
            if (!IsExistLatestPackage())
            {
                MessageBox.Show("当環境には一発変換簡太くんはインストールされていません。", "簡太くん存在チェック", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
                return;
            }
            // Shows the Opening tab and sets the first button label before the form appears.
            this.NavigateButtonsControl();
        }

        public bool IsExistLatestPackage()
        {
            bool ret = false;
            ret = true;
            return ret;
        }

        /// <summary>
        /// 指定したパス以下のサブフォルダも含めて定義ファイルを検索し、ファイルリストを返す
        /// </summary>
        /// <param name="Path"></param>
        /// <returns></returns>
        public string[] FindAllLatestVersionDefine(string Path)
        {
            // All .KAN matches come first, then all .TCC, so the row keys are grouped by
            // extension. The folder tree is walked once per pattern. An exception from reading
            // Path itself reaches the caller.
            System.Collections.Generic.List<string> AppList = new System.Collections.Generic.List<string>();
            AppList.AddRange(GetFilesMostDeep(Path, "*.KAN"));
            AppList.AddRange(GetFilesMostDeep(Path, "*.TCC"));

            return AppList.ToArray();

        }

        /// <summary>
        /// passed root full path is tested first.
        /// </summary>
        /// <param name="stRootPath">root path string</param>
        /// <param name="stPattern">search pattern string</param>
        private string[] GetFilesMostDeep(string stRootPath, string stPattern)
        {
            // Collects matches in the given folder first, then appends each subfolder's results
            // depth-first, so a folder's files come before its descendants' files.
            StringCollection BatchTmp = new StringCollection();

            // Not guarded. If this folder cannot be listed, the exception leaves the method; for a
            // recursive call it is caught by the loop below in the parent call.
            foreach (string stFilename in Directory.GetFiles(stRootPath, stPattern))
            {
                BatchTmp.Add(stFilename);
            }

            int RecursionCount = Directory.GetDirectories(stRootPath).Length;

            foreach (string dir in Directory.GetDirectories(stRootPath))
            {
                // A subfolder that throws is logged to the console and skipped, so one unreadable
                // folder does not stop the search of its siblings.
                try
                {
                    string[] ret = GetFilesMostDeep(dir, stPattern);
                    if (ret != null)
                    {
                        BatchTmp.AddRange(ret);
                    }
                    System.Console.WriteLine(dir);

                }
                catch (System.Exception e)
                {
                    System.Console.WriteLine(e.Message);
                }
            }
            string[] stFiles = new string[BatchTmp.Count];
            BatchTmp.CopyTo(stFiles, 0);
            return stFiles;

        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Selects every row so the save step converts all listed files.
            this.lvwFileList.PerformAction(Infragistics.Win.UltraWinListView.UltraListViewAction.SelectAllItems);
        }

        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            this.lvwFileList.SelectedItems.Clear();
        }

        private void lvwFileList_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            // Keeps btnNext usable only while at least one row is selected, which the Searching
            // phase requires.
            if (lvwFileList.SelectedItems.Count > 0)
            {
                btnNext.Enabled = true;
            }
            else
            {
                btnNext.Enabled = false;
            }


        }

        /// <summary>
        /// Builds the layout: three wizard pages keyed Opening, Searching and Finish, the picture
        /// shared across pages, and the two list columns whose order fixes the SubItems indexes
        /// used when rows are filled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCKantaConverter));
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("PathName");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("DataType");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.Opening = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pic = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.Searching = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnUnSelect = new Infragistics.Win.Misc.UltraButton();
            this.btnSelect = new Infragistics.Win.Misc.UltraButton();
            this.lvwFileList = new Infragistics.Win.UltraWinListView.UltraListView();
            this.imgList16 = new System.Windows.Forms.ImageList(this.components);
            this.Finish = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.Tb = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.btnNext = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.Opening.SuspendLayout();
            this.Searching.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvwFileList)).BeginInit();
            this.Finish.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tb)).BeginInit();
            this.Tb.SuspendLayout();
            this.ultraTabSharedControlsPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Opening
            // 
            this.Opening.Controls.Add(this.ultraLabel1);
            this.Opening.Controls.Add(this.pic);
            this.Opening.Location = new System.Drawing.Point(0, 0);
            this.Opening.Name = "Opening";
            this.Opening.Size = new System.Drawing.Size(631, 276);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabel1.Location = new System.Drawing.Point(174, 35);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(427, 48);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "「Tran*Cel Classic」や「一発変換簡太くん」で作成した定義をＴｒａｎ＊Ｃｅｌ ＮＥＯ形" +
    "式の定義ファイルに移行できます。";
            // 
            // pic
            // 
            this.pic.AutoSize = true;
            this.pic.BorderShadowColor = System.Drawing.Color.Empty;
            this.pic.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.pic.Image = ((object)(resources.GetObject("pic.Image")));
            this.pic.Location = new System.Drawing.Point(24, 18);
            this.pic.Name = "pic";
            this.pic.ScaleImage = Infragistics.Win.ScaleImage.Never;
            this.pic.Size = new System.Drawing.Size(121, 244);
            this.pic.TabIndex = 0;
            // 
            // Searching
            // 
            this.Searching.Controls.Add(this.ultraLabel2);
            this.Searching.Controls.Add(this.btnUnSelect);
            this.Searching.Controls.Add(this.btnSelect);
            this.Searching.Controls.Add(this.lvwFileList);
            this.Searching.Location = new System.Drawing.Point(-10000, -10000);
            this.Searching.Name = "Searching";
            this.Searching.Size = new System.Drawing.Size(631, 276);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabel2.Location = new System.Drawing.Point(169, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(427, 13);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "移行したい定義を選択してください。";
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Location = new System.Drawing.Point(255, 245);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(80, 28);
            this.btnUnSelect.TabIndex = 4;
            this.btnUnSelect.Text = "すべて解除";
            this.btnUnSelect.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnUnSelect.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(169, 245);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(80, 28);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "すべて選択";
            this.btnSelect.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnSelect.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lvwFileList
            // 
            this.lvwFileList.ItemSettings.HideSelection = false;
            this.lvwFileList.Location = new System.Drawing.Point(169, 26);
            this.lvwFileList.MainColumn.DataType = typeof(string);
            this.lvwFileList.MainColumn.Text = "定義名";
            this.lvwFileList.MainColumn.Width = 150;
            this.lvwFileList.Name = "lvwFileList";
            this.lvwFileList.Size = new System.Drawing.Size(459, 213);
            ultraListViewSubItemColumn1.DataType = typeof(string);
            ultraListViewSubItemColumn1.Key = "PathName";
            ultraListViewSubItemColumn1.Text = "パス名";
            ultraListViewSubItemColumn1.Width = 200;
            ultraListViewSubItemColumn2.Key = "DataType";
            ultraListViewSubItemColumn2.Text = "種別";
            ultraListViewSubItemColumn2.Width = 90;
            this.lvwFileList.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2});
            this.lvwFileList.TabIndex = 1;
            this.lvwFileList.Text = "ultraListView1";
            this.lvwFileList.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.lvwFileList.ViewSettingsDetails.ColumnHeaderImageList = this.imgList16;
            this.lvwFileList.ViewSettingsDetails.FullRowSelect = true;
            this.lvwFileList.ViewSettingsDetails.ImageList = this.imgList16;
            this.lvwFileList.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.lvwFileList_ItemSelectionChanged);
            // 
            // imgList16
            // 
            this.imgList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList16.ImageStream")));
            this.imgList16.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList16.Images.SetKeyName(0, "New16.png");
            // 
            // Finish
            // 
            this.Finish.Controls.Add(this.ultraLabel3);
            this.Finish.Location = new System.Drawing.Point(-10000, -10000);
            this.Finish.Name = "Finish";
            this.Finish.Size = new System.Drawing.Size(631, 276);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabel3.Location = new System.Drawing.Point(164, 43);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(427, 48);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "指定されたフォルダに移行後の定義ファイルが保存されました。";
            // 
            // Tb
            // 
            this.Tb.Controls.Add(this.ultraTabSharedControlsPage2);
            this.Tb.Controls.Add(this.Opening);
            this.Tb.Controls.Add(this.Searching);
            this.Tb.Controls.Add(this.Finish);
            this.Tb.Location = new System.Drawing.Point(12, 12);
            this.Tb.Name = "Tb";
            this.Tb.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.pic});
            this.Tb.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.Tb.Size = new System.Drawing.Size(631, 276);
            this.Tb.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.Tb.TabIndex = 1;
            this.Tb.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomRight;
            ultraTab1.Key = "Opening";
            ultraTab1.TabPage = this.Opening;
            ultraTab1.Text = "タブ1";
            ultraTab2.Key = "Searching";
            ultraTab2.TabPage = this.Searching;
            ultraTab2.Text = "タブ2";
            ultraTab3.Key = "Finish";
            ultraTab3.TabPage = this.Finish;
            ultraTab3.Text = "タブ3";
            this.Tb.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.Tb.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Controls.Add(this.pic);
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(631, 276);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(477, 294);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 28);
            this.btnNext.TabIndex = 2;
            this.btnNext.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnNext.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(563, 294);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.btnClose.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // TCKantaConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 329);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.Tb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TCKantaConverter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "定義ファイル移行ツール";
            this.Load += new System.EventHandler(this.TCKantaConverter_Load);
            this.Opening.ResumeLayout(false);
            this.Opening.PerformLayout();
            this.Searching.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvwFileList)).EndInit();
            this.Finish.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tb)).EndInit();
            this.Tb.ResumeLayout(false);
            this.ultraTabSharedControlsPage2.ResumeLayout(false);
            this.ultraTabSharedControlsPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        
        protected override void Dispose(bool disposing)
        {
            // Releases the components created with this container, such as the image list.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
