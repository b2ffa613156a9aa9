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

        private Button btnNewDefine;

        private Button btnEditDefine;

        private Button btnMakeData;

        private Button btnResult;

        private Button btnMakeTrancelData;

        private Button btnKantaConverter;

        private Button btnYokinType;

        private Button btnEnvironment;

        private Button btnUserRegist;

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

        #region 定義ファイル新規作成・編集 (J2, J3)
        #endregion

        #region 振込データ作成・結果反映 (J5, J6)
        #endregion

        #region 依頼データから定義作成・旧定義の移行 (J7, J8)
        #endregion

        #region 預金種目読替設定 (J9)
        #endregion

        #region 動作設定・利用者登録 (J10, J11)
        private void btnEnvironment_Click(object sender, EventArgs e)
        {
            using (var f = new TCEnvironment()) f.ShowDialog(this);
        }

        private void btnUserRegist_Click(object sender, EventArgs e)
        {
            using (var f = new TCUserRegist()) f.ShowDialog(this);
        }
        #endregion

        private void InitializeComponent()
        {
            this.btnNewDefine = new Button();
            this.btnEditDefine = new Button();
            this.btnMakeData = new Button();
            this.btnResult = new Button();
            this.btnMakeTrancelData = new Button();
            this.btnKantaConverter = new Button();
            this.btnYokinType = new Button();
            this.btnEnvironment = new Button();
            this.btnUserRegist = new Button();
            this.SuspendLayout();
            //
            // btnNewDefine
            //
            this.btnNewDefine.Location = new System.Drawing.Point(24, 16);
            this.btnNewDefine.Name = "btnNewDefine";
            this.btnNewDefine.Size = new System.Drawing.Size(272, 32);
            this.btnNewDefine.TabIndex = 0;
            this.btnNewDefine.Text = "定義ファイル新規作成";

            //
            // btnEditDefine
            //
            this.btnEditDefine.Location = new System.Drawing.Point(24, 56);
            this.btnEditDefine.Name = "btnEditDefine";
            this.btnEditDefine.Size = new System.Drawing.Size(272, 32);
            this.btnEditDefine.TabIndex = 1;
            this.btnEditDefine.Text = "定義ファイル編集";

            //
            // btnMakeData
            //
            this.btnMakeData.Location = new System.Drawing.Point(24, 96);
            this.btnMakeData.Name = "btnMakeData";
            this.btnMakeData.Size = new System.Drawing.Size(272, 32);
            this.btnMakeData.TabIndex = 2;
            this.btnMakeData.Text = "振込データ作成";

            //
            // btnResult
            //
            this.btnResult.Location = new System.Drawing.Point(24, 136);
            this.btnResult.Name = "btnResult";
            this.btnResult.Size = new System.Drawing.Size(272, 32);
            this.btnResult.TabIndex = 3;
            this.btnResult.Text = "結果反映";

            //
            // btnMakeTrancelData
            //
            this.btnMakeTrancelData.Location = new System.Drawing.Point(24, 176);
            this.btnMakeTrancelData.Name = "btnMakeTrancelData";
            this.btnMakeTrancelData.Size = new System.Drawing.Size(272, 32);
            this.btnMakeTrancelData.TabIndex = 4;
            this.btnMakeTrancelData.Text = "依頼データから定義作成";

            //
            // btnKantaConverter
            //
            this.btnKantaConverter.Location = new System.Drawing.Point(24, 216);
            this.btnKantaConverter.Name = "btnKantaConverter";
            this.btnKantaConverter.Size = new System.Drawing.Size(272, 32);
            this.btnKantaConverter.TabIndex = 5;
            this.btnKantaConverter.Text = "旧定義の移行";

            //
            // btnYokinType
            //
            this.btnYokinType.Location = new System.Drawing.Point(24, 256);
            this.btnYokinType.Name = "btnYokinType";
            this.btnYokinType.Size = new System.Drawing.Size(272, 32);
            this.btnYokinType.TabIndex = 6;
            this.btnYokinType.Text = "預金種目読替設定";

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
            this.ResumeLayout(false);
        }
    }
}
