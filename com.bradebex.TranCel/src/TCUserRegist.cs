/*
 * Runs a registration dialog that reads and writes the user name, registration code and Registered
 * flag in the application settings. On load the stored values fill both text boxes, and the
 * Registered flag selects one of two button layouts; in one the trial button unregisters, in the
 * other it starts trial use. Edits to either box call CheckState, which controls the register
 * button. The register and trial handlers validate or confirm, then persist with Settings.Save and
 * close the form.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace com.bradebex.TranCel
{
    public partial class TCUserRegist : Form
    {
        public TCUserRegist()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The components container holds the toolbar manager tBar, which the designer creates with
        /// it, so disposing it releases that manager too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        private void TCUserRegist_Load(object sender, EventArgs e)
        {
            this.Text = Properties.Settings.Default.AppName + "利用者登録";
            txtUserName.Text = Properties.Settings.Default.User;
            txtRegistCode.Text = Properties.Settings.Default.KeyCode;

            // Registered mode locks both text boxes and turns the trial button into the unregister
            // action handled in btnTrial_Click.
            if (Properties.Settings.Default.Registered == true)
            {
                btnClose.Text = "閉じる";
                btnTrial.Text = "登録解除";
                btnRegist.Enabled = false;
                btnTrial.Enabled = true;
                txtRegistCode.ReadOnly = true; //登録済みの場合は変更不可
                txtUserName.ReadOnly = true;
           
                // Close stays disabled unless the stored code passes IsValidRegistCode, which is
                // also the only path that fills lblRegistInfo here.
                btnClose.Enabled = false;
                TCPasswordManager _pwd = new TCPasswordManager();
                _pwd.RegistCode = txtRegistCode.Text;
                if (_pwd.IsValidRegistCode() == true)
                {
                    string stMsg = "当アプリケーションは登録済みです。\n";
                    btnClose.Enabled = true;
                    // An expiry of exactly 9999/12/31 is shown as unlimited. Any other date is
                    // printed as yyyy/MM/dd.
                    if (_pwd.ExpiredDate.CompareTo(DateTime.Parse("9999/12/31")) == 0)
                    {
                        stMsg += "アプリケーション利用期限：無制限";
                    }
                    else
                    {
                        stMsg += "アプリケーション利用期限：" + _pwd.ExpiredDate.ToString("yyyy/MM/dd");
                    }
                    this.lblRegistInfo.Text = stMsg;
                }
            }
            else
            {
                btnClose.Text = "閉じる";
                btnTrial.Text = "トライアル利用";
                btnRegist.Enabled = false;
                btnTrial.Enabled = true;
                // Close starts disabled, and nothing in this class enables it again in trial mode.
                btnClose.Enabled = false;
                this.lblRegistInfo.Text = "当アプリケーションはトライアル利用モードです。\n";
            }
        }

        private void txtRegistCode_ValueChanged(object sender, EventArgs e)
        {
            CheckState();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRegist_Click(object sender, EventArgs e)
        {
            TCPasswordManager _pwd = new TCPasswordManager();
            _pwd.RegistCode = txtRegistCode.Text;
            // An invalid code returns before touching settings, so the dialog stays open for
            // another attempt.
            if (_pwd.IsValidRegistCode() == false)
            {
                MessageBox.Show("入力された認証コードが間違っています。正しい認証コードを再入力してください。", "登録エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // A valid code whose ExpiredDate is earlier than now clears the stored user, code
                // and flag instead of registering. Both this branch and the success branch then
                // save and close.
                if (DateTime.Now.CompareTo(_pwd.ExpiredDate) > 0)
                {
                    MessageBox.Show("入力された認証コードは有効期限が切れています。", "登録エラー",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Properties.Settings.Default.User = "";
                    Properties.Settings.Default.KeyCode = "";
                    Properties.Settings.Default.Registered = false;
                }
                else
                {
                    MessageBox.Show(Properties.Settings.Default.AppName + "は正式に登録されました。", "利用者登録完了",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                    Properties.Settings.Default.User = txtUserName.Text;
                    Properties.Settings.Default.KeyCode = txtRegistCode.Text;
                    Properties.Settings.Default.Registered = true;
                }
                
                Properties.Settings.Default.Save();
                this.Close();
            }
        }

        /// <summary>
        /// Registered decides the role. Unregistering clears all three settings, while trial use
        /// keeps the typed user name and clears only the key code. Both prompts default to No, and
        /// No leaves settings and the form unchanged.
        /// </summary>
        private void btnTrial_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Registered == true)
            {
                if (MessageBox.Show("ユーザーの登録を解除しますが、よろしいですか？", "利用者登録の解除", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Properties.Settings.Default.User = "";
                    Properties.Settings.Default.KeyCode = "";
                    Properties.Settings.Default.Registered = false;
                    Properties.Settings.Default.Save();
                    this.Close();
                }
            }
            else
            {
                if (MessageBox.Show("トライアル利用として登録します。よろしいですか？", "利用者登録", MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Properties.Settings.Default.User = txtUserName.Text;
                    Properties.Settings.Default.KeyCode = "";
                    Properties.Settings.Default.Registered = false;
                    Properties.Settings.Default.Save();
                    this.Close();
                }
            }
        }

        private void txtUserName_ValueChanged(object sender, EventArgs e)
        {
            CheckState();
        }

        /// <summary>
        /// Register is enabled only when the code box is full (TextLength equals MaxLength, 14 in
        /// the designer) and the user name is not empty. For example, 13 code characters keeps it
        /// disabled.
        /// </summary>
        private void CheckState()
        {
            if ((txtRegistCode.TextLength == txtRegistCode.MaxLength) && (txtUserName.Text.Length != 0))
            {
                this.btnRegist.Enabled = true;
            }
            else
            {
                btnRegist.Enabled = false;
            }
        }
    }
}
