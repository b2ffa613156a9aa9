/*
 * A modal dialog for entering a name and choosing a deposit type code, used both to register a new
 * definition and to update an existing one. Before showing it, the caller sets EntryMode and
 * CollectYokin, and for an update also FieldName and FieldsType. Load rebuilds the combo from
 * CollectYokin, sets the button caption and preselects an item. txtName_TextChanged enables OK
 * only for non-blank text. After a confirmed OK, the caller reads UpDate, then FieldName and
 * FieldsType, for the result.
 */
using System;
using System.Collections.Specialized;

using System.Data.SqlClient;

using System.ComponentModel;

using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace com.bradebex.TranCel
{
    /// <summary>
    /// TCYokinTypeDialog ダイアログのクラス
    /// </summary>
    public class TCYokinTypeDialog : System.Windows.Forms.Form
    {
        #region フィールド

        /// <summary>
        /// フィールドのデータタイプ
        /// </summary>
        private AccountTypes mYokinType;

        /// <summary>
        ///  フィールド名
        /// </summary>
        private string mstrFieldName = string.Empty;
        #endregion

        #region プロパティー

        /// <summary>
        /// 変更モード
        /// </summary>
        private int mintEntryMode;
        /// <summary>
        /// 1 means registration; any other value means update.
        /// </summary>
        public int EntryMode
        {
            get { return mintEntryMode; }
            set { mintEntryMode = value; }
        }
        
        /// <summary>
        /// フィールド名
        /// </summary>
        public string FieldName
        {
            get { return mstrFieldName; }
            set { mstrFieldName = value; }
        }

        /// <summary>
        /// フィールドのデータタイプ
        /// </summary>
        public AccountTypes FieldsType
        {
            get { return mYokinType; }
            set { mYokinType = value; }
        }

        /// <summary>
        /// Update OR NOT
        /// </summary>
        private bool mblUpdate;
        /// <summary>
        /// Read-only. It starts false for each new instance and is set only in btnOK_Click, so
        /// closing with 閉じる leaves it false.
        /// </summary>
        public bool UpDate
        {
            get { return mblUpdate; }
        }

  
        private StringCollection mstrCollectYokin = new StringCollection();
        /// <summary>
        /// Must be filled before the form loads, because the Load handler builds the combo from it.
        /// </summary>
        public StringCollection CollectYokin
        {
            get { return mstrCollectYokin; }
            set { mstrCollectYokin = value; }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 各ダイアログのロウド処理
        /// </summary>
        public TCYokinTypeDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeCmb
        /// </summary>
        private void InitializeCmb()
        {
            // Replaces the items added in InitializeComponent, so the list shows only what the
            // caller put in CollectYokin.
            ultrCmbType.Items.Clear();
            // TryParse overwrites this on every pass, and only a successful parse reaches Add.
            int yokinCode;
            foreach (object collectItem in mstrCollectYokin)
            {
                // Each entry is comma-separated, with the numeric code in field 0 and the display
                // text in field 2. An entry needs at least three fields.
                string[] strYokin = collectItem.ToString().Split(new char[] { ',' });

                // Entries whose first field is not an integer are skipped and never appear in the
                // list.
                if (int.TryParse(strYokin[0], out yokinCode))
                {
                    // The integer code becomes the item's data value and field 2 its display text.
                    // btnOK_Click reads that code back through ultrCmbType.Value. Field 1 is not
                    // used.
                    ultrCmbType.Items.Add(yokinCode, strYokin[2]);
                }
            }
            // This is only a default. Registration mode sets index 0 again in Load, and update
            // mode replaces it only when the search finds a match.
            ultrCmbType.SelectedIndex = 0;
        }

        /// <summary>
        /// TCYokinTypeDialog_Load
        /// </summary>
        private void TCYokinTypeDialog_Load(object sender, System.EventArgs e)
        {
            // Must run before the mode branch, because both branches select by index in the
            // rebuilt list.
            InitializeCmb();

            //編集モード
            if (mintEntryMode == 1)
            {
                btnOK.Text = "登録";
                ultrCmbType.SelectedIndex = 0;
                // The caller sees a type other than UNKNOWN only after OK is confirmed, because
                // btnOK_Click is what overwrites this.
                this.FieldsType = AccountTypes.UNKNOWN;
                // Stays disabled until txtName_TextChanged sees non-blank text.
                btnOK.Enabled = false;
            }
            else
            {
                btnOK.Text = "更新";
                // Setting the text raises TextChanged, which enables OK when the stored name is
                // not blank.
                txtName.Text = mstrFieldName;
                for (int index = 0; index < ultrCmbType.Items.Count; index++)
                {
                    // Matches on the first character of each item's text only, so only
                    // single-digit codes can match; for example, a FieldsType of 4 selects "4 -
                    // 貯蓄預金". If nothing matches, the item at index 0 set in InitializeCmb stays
                    // selected.
                    if (ultrCmbType.Items[index].ToString().Substring(0, 1) == ((int)FieldsType).ToString())
                    {
                        ultrCmbType.SelectedIndex = index;
                        // Returns at the first match. For example, with FieldsType 1, an item "12
                        // - …" listed before "1 - …" would be the one selected.
                        return;
                    }
                }
            }
           
        }

        /// <summary>
        /// btnOK_Click
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            string strRegUp = "";
            // The wording follows EntryMode the same way Load sets the button caption: 登録 for mode
            // 1 and 更新 for any other value.
            if (mintEntryMode == 1)
            {
                strRegUp = "登録";
            }
            else
            {
                strRegUp = "更新";
            }

            string strMsg = "定義を" + strRegUp + "します。宜しいですか？";
            DialogResult res = MessageBox.Show(strMsg, "登録確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DialogResult.Yes == res)
            {
                // The caller reads UpDate to decide whether FieldName and FieldsType hold new
                // values. It is true only after Yes.
                mblUpdate = true;
                // The name is stored untrimmed. TextChanged trims only to test for blank text, so
                // leading and trailing spaces are kept.
                mstrFieldName = txtName.Text;
                // The combo value is the integer code added in InitializeCmb.
                mYokinType = TCYokinTypeInfo.GetYokinTypes(int.Parse(ultrCmbType.Value.ToString()));
                // Close leaves DialogResult unset, so a modal ShowDialog returns Cancel after both
                // Yes and No. Only UpDate tells the two apart.
                this.Close();
            }
            else
            {
                // Choosing No closes the dialog with the name and type left unchanged and UpDate
                // unset.
                this.Close();
            }
        }

        /// <summary>
        /// btnClose_Click
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Closes with nothing written back. UpDate stays false, and FieldName and FieldsType
            // keep the values the caller passed in.
            this.Close();
        }

        /// <summary>
        /// Apart from the registration branch of Load, this handler is the only code that changes
        /// btnOK.Enabled.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Whitespace alone counts as empty.
            if (txtName.Text.Trim().Length == 0)
            {
                btnOK.Enabled = false;
            }
            else
            {
                btnOK.Enabled = true;
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Of the objects built in InitializeComponent, only tBar is created with this
            // container. The other controls are children of the form, and base.Dispose releases
            // them through the Controls collection.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows フォーム デザイナ生成コード

        /// <summary>
        /// Created first in InitializeComponent, so the toolbar manager can be added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton btnOK;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.Misc.UltraLabel lbl1;
        private Infragistics.Win.Misc.UltraLabel lbl2;
        /// <summary>
        /// Its text is the only input that decides whether OK is enabled, and it becomes FieldName
        /// on confirmation.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        /// <summary>
        /// InitializeComponent fills it with items whose values are decimals. InitializeCmb clears
        /// those and adds int codes from CollectYokin, so Value at OK time holds a runtime entry's
        /// code.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultrCmbType;
        /// <summary>
        /// Docks within the form through the four dock areas declared below, each of which points
        /// back to it through ToolbarsManager.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tBar;
        private System.Windows.Forms.Panel TCYokinTypeDialog_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCYokinTypeDialog_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCYokinTypeDialog_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCYokinTypeDialog_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCYokinTypeDialog_Toolbars_Dock_Area_Bottom;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCYokinTypeDialog));
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.lbl1 = new Infragistics.Win.Misc.UltraLabel();
            this.lbl2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultrCmbType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.TCYokinTypeDialog_Fill_Panel = new System.Windows.Forms.Panel();
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.tBar = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrCmbType)).BeginInit();
            this.TCYokinTypeDialog_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(44, 107);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 30);
            this.btnOK.TabIndex = 4;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(160, 107);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 30);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "閉じる(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbl1
            // 
            this.lbl1.Location = new System.Drawing.Point(29, 32);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(80, 20);
            this.lbl1.TabIndex = 0;
            this.lbl1.Text = "文字列";
            // 
            // lbl2
            // 
            this.lbl2.Location = new System.Drawing.Point(29, 61);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(80, 20);
            this.lbl2.TabIndex = 2;
            this.lbl2.Text = "預金種別";
            // 
            // txtName
            // 
            this.txtName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtName.Location = new System.Drawing.Point(115, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(130, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // ultrCmbType
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.ultrCmbType.Appearance = appearance2;
            this.ultrCmbType.AutoSize = false;
            this.ultrCmbType.BackColor = System.Drawing.Color.White;
            this.ultrCmbType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultrCmbType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = ((decimal)(1));
            valueListItem1.DisplayText = "1 - 普通預金";
            valueListItem2.DataValue = ((decimal)(2));
            valueListItem2.DisplayText = "2 - 当座預金";
            valueListItem3.DataValue = ((decimal)(4));
            valueListItem3.DisplayText = "4 - 貯蓄預金";
            valueListItem4.DataValue = ((decimal)(9));
            valueListItem4.DisplayText = "9 - その他";
            this.ultrCmbType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.ultrCmbType.Location = new System.Drawing.Point(115, 57);
            this.ultrCmbType.Name = "ultrCmbType";
            this.ultrCmbType.Size = new System.Drawing.Size(130, 20);
            this.ultrCmbType.TabIndex = 3;
            // 
            // TCYokinTypeDialog_Fill_Panel
            // 
            this.TCYokinTypeDialog_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            this.TCYokinTypeDialog_Fill_Panel.Controls.Add(this.ultrCmbType);
            this.TCYokinTypeDialog_Fill_Panel.Controls.Add(this.txtName);
            this.TCYokinTypeDialog_Fill_Panel.Controls.Add(this.lbl2);
            this.TCYokinTypeDialog_Fill_Panel.Controls.Add(this.lbl1);
            this.TCYokinTypeDialog_Fill_Panel.Controls.Add(this.btnClose);
            this.TCYokinTypeDialog_Fill_Panel.Controls.Add(this.btnOK);
            this.TCYokinTypeDialog_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.TCYokinTypeDialog_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TCYokinTypeDialog_Fill_Panel.Location = new System.Drawing.Point(8, 30);
            this.TCYokinTypeDialog_Fill_Panel.Name = "TCYokinTypeDialog_Fill_Panel";
            this.TCYokinTypeDialog_Fill_Panel.Size = new System.Drawing.Size(284, 142);
            this.TCYokinTypeDialog_Fill_Panel.TabIndex = 0;
            // 
            // _TCYokinTypeDialog_Toolbars_Dock_Area_Left
            // 
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 30);
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Left.Name = "_TCYokinTypeDialog_Toolbars_Dock_Area_Left";
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 142);
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Left.ToolbarsManager = this.tBar;
            // 
            // tBar
            // 
            this.tBar.DesignerFlags = 1;
            this.tBar.DockWithinContainer = this;
            this.tBar.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.tBar.Office2007UICompatibility = false;
            this.tBar.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.None;
            this.tBar.Ribbon.QuickAccessToolbar.Visible = false;
            this.tBar.Ribbon.Visible = true;
            this.tBar.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            // 
            // _TCYokinTypeDialog_Toolbars_Dock_Area_Right
            // 
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(292, 30);
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Right.Name = "_TCYokinTypeDialog_Toolbars_Dock_Area_Right";
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 142);
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Right.ToolbarsManager = this.tBar;
            // 
            // _TCYokinTypeDialog_Toolbars_Dock_Area_Top
            // 
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Top.Name = "_TCYokinTypeDialog_Toolbars_Dock_Area_Top";
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(300, 30);
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Top.ToolbarsManager = this.tBar;
            // 
            // _TCYokinTypeDialog_Toolbars_Dock_Area_Bottom
            // 
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 172);
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Bottom.Name = "_TCYokinTypeDialog_Toolbars_Dock_Area_Bottom";
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(300, 8);
            this._TCYokinTypeDialog_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tBar;
            // 
            // TCYokinTypeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 180);
            this.ControlBox = false;
            this.Controls.Add(this.TCYokinTypeDialog_Fill_Panel);
            this.Controls.Add(this._TCYokinTypeDialog_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._TCYokinTypeDialog_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._TCYokinTypeDialog_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._TCYokinTypeDialog_Toolbars_Dock_Area_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TCYokinTypeDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.TCYokinTypeDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrCmbType)).EndInit();
            this.TCYokinTypeDialog_Fill_Panel.ResumeLayout(false);
            this.TCYokinTypeDialog_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
