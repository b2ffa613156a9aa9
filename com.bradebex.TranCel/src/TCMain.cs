/*
 * The main menu window: its buttons open the other screens and run the two engine jobs. Making
 * transfer data and applying a result file both start in LoadDefine, which asks for a definition
 * file through SelectDefineFile and loads it. The engine then gets that setting and runs its long
 * step inside RunWithWait, which shows a wait overlay. Input errors are listed through
 * ShowErrorLog. In both jobs IsRegistered is checked only after that first engine step succeeds,
 * so an unregistered user stops before FileOut or ResultDistributionProc runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using com.bradebex.TranCel.Properties;

namespace com.bradebex.TranCel
{
    /// <summary>
    /// メイン画面: 各機能の画面を開きます。
    /// </summary>
    public class TCMain : Form
    {
        /// <summary>
        /// Stays null, because InitializeComponent never assigns it; Dispose checks for null before
        /// disposing it.
        /// </summary>
        private IContainer components;

        private UltraButton btnNewDefine;

        private UltraButton btnEditDefine;

        private UltraButton btnMakeData;

        private UltraButton btnResult;

        private UltraButton btnMakeTrancelData;

        private UltraButton btnKantaConverter;

        private UltraButton btnYokinType;

        private UltraButton btnEnvironment;

        private UltraButton btnUserRegist;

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

        #region 定義ファイル新規作成・編集
        private void btnNewDefine_Click(object sender, EventArgs e)
        {
            using (var f = new TCEditDefine())
            {
                // SetEntryMode gets an empty path here and its result is ignored, whereas the edit
                // button shows the editor only when SetEntryMode accepts a real path.
                f.SetEntryMode("");
                f.ShowDialog(this);
            }
        }

        private void btnEditDefine_Click(object sender, EventArgs e)
        {
            string path = SelectDefineFile();
            if (path == null) return;
            using (var f = new TCEditDefine())
            {
                // When SetEntryMode returns false the editor is disposed without being shown.
                if (f.SetEntryMode(path)) f.ShowDialog(this);
            }
        }

        /// <summary>
        /// 定義ファイルを選択します。取り消しのときは null
        /// </summary>
        private string SelectDefineFile()
        {
            using (var dlg = new OpenFileDialog())
            {
                // The dialog opens in the folder TCFileIO gives for definitions, and the filter
                // offers only .tcd files.
                dlg.InitialDirectory = TCFileIO.GetTranCelDefinePath();
                dlg.Filter = "Tran*Cel 定義形式(*.tcd)|*.tcd";
                dlg.Title = "定義ファイルの選択";
                // Cancel or close gives null, and both callers of this method stop quietly on
                // null.
                return dlg.ShowDialog(this) == DialogResult.OK ? dlg.FileName : null;
            }
        }
        #endregion

        #region 振込データ作成・結果反映
        /// <summary>
        /// 正式登録済みか（トライアル版の制限）: 登録済みで、保存された登録コードが有効かつ期限内のとき true
        /// </summary>
        internal static bool IsRegistered()
        {
            if (Settings.Default.Registered == false)
            {
                return false;
            }
            TCPasswordManager pwd = new TCPasswordManager();
            pwd.RegistCode = Settings.Default.KeyCode;
            // The stored flag is not enough on its own: the stored key code must also pass
            // IsValidRegistCode, and CompareTo <= 0 requires the current time to be earlier than
            // or equal to ExpiredDate.
            return pwd.IsValidRegistCode() && DateTime.Now.CompareTo(pwd.ExpiredDate) <= 0;
        }

        /// <summary>
        /// 定義ファイルを選択して読み込みます。取り消し、または読み込みエラーのときは null
        /// </summary>
        private TCSetting LoadDefine()
        {
            string path = SelectDefineFile();
            if (path == null)
            {
                return null;
            }
            TCSetting setting = new TCSetting();
            // LoadSetting must return 1; any other value shows the load-error message and returns
            // null, so callers treat a failed load the same as a cancel.
            if (setting.LoadSetting(path) != 1)
            {
                MessageBox.Show(TCConstantDefines.TC_MESSAGE_DEF_LOAD_ERR, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return null;
            }
            return setting;
        }

        /// <summary>
        /// 処理中は「お待ちください」を表示します
        /// </summary>
        private T RunWithWait<T>(Func<T> proc)
        {
            TCUserCtrl wait = new TCUserCtrl();
            wait.Message = "お待ちください";
            // Centres the overlay in the client area: in the 320x384 client area, a control 200
            // wide and 80 high is placed at (60, 152).
            wait.Location = new System.Drawing.Point((this.ClientSize.Width - wait.Width) / 2, (this.ClientSize.Height - wait.Height) / 2);
            this.Controls.Add(wait);
            wait.BringToFront();
            this.Cursor = Cursors.WaitCursor;
            // proc runs synchronously on the UI thread, so without this Refresh the overlay and
            // wait cursor would not be painted until the work had finished.
            this.Refresh();
            try
            {
                return proc();
            }
            finally
            {
                // This runs even when proc throws, so the cursor is restored and the overlay is
                // removed and disposed; the exception still reaches the caller.
                this.Cursor = Cursors.Default;
                this.Controls.Remove(wait);
                wait.Dispose();
            }
        }

        /// <summary>
        /// エラーログ: 番号、内容、原因、対処、値
        /// </summary>
        private void ShowErrorLog(TCErrors errors)
        {
            System.Text.StringBuilder log = new System.Text.StringBuilder();
            foreach (TCError error in errors)
            {
                // Each error becomes one tab-separated line in the order number, description,
                // reason, solution, value; with WordWrap off, each stays on one visual line.
                log.AppendLine(string.Join("\t", error.Number.ToString(), error.Description, error.Reason, error.Solution, error.Value));
            }
            using (Form form = new Form())
            {
                TextBox txt = new TextBox();
                txt.Multiline = true;
                txt.ReadOnly = true;
                txt.ScrollBars = ScrollBars.Both;
                txt.WordWrap = false;
                txt.Dock = DockStyle.Fill;
                txt.Text = log.ToString();
                form.Controls.Add(txt);
                form.Text = "エラーログ";
                form.Size = new System.Drawing.Size(720, 360);
                form.StartPosition = FormStartPosition.CenterParent;
                // The text box belongs to the form's Controls, so disposing the form at the end of
                // the using block disposes it too.
                form.ShowDialog(this);
            }
        }

        private void btnMakeData_Click(object sender, EventArgs e)
        {
            TCSetting setting = LoadDefine();
            if (setting == null)
            {
                return;
            }
            TCTransferEngine engine = new TCTransferEngine();
            engine.DefineFile = setting;
            // 1: 入力エラー（エラーログ表示）、2: シート・ブックのエラー（メッセージ表示済み）
            int result = RunWithWait(() => engine.MakeOutGoingDataProc());
            // Only result 1 has an error log to show; any non-zero result stops here, and only 0
            // goes on.
            if (result == 1)
            {
                ShowErrorLog(engine.Error);
            }
            if (result != 0)
            {
                return;
            }
            // The trailer record is refreshed only after a build that returned 0, ahead of the
            // registration check and the file output.
            engine.RefreshTrailerRecord();

            // Because this check follows the build, an unregistered user still sees input errors
            // but stops before a date is asked for or a file is written.
            if (IsRegistered() == false)
            {
                MessageBox.Show(TCConstantDefines.TC_MESSAGE_LICENSE_ERR, "トライアル版", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Cancel gives an empty string, so it ends here like any answer that is not exactly
            // four characters long; -1, -1 leaves InputBox at its default position.
            string day = Microsoft.VisualBasic.Interaction.InputBox("振込日を月日 4 桁（MMDD）で入力してください。", "振込日", DateTime.Today.ToString("MMdd"), -1, -1);
            if (day.Length != 4)
            {
                return;
            }

            string path;
            // A configured output folder skips the save dialog and joins the definition's output
            // file name to it, so folder Out and name A.TXT give Out\A.TXT. A configured folder
            // that does not exist stops with a message.
            if (Settings.Default.OutPutPath.Length > 0)
            {
                if (System.IO.Directory.Exists(Settings.Default.OutPutPath) == false)
                {
                    MessageBox.Show(TCConstantDefines.TC_MESSAGE_MAKEDATA_DIRERR, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                path = System.IO.Path.Combine(Settings.Default.OutPutPath, setting.SettingFile.OutputFileName);
            }
            else
            {
                // With no folder configured, the save dialog starts on the definition's file name,
                // and cancel stops without output.
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.FileName = setting.SettingFile.OutputFileName;
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    path = dlg.FileName;
                }
            }

            // -3 は出力処理でメッセージ表示済み
            switch (engine.FileOut(path, day))
            {
                // Return codes other than the ones listed here fall through with no message from
                // this method.
                case 0:
                    MessageBox.Show(TCConstantDefines.TC_MESSAGE_MAKEDATA_END, "振込データ作成", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case -1:
                    MessageBox.Show(TCConstantDefines.TC_MESSAGE_MAKEDATA_FD_ERR1, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case -2:
                    MessageBox.Show(TCConstantDefines.TC_MESSAGE_MAKEDATA_FD_ERR4, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
            }
        }

        private void btnResult_Click(object sender, EventArgs e)
        {
            TCSetting setting = LoadDefine();
            if (setting == null)
            {
                return;
            }
            string file;
            // This dialog sets neither a filter nor a start folder, so any file can be picked.
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "結果ファイルを選択してください";
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                file = dlg.FileName;
            }
            TCTransferEngine engine = new TCTransferEngine();
            engine.DefineFile = setting;
            // false はメッセージ表示済み
            if (RunWithWait(() => engine.ResultDataInportProc(file)) == false)
            {
                return;
            }

            // As in making data, the import step runs first, so only a registered user reaches the
            // distribution step.
            if (IsRegistered() == false)
            {
                MessageBox.Show(TCConstantDefines.TC_MESSAGE_LICENSE_RESULT_ERR, "トライアル版", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 2 はメッセージ表示済み
            int result = RunWithWait(() => engine.ResultDistributionProc());
            // 0 reports saved results, and 1 shows an error message followed by the engine's error
            // log. Any other value, including 2, shows nothing more here.
            if (result == 0)
            {
                MessageBox.Show(TCConstantDefines.TC_MESSAGE_RESULT_SAVE, "結果反映", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (result == 1)
            {
                MessageBox.Show(TCConstantDefines.TC_MESSAGE_RESULT_ERR1, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ShowErrorLog(engine.Error);
            }
        }
        #endregion

        #region 依頼データから定義作成・旧定義の移行
        private void btnMakeTrancelData_Click(object sender, EventArgs e)
        {
            // Each of these dialogs is modal over the main form and disposed when it closes;
            // nothing is read back from it.
            using (var f = new TCMakeTrancelData()) f.ShowDialog(this);
        }

        private void btnKantaConverter_Click(object sender, EventArgs e)
        {
            using (var f = new TCKantaConverter()) f.ShowDialog(this);
        }
        #endregion

        #region 預金種目読替設定
        private void btnYokinType_Click(object sender, EventArgs e)
        {
            using (var f = new TCYokinType()) f.ShowDialog(this);
        }
        #endregion

        #region 動作設定・利用者登録
        private void btnEnvironment_Click(object sender, EventArgs e)
        {
            using (var f = new TCEnvironment()) f.ShowDialog(this);
        }

        private void btnUserRegist_Click(object sender, EventArgs e)
        {
            using (var f = new TCUserRegist()) f.ShowDialog(this);
        }
        #endregion

        /// <summary>
        /// Buttons are stacked 40 pixels apart from y=16, each 272x32, so the ninth ends at
        /// 336+32=368 inside the 384-high client area; TabIndex follows the same top-to-bottom
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnNewDefine = new UltraButton();
            this.btnEditDefine = new UltraButton();
            this.btnMakeData = new UltraButton();
            this.btnResult = new UltraButton();
            this.btnMakeTrancelData = new UltraButton();
            this.btnKantaConverter = new UltraButton();
            this.btnYokinType = new UltraButton();
            this.btnEnvironment = new UltraButton();
            this.btnUserRegist = new UltraButton();
            this.SuspendLayout();
            //
            // btnNewDefine
            //
            this.btnNewDefine.Location = new System.Drawing.Point(24, 16);
            this.btnNewDefine.Name = "btnNewDefine";
            this.btnNewDefine.Size = new System.Drawing.Size(272, 32);
            this.btnNewDefine.TabIndex = 0;
            this.btnNewDefine.Text = "定義ファイル新規作成";
            this.btnNewDefine.Click += new System.EventHandler(this.btnNewDefine_Click);

            //
            // btnEditDefine
            //
            this.btnEditDefine.Location = new System.Drawing.Point(24, 56);
            this.btnEditDefine.Name = "btnEditDefine";
            this.btnEditDefine.Size = new System.Drawing.Size(272, 32);
            this.btnEditDefine.TabIndex = 1;
            this.btnEditDefine.Text = "定義ファイル編集";
            this.btnEditDefine.Click += new System.EventHandler(this.btnEditDefine_Click);

            //
            // btnMakeData
            //
            this.btnMakeData.Location = new System.Drawing.Point(24, 96);
            this.btnMakeData.Name = "btnMakeData";
            this.btnMakeData.Size = new System.Drawing.Size(272, 32);
            this.btnMakeData.TabIndex = 2;
            this.btnMakeData.Text = "振込データ作成";
            this.btnMakeData.Click += new System.EventHandler(this.btnMakeData_Click);

            //
            // btnResult
            //
            this.btnResult.Location = new System.Drawing.Point(24, 136);
            this.btnResult.Name = "btnResult";
            this.btnResult.Size = new System.Drawing.Size(272, 32);
            this.btnResult.TabIndex = 3;
            this.btnResult.Text = "結果反映";
            this.btnResult.Click += new System.EventHandler(this.btnResult_Click);

            //
            // btnMakeTrancelData
            //
            this.btnMakeTrancelData.Location = new System.Drawing.Point(24, 176);
            this.btnMakeTrancelData.Name = "btnMakeTrancelData";
            this.btnMakeTrancelData.Size = new System.Drawing.Size(272, 32);
            this.btnMakeTrancelData.TabIndex = 4;
            this.btnMakeTrancelData.Text = "依頼データから定義作成";
            this.btnMakeTrancelData.Click += new System.EventHandler(this.btnMakeTrancelData_Click);

            //
            // btnKantaConverter
            //
            this.btnKantaConverter.Location = new System.Drawing.Point(24, 216);
            this.btnKantaConverter.Name = "btnKantaConverter";
            this.btnKantaConverter.Size = new System.Drawing.Size(272, 32);
            this.btnKantaConverter.TabIndex = 5;
            this.btnKantaConverter.Text = "旧定義の移行";
            this.btnKantaConverter.Click += new System.EventHandler(this.btnKantaConverter_Click);

            //
            // btnYokinType
            //
            this.btnYokinType.Location = new System.Drawing.Point(24, 256);
            this.btnYokinType.Name = "btnYokinType";
            this.btnYokinType.Size = new System.Drawing.Size(272, 32);
            this.btnYokinType.TabIndex = 6;
            this.btnYokinType.Text = "預金種目読替設定";
            this.btnYokinType.Click += new System.EventHandler(this.btnYokinType_Click);

            //
            // btnEnvironment
            //
            this.btnEnvironment.Location = new System.Drawing.Point(24, 296);
            this.btnEnvironment.Name = "btnEnvironment";
            this.btnEnvironment.Size = new System.Drawing.Size(272, 32);
            this.btnEnvironment.TabIndex = 7;
            this.btnEnvironment.Text = "動作設定";
            this.btnEnvironment.Click += new System.EventHandler(this.btnEnvironment_Click);

            //
            // btnUserRegist
            //
            this.btnUserRegist.Location = new System.Drawing.Point(24, 336);
            this.btnUserRegist.Name = "btnUserRegist";
            this.btnUserRegist.Size = new System.Drawing.Size(272, 32);
            this.btnUserRegist.TabIndex = 8;
            this.btnUserRegist.Text = "利用者登録";
            this.btnUserRegist.Click += new System.EventHandler(this.btnUserRegist_Click);

            //
            // TCMain
            //
            this.ClientSize = new System.Drawing.Size(320, 384);
            this.Controls.Add(this.btnNewDefine);
            this.Controls.Add(this.btnEditDefine);
            this.Controls.Add(this.btnMakeData);
            this.Controls.Add(this.btnResult);
            this.Controls.Add(this.btnMakeTrancelData);
            this.Controls.Add(this.btnKantaConverter);
            this.Controls.Add(this.btnYokinType);
            this.Controls.Add(this.btnEnvironment);
            this.Controls.Add(this.btnUserRegist);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = Properties.Resources.ico01;
            this.MaximizeBox = false;
            this.Name = "TCMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Settings.Default.AppName;
            this.ResumeLayout(false);
        }
    }
}
