/*
 * Shows a fixed-size form with a five-item code drop-down and a name text box. On load the first
 * code is preselected and the register button is disabled; typing any non-blank name enables it.
 * Pressing register asks a Yes/No confirmation. On Yes it copies the name, maps the chosen code
 * through TCYokinTypeInfo.GetYokinTypes into YokinType, builds the combined display text and
 * raises UpDate. Both buttons close the form, and the caller reads the properties afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinToolbars;

namespace com.bradebex.TranCel
{
	/// <summary>
	/// 預金種目登録用ウィンドウ
	/// </summary>
	public class TCYokinTypeAddDialog : System.Windows.Forms.Form
	{
	    /// <summary>
	    /// Empty until a confirmed registration. The form never copies a preset value from this
	    /// setter, or from the other two setters, into its controls; they are only overwritten on
	    /// Yes.
	    /// </summary>
	    private string strYokinName = string.Empty;
	    public string YokinName 
	    {
		    get {return strYokinName;}
		    set {strYokinName = value;}
	    }
	    
        /// <summary>
        /// Keeps the default AccountTypes value until a confirmed registration assigns the mapped
        /// code.
        /// </summary>
        private AccountTypes typeYokinCode;
	    public AccountTypes YokinType 
	    {
		    get {return typeYokinCode;}
		    set {typeYokinCode = value;}
	    }
	    
	    private string strYokinTypeShow = string.Empty;
	    public string YokinTypeShow 
	    {
		    get {return strYokinTypeShow;}
		    set {strYokinTypeShow = value;}
	    }
	    
	    private bool blUpdate;
	    /// <summary>
	    /// Has no setter, so only btnOK_Click can change it. Nothing resets it, so a reused
	    /// instance stays true after its first Yes.
	    /// </summary>
	    public bool UpDate 
	    {
		    get {return blUpdate;}
	    }
	    
	    
	    #region "#変数定義"
        #endregion

        #region "#クラス定義"
        #endregion

        #region "Windows フォーム デザイナで生成されたコード "

		public TCYokinTypeAddDialog()
		{
			//この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();
		}
		
		
        //コンポーネント一覧をクリーンアップするために dispose を上書きします。
		protected override void Dispose(bool disposing)
		{
			// Owned components, including the toolbar manager created on this container, are
			// released only on an explicit Dispose and not during finalization.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//メモ : 以下のプロシージャは、Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使用して変更してください。
		//コード エディタは使用しないでください。
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tBar;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCYokinTypeDialog_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCYokinTypeDialog_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCYokinTypeDialog_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCYokinTypeDialog_Toolbars_Dock_Area_Right;
        private System.Windows.Forms.Panel TCYokinTypeAddDialog_Fill_Panel;
        private System.Windows.Forms.Panel TCYokinTypeDialog_Fill_Panel;
		/// <summary>
		/// DropDownList style stops free text, so after Load selects index 0, Value is always one
		/// of the five decimal codes that btnOK_Click parses.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor ultrCmbType;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
		private Infragistics.Win.Misc.UltraLabel lbl2;
		private Infragistics.Win.Misc.UltraLabel lbl1;
		private Infragistics.Win.Misc.UltraButton btnClose;
		private Infragistics.Win.Misc.UltraButton btnOK;

        //メモ :  以下のプロシージャは Windows フォーム デザイナで必要なもの
		//である。
		//変更は  Windows フォーム デザイナで行ってください。   
		//コードエディタは使用しないでください。
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Item DataValues are decimals, which btnOK_Click depends on when it parses
		/// Value.ToString(). With ControlBox off, the title bar has no close button, leaving the
		/// two buttons as the form's own way out.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCYokinTypeAddDialog));
			this._TCYokinTypeDialog_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.tBar = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._TCYokinTypeDialog_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._TCYokinTypeDialog_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._TCYokinTypeDialog_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.TCYokinTypeAddDialog_Fill_Panel = new System.Windows.Forms.Panel();
			this.TCYokinTypeDialog_Fill_Panel = new System.Windows.Forms.Panel();
			this.ultrCmbType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lbl2 = new Infragistics.Win.Misc.UltraLabel();
			this.lbl1 = new Infragistics.Win.Misc.UltraLabel();
			this.btnClose = new Infragistics.Win.Misc.UltraButton();
			this.btnOK = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.tBar)).BeginInit();
			this.TCYokinTypeDialog_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultrCmbType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
			this.SuspendLayout();
			//
			//_TCYokinTypeDialog_Toolbars_Dock_Area_Top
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
			//tBar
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
			//_TCYokinTypeDialog_Toolbars_Dock_Area_Bottom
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
			//_TCYokinTypeDialog_Toolbars_Dock_Area_Left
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
			//_TCYokinTypeDialog_Toolbars_Dock_Area_Right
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
			//TCYokinTypeAddDialog_Fill_Panel
			//
			this.TCYokinTypeAddDialog_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.TCYokinTypeAddDialog_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TCYokinTypeAddDialog_Fill_Panel.Location = new System.Drawing.Point(8, 30);
			this.TCYokinTypeAddDialog_Fill_Panel.Name = "TCYokinTypeAddDialog_Fill_Panel";
			this.TCYokinTypeAddDialog_Fill_Panel.Size = new System.Drawing.Size(284, 142);
			this.TCYokinTypeAddDialog_Fill_Panel.TabIndex = 8;
			//
			//TCYokinTypeDialog_Fill_Panel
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
			//ultrCmbType
			//
			appearance7.BackColor = System.Drawing.Color.White;
			this.ultrCmbType.Appearance = appearance7;
			this.ultrCmbType.AutoSize = false;
			this.ultrCmbType.BackColor = System.Drawing.Color.White;
			this.ultrCmbType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.ultrCmbType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			valueListItem16.DataValue = ((decimal)(3));
			valueListItem16.DisplayText = "3 - ";
			valueListItem17.DataValue = ((decimal)(5));
			valueListItem17.DisplayText = "5 - ";
			valueListItem18.DataValue = ((decimal)(6));
			valueListItem18.DisplayText = "6 - ";
			valueListItem19.DataValue = ((decimal)(7));
			valueListItem19.DisplayText = "7 - ";
			valueListItem20.DataValue = ((decimal)(8));
			valueListItem20.DisplayText = "8 - ";
			this.ultrCmbType.Items.AddRange(new Infragistics.Win.ValueListItem[] {valueListItem16, valueListItem17, valueListItem18, valueListItem19, valueListItem20});
			this.ultrCmbType.Location = new System.Drawing.Point(125, 28);
			this.ultrCmbType.Name = "ultrCmbType";
			this.ultrCmbType.Size = new System.Drawing.Size(130, 20);
			this.ultrCmbType.TabIndex = 1;
			//
			//txtName
			//
			this.txtName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.txtName.Location = new System.Drawing.Point(125, 57);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(130, 21);
			this.txtName.TabIndex = 3;
			this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
			//
			//lbl2
			//
			this.lbl2.Location = new System.Drawing.Point(29, 61);
			this.lbl2.Name = "lbl2";
			this.lbl2.Size = new System.Drawing.Size(90, 20);
			this.lbl2.TabIndex = 2;
			this.lbl2.Text = "預金種別名称";
			//
			//lbl1
			//
			this.lbl1.Location = new System.Drawing.Point(29, 32);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(90, 20);
			this.lbl1.TabIndex = 0;
			this.lbl1.Text = "預金種別コード";
			//
			//btnClose
			//
			this.btnClose.Location = new System.Drawing.Point(160, 107);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(85, 30);
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "閉じる(&C)";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			//
			//btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(44, 107);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(85, 30);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "登録";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			//TCYokinTypeAddDialog
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 180);
			this.ControlBox = false;
			this.Controls.Add(this.TCYokinTypeDialog_Fill_Panel);
			this.Controls.Add(this.TCYokinTypeAddDialog_Fill_Panel);
			this.Controls.Add(this._TCYokinTypeDialog_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._TCYokinTypeDialog_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._TCYokinTypeDialog_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._TCYokinTypeDialog_Toolbars_Dock_Area_Bottom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TCYokinTypeAddDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.TCYokinTypeAddDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.tBar)).EndInit();
			this.TCYokinTypeDialog_Fill_Panel.ResumeLayout(false);
			this.TCYokinTypeDialog_Fill_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultrCmbType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion


	    #region "#イベント定義"
	    
	    #region "Form Name.Load イベントハンドラ"
        /// <summary>
        /// イベント定義
        ///   フォームロードイベント	：初期処理
        /// </summary>
        #endregion
	
		#region "TCYokinTypeAddDialog_Load イベントハンドラ"
		private void TCYokinTypeAddDialog_Load(object sender, System.EventArgs e)
		{
            // Selecting the first item (code 3) ensures the combo already has a value when
            // registration is pressed.
            ultrCmbType.SelectedIndex = 0;
            // Registration stays off until the first non-blank name arrives.
            this.btnOK.Enabled = false;
		}
		#endregion
		
	    #endregion       
	    
	    #region "#処理定義"
	    
	    #region "#各イベント別処理定義"
	    
	    #region "Button Click イベントハンドラ"
        /// <summary>
        /// 各イベント別処理定義
        ///   btnOK_Click	：Button OKが Click された時の処理
        ///   btnClose_Click	：Button Closeが Click された時の処理
        /// </summary>
        #endregion
        
		#region "btnClose_Click"
		private void btnClose_Click(System.Object sender, System.EventArgs e)
		{
		    // Closes without changing any property, so UpDate keeps its current value.
		    Close();
		    
		}
		#endregion

		#region "btnOK_Click"
		private void btnOK_Click(System.Object sender, System.EventArgs e)
		{
		    // Answering No skips every assignment below, so earlier property values survive.
		    DialogResult iAns = MessageBox.Show("預金種目を登録します。宜しいですか？", "登録確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question); //登録確認
			
			if(iAns == DialogResult.Yes) 
			{
			    // This is set only on Yes, so the caller reads UpDate to know whether the other
			    // three properties were filled in.
			    blUpdate = true;
			    strYokinName = this.txtName.Text;
			    // Item values are decimals (3, 5, 6, 7, 8), so ToString gives plain digits that
			    // int.Parse accepts; for example the item "5 - " yields 5.
			    typeYokinCode = TCYokinTypeInfo.GetYokinTypes(int.Parse(this.ultrCmbType.Value.ToString()));
			    // The display text joins the combo text and the name, so code 5 with name "ABC"
			    // gives "5 - ABC".
			    strYokinTypeShow = this.ultrCmbType.Text + this.txtName.Text;
			}
		    // The dialog closes on both Yes and No without setting DialogResult, which leaves
		    // UpDate as the only signal.
		    Close();
		}
		#endregion


	    #region "TextBox Textイベントハンドラ"
        /// <summary>
        /// TextBox TextChangedイベント
        /// </summary>
        #endregion

		#region "txtName_TextChanged"
		private void txtName_TextChanged(object sender, System.EventArgs e)
		{
		    // A blank or spaces-only name keeps registration disabled, though the stored name is
		    // the untrimmed text.
		    if (this.txtName.Text.Trim().Length > 0)
		        this.btnOK.Enabled = true;
		    else
		        this.btnOK.Enabled = false;
		}
		#endregion
       
	    #endregion
	   
	    #endregion
       
	}
	
}
