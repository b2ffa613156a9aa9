/*
 * Provides a dialog for editing up to five fee tiers, where each row holds a From–To amount range
 * and three fee amounts. The caller sets TransferFee to a string array whose first five entries
 * are each either empty or "From;To;gak1;gak2;gak3". On Load, the control arrays are built and the
 * event handlers attached before the rows are filled. This order matters because filling the rows
 * goes through the TextChanged handlers. While the user edits, those handlers chain the ranges so
 * that each row's From follows the previous row's To. Register validates, writes the rows back
 * into the same array, sets Flg to true and closes; Close only closes.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;

namespace com.bradebex.TranCel
{
    /// <summary>
    /// 振込手数料設定Formクラス
    /// </summary>
    public partial class TCTransferFee : Form
    {
        /// <summary>
        /// デリミタ文字
        /// </summary>
        const char cchrDelimiter = ';';
        /// <summary>
        /// デリミタ文字列
        /// </summary>
        const string cstrDelimiter = ";";

        /// <summary>
        /// 最大値
        /// </summary>
        const string cstrMaxValue = "9,999,999,999";


        /// <summary>
        /// 選択した振込手数料
        /// </summary>
        private string[] mlstTesuuryou = new String[5];

        /// <summary>
        /// OK/NGフラグ
        /// </summary>
        private bool mblFlg;

        public TCTransferFee()
        {
            // Control arrays and handlers do not exist yet; they are created in Load by
            // SetControlArray.
            InitializeComponent();
        }

        /// <summary>
        /// 振込手数料
        /// </summary>
        public string[] TransferFee
        {
            set
            {
                // Stores the caller's array reference, not a copy, so Register later overwrites
                // the caller's own entries in place. SetItemParamater reads the first five entries
                // with .Length, so they are expected to be non-null strings.
                mlstTesuuryou = value;
            }
            get
            {
                // Returns the same array that Register filled, so after a successful Register it
                // holds the edited rows.
                return mlstTesuuryou;
            }
        }

        /// <summary>
        /// OK/NGフラグ
        /// </summary>
        public bool Flg
        {
            set
            {
                // Flg is set to true by Register only; the Close button leaves whatever value was
                // already here, which defaults to false.
                mblFlg = value;
            }
            get
            {
                return mblFlg;
            }
        }

        /// <summary>
        /// コントロールの配列を作成する。
        /// </summary>
        private void SetControlArray()
        {
            //入力項目コントロールの配列を作成
            txtMoneyTo = new UltraMaskedEdit[5];
            txtMoneyFrom = new UltraMaskedEdit[5];
            txtGak1 = new UltraMaskedEdit[5];
            txtGak2 = new UltraMaskedEdit[5];
            txtGak3 = new UltraMaskedEdit[5];

            //FROM
            txtMoneyFrom[0] = ultrMskdFrom_0;
            // Index i in every array is row i, and the TextChanged handlers rely on the digit
            // after the underscore in each control's Name equalling that index.
            txtMoneyFrom[1] = ultrMskdFrom_1;
            txtMoneyFrom[2] = ultrMskdFrom_2;
            txtMoneyFrom[3] = ultrMskdFrom_3;
            txtMoneyFrom[4] = ultrMskdFrom_4;

            //TO
            txtMoneyTo[0] = ultrMskdTo_0;
            txtMoneyTo[1] = ultrMskdTo_1;
            txtMoneyTo[2] = ultrMskdTo_2;
            txtMoneyTo[3] = ultrMskdTo_3;
            txtMoneyTo[4] = ultrMskdTo_4;

            //当行本支店（当行同一支店）
            txtGak1[0] = ultrMskdGak1_0;
            txtGak1[1] = ultrMskdGak1_1;
            txtGak1[2] = ultrMskdGak1_2;
            txtGak1[3] = ultrMskdGak1_3;
            txtGak1[4] = ultrMskdGak1_4;

            //当行本支店（当行本支店）
            txtGak2[0] = ultrMskdGak2_0;
            txtGak2[1] = ultrMskdGak2_1;
            txtGak2[2] = ultrMskdGak2_2;
            txtGak2[3] = ultrMskdGak2_3;
            txtGak2[4] = ultrMskdGak2_4;

            //他行
            txtGak3[0] = ultrMskdGak3_0;
            txtGak3[1] = ultrMskdGak3_1;
            txtGak3[2] = ultrMskdGak3_2;
            txtGak3[3] = ultrMskdGak3_3;
            txtGak3[4] = ultrMskdGak3_4;

            //イベントの追加
            for (int i = 0; i < txtMoneyFrom.Length; i++)
            {
                // Handlers are attached only now, after InitializeComponent has set the designer's
                // default texts, so those defaults never triggered the chaining logic.
                txtMoneyFrom[i].TextChanged += new System.EventHandler(this.txtMoneyFrom_TextChanged);
            }
            for (int i = 0; i < txtMoneyTo.Length; i++)
            {
                txtMoneyTo[i].TextChanged += new System.EventHandler(this.txtMoneyTo_TextChanged);
            }

            // All 25 input fields share one KeyDown handler so that Enter moves focus through the
            // grid.
            for (int i = 0; i < 5; i++)
            {
                //Enterキー押下
                txtMoneyFrom[i].KeyDown += new System.Windows.Forms.KeyEventHandler(TCTransferFee_KeyDown);
                txtMoneyTo[i].KeyDown += new System.Windows.Forms.KeyEventHandler(TCTransferFee_KeyDown);
                txtGak1[i].KeyDown += new System.Windows.Forms.KeyEventHandler(TCTransferFee_KeyDown);
                txtGak2[i].KeyDown += new System.Windows.Forms.KeyEventHandler(TCTransferFee_KeyDown);
                txtGak3[i].KeyDown += new System.Windows.Forms.KeyEventHandler(TCTransferFee_KeyDown);
            }

        }

        /// <summary>
        /// 項目にパラメータをセットする処理
        /// </summary>
        private void SetItemParamater()
        {
            //[振込手数料]  
            for (int i = 0; i < 5; i++)
            {
                // An empty entry clears the row's From. Through txtMoneyFrom_TextChanged, that
                // also clears the row's To. The three fee fields are left with whatever text they
                // already had.
                if (mlstTesuuryou[i].Length == 0)
                {
                    //ブランク
                    txtMoneyFrom[i].Text = String.Empty;
                }
                else
                {
                    //区切り文字で分割して配列に格納する
                    //[0]：kin1 金額From
                    //[1]：kin2 金額To
                    //[2]：gak1 当行本支店(当行同一支店)
                    //[3]：gak2 当行本支店(當行本支店)
                    //[4]：gak3 他行
                    string[] arr = mlstTesuuryou[i].Split(cchrDelimiter);

                    // The entry must split into at least five parts, or indexing arr throws. From
                    // is set before To so that a later empty From cannot wipe the To just loaded.
                    txtMoneyFrom[i].Text = arr[0];
                    // Setting To fires txtMoneyTo_TextChanged, which prefills the next row's From
                    // (and its To, if empty). The next loop iteration then overwrites those fields
                    // with that row's own values.
                    txtMoneyTo[i].Text = arr[1];
                    txtGak1[i].Text = arr[2];
                    txtGak2[i].Text = arr[3];
                    txtGak3[i].Text = arr[4];
                }
            }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>True:OK False:NG</returns>
        private bool InputCheck()
        {
            // Stays false for every early return, so any failed check reports NG.
            bool blRtn = false;

            // Rows are checked top to bottom. The first failing field shows a warning, receives
            // focus, and ends the check.
            for (int i = 0; i < mlstTesuuryou.Length; i++)
            {
                //[From~To]：入力チェック
                if (txtMoneyTo[i].Text.Length != 0)
                {
                    // A row with a To but no From is rejected.
                    if (txtMoneyFrom[i].Text.Length == 0)
                    {
                        //エラー処理
                        MessageBox.Show(TCConstantDefines.TC_MESSAGE_FEE_ERR1, "入力チェック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Focus goes to the field that needs fixing, so the user can correct it
                        // right after closing the message.
                        txtMoneyFrom[i].Focus();
                        return blRtn;
                    }
                    //整合性チェック
                    if (Int64.Parse(txtMoneyFrom[i].Text.Replace(",", "")) > Int64.Parse(txtMoneyTo[i].Text.Replace(",", "")))
                    {
                        //エラー処理
                        MessageBox.Show(TCConstantDefines.TC_MESSAGE_FEE_ERR2, "入力チェック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Commas are stripped before parsing. For example, From "50,001" and To
                        // "50,000" compare 50001 > 50000 and fail, while equal bounds pass.
                        txtMoneyTo[i].Focus();
                        return blRtn;
                    }
                }
                //[当行本支店、当行同一支店、他行]：入力チェック
                if (txtMoneyFrom[i].Text.Length != 0)
                {
                    // Once a row has a From, each of the three fee fields must be filled; they are
                    // checked in the order gak1, gak2, gak3.
                    if (txtGak1[i].Text.Length == 0)
                    {
                        //エラー処理
                        MessageBox.Show(TCConstantDefines.TC_MESSAGE_FEE_ERR3, "入力チェック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtGak1[i].Focus();
                        return blRtn;
                    }
                    if (txtGak2[i].Text.Length == 0)
                    {
                        //エラー処理
                        MessageBox.Show(TCConstantDefines.TC_MESSAGE_FEE_ERR4, "入力チェック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtGak2[i].Focus();
                        return blRtn;
                    }
                    if (txtGak3[i].Text.Length == 0)
                    {
                        //エラー処理
                        MessageBox.Show(TCConstantDefines.TC_MESSAGE_FEE_ERR5, "入力チェック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtGak3[i].Focus();
                        return blRtn;
                    }
                }
                else
                {
                    //From～Toに値が入力されていない時は対応するgakもPushさせない。
                    if (txtGak1[i].Text.Length != 0)
                    {
                        //エラー処理
                        MessageBox.Show(TCConstantDefines.TC_MESSAGE_FEE_ERR6, "入力チェック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // A row without a From must have no fees at all. All three fee fields
                        // share the same message.
                        txtGak1[i].Focus();
                        return blRtn;
                    }
                    if (txtGak2[i].Text.Length != 0)
                    {
                        //エラー処理
                        MessageBox.Show(TCConstantDefines.TC_MESSAGE_FEE_ERR6, "入力チェック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtGak2[i].Focus();
                        return blRtn;
                    }
                    if (txtGak3[i].Text.Length != 0)
                    {
                        //エラー処理
                        MessageBox.Show(TCConstantDefines.TC_MESSAGE_FEE_ERR6, "入力チェック", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtGak3[i].Focus();
                        return blRtn;
                    }
                }

            }
            //OK
            blRtn = true;
            // Reached only when all rows pass every check.
            return blRtn;
        }
    
        /// <summary>
        /// フォーム読み込みイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TCTransferFee_Load(object sender, EventArgs e)
        {
            //***--- Controlの配列を作成
            SetControlArray();

            //***--- パラメータのセット
            SetItemParamater();

        }

        #region ボタンイベント
        /// <summary>
        /// 登録ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultrBtnEnter_Click(object sender, EventArgs e)
        {
            //***入力チェック
            if (InputCheck())
            {
                //***各行を「From;To;gak1;gak2;gak3」の形で戻す（Fromが空の行は空文字）
                for (int i = 0; i < mlstTesuuryou.Length; i++)
                {
                    // After InputCheck passes, an empty From also means an empty To (ERR1 rules
                    // out the other case), so the whole row is stored as an empty string.
                    if (txtMoneyFrom[i].Text.Length == 0)
                    {
                        mlstTesuuryou[i] = String.Empty;
                    }
                    else
                    {
                        // Builds the same semicolon-separated layout that SetItemParamater splits,
                        // so a saved row loads back into the same fields.
                        mlstTesuuryou[i] = txtMoneyFrom[i].Text + cstrDelimiter + txtMoneyTo[i].Text + cstrDelimiter
                            + txtGak1[i].Text + cstrDelimiter + txtGak2[i].Text + cstrDelimiter + txtGak3[i].Text;
                    }
                }
                // Set only after the array has been rewritten, so a true Flg means TransferFee
                // holds validated rows.
                mblFlg = true;

                //***閉じる
                this.Close();
            }
        }

        /// <summary>
        /// 閉じるボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultrBtnClose_Click(object sender, EventArgs e)
        {
            //***閉じる
            this.Close();
        }

        #endregion

        #region イベント
        /// <summary>
        /// Enterキーイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TCTransferFee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus forward like Tab, and Shift+Enter moves it backward.
                this.ProcessTabKey(!e.Shift);
                // Marks the key as handled so the edit control does not also process Enter.
                e.Handled = true;
            }
        }
        /// <summary>
        /// [FromのTextBox]TextChangedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMoneyFrom_TextChanged(object sender, EventArgs e)
        {
            //ウインドウ上のテキストボックスオブジェクトの変換
            string strFeeNo = ((UltraMaskedEdit)sender).Name.Replace("ultrMskdFrom_", "");

            //整数へ変換
            int intFeeNo = Int32.Parse(strFeeNo);

            //テキストボックスに入力された値を取得 
            string strValue = ((UltraMaskedEdit)sender).Text;

            // Clearing From clears this row's To. That fires the To handler, which clears the next
            // row's From, so the clearing cascades down through the following rows.
            if (strValue.Length == 0)
            {
                //Fromに値が入力されていない場合、Toの値も削除
                txtMoneyTo[intFeeNo].Text = String.Empty;
            }
        }

        /// <summary>
        /// [ToのTextBox]TextChangedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMoneyTo_TextChanged(object sender, EventArgs e)
        {
            //ウインドウ上のテキストボックスオブジェクトの変換
            string strFeeNo = ((UltraMaskedEdit)sender).Name.Replace("ultrMskdTo_", "");

            //整数へ変換
            int intFeeNo = Int32.Parse(strFeeNo);

            //テキストボックスに入力された値を取得 
            string strValue = ((UltraMaskedEdit)sender).Text;

            // Row 4 is the last row, so its To has no following From to update.
            if (intFeeNo < 4)
            {
                // An emptied To clears the next row's From, which in turn clears the next row's To
                // and continues down the list.
                if (strValue.Length == 0)
                {
                    //Toに値が入力されていない場合、続くFromの中の値も削除
                    txtMoneyFrom[intFeeNo + 1].Text = String.Empty;
                    return;
                }

                // When To is the maximum, no amount is left for the next row, so the next From is
                // cleared (with the same cascade) instead of being set to max + 1.
                if (strValue.Equals(cstrMaxValue))
                {
                    txtMoneyFrom[intFeeNo + 1].Text = String.Empty;
                    return;
                }

                //Fromの値をToの値＋１に設定
                txtMoneyFrom[intFeeNo + 1].Text = (Int64.Parse(strValue.Replace(",", "")) + 1).ToString();

                //Toの値をMAX値に設定
                if (txtMoneyTo[intFeeNo + 1].Text.Length == 0)
                {
                    // The next row's To is set to the maximum only when it is empty, so an upper
                    // bound the user already entered is kept. For example, To "100,000" writes
                    // "100001" into the next From and leaves an existing next To unchanged.
                    txtMoneyTo[intFeeNo + 1].Text = cstrMaxValue;
                }
            }
        }
        #endregion

    }
}
