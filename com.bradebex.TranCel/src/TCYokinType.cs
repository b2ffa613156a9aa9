/*
 * Edits two lists kept in the application's user settings: reading rules stored as "text,code"
 * strings and deposit types stored as "code,name,show" strings. On load the form reads the deposit
 * types, then ShowConvertTable fills the grid from the rules. The add, update, delete and
 * deposit-type handlers each open a dialog or a confirmation, edit the in-memory collection, write
 * it back to the settings, save, and rebuild the grid. The update and delete handlers find a rule
 * in the collection by its grid row index, so the grid must list the rules in collection order.
 * Errors in any handler are caught and written to the console only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace com.bradebex.TranCel
{
    /// <summary>
    /// 預金種目読み替えの設定
    /// </summary>
    public class TCYokinType : Form
    {
        /// <summary>
        /// コンポーネント デザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components;

        //================================================
        // クラス内共通定数、変数、配列を宣言
        //================================================
        private System.Collections.Specialized.StringCollection mstrCollect
                = new System.Collections.Specialized.StringCollection();
        /// <summary>
        /// Deposit types are stored as "code,name,show" strings and kept in ascending code order.
        /// The conversion rules above are "text,code" strings, in the same order as the grid rows.
        /// </summary>
        private System.Collections.Specialized.StringCollection mstrCollectYokin
                = new System.Collections.Specialized.StringCollection();

        //===================================================================================
        //  ============Win　Create　Generated　Code============
        //===================================================================================	
        #region "FormDesigner generated code."
        //------Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
                // Only on an explicit dispose is the components container released; the data
                // source, image list and toolbar manager were created with it, so they go with it.
                if (disposing) { 
                     if (components != null) { 
                         components.Dispose();
                    }
                }
                // Runs in both cases, so the form's own controls are released even when called
                // from finalization.
                base.Dispose(disposing);
        }
        //-NOTE: The following procedure is required by the Windows Form Designer.
        //-It can be modified using the Windows Form Designer.  
        //-Do not modify it using the code editor.
        private Infragistics.Win.UltraWinGrid.UltraGrid gridConvertTable;
        /// <summary>
        /// The grid's data source, with a text column and a type column; ShowConvertTable clears
        /// and refills it from mstrCollect.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsConvert;
        private Infragistics.Win.Misc.UltraButton btnAdd;
        private Infragistics.Win.Misc.UltraButton btnUpdate;
        private Infragistics.Win.Misc.UltraButton btnDelete;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// Holds the images keyed Pin16, Paperclip16 and Settings16; the grid's text column shows
        /// Settings16 in each cell.
        /// </summary>
        private System.Windows.Forms.ImageList imgListSmall;
        /// <summary>
        /// Toolbar manager docked in this form; it draws the ribbon-style frame through the four
        /// dock areas below.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tBar;
        /// <summary>
        /// Fills the client area and hosts the group box and the close button.
        /// </summary>
        private System.Windows.Forms.Panel TCYokinType_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCYokinType_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCYokinType_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCYokinType_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCYokinType_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Opens the deposit-type dialog; its handler changes both lists, not just the types.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton btnYokinAdd;

        //===================================================================================
        //  ============Win　Create　Generated　Code============
        //===================================================================================	
        private void InitializeComponent()
        {
                //NOTE: The following procedure is required by the Windows Form Designer
                //It can be modified using the Windows Form Designer.  
                //Do not modify it using the code editor.
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand Unnamed_Band = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0",  -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("文字列");
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn Column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("種別");
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn UltraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("文字列");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn UltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("種別");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(com.bradebex.TranCel.TCYokinType));
            gridConvertTable = new Infragistics.Win.UltraWinGrid.UltraGrid();
            dsConvert = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            imgListSmall = new System.Windows.Forms.ImageList(components);
            btnAdd = new Infragistics.Win.Misc.UltraButton();
            btnUpdate = new Infragistics.Win.Misc.UltraButton();
            btnDelete = new Infragistics.Win.Misc.UltraButton();
            btnClose = new Infragistics.Win.Misc.UltraButton();
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            btnYokinAdd = new Infragistics.Win.Misc.UltraButton();
            TCYokinType_Fill_Panel = new System.Windows.Forms.Panel();
            _TCYokinType_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            tBar = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _TCYokinType_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _TCYokinType_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _TCYokinType_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.gridConvertTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConvert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.TCYokinType_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).BeginInit();
            this.SuspendLayout();
            //
            //gridConvertTable
            //
            this.gridConvertTable.DataSource = this.dsConvert;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.TextVAlignAsString = "Middle";
            this.gridConvertTable.DisplayLayout.Appearance = appearance2;
            Column1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            Appearance12.Image = ("Settings16.png");
            Column1.CellAppearance = Appearance12;
            Column1.Header.VisiblePosition = 0;
            Column1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(85,  0);
            Column2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            Column2.Header.VisiblePosition = 1;
            Column2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(130,  0);
            Unnamed_Band.Columns.AddRange(new object[] { Column1, Column2 });
            Unnamed_Band.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.gridConvertTable.DisplayLayout.BandsSerializer.Add(Unnamed_Band);
            Appearance14.ForeColor = System.Drawing.Color.Navy;
            this.gridConvertTable.DisplayLayout.CaptionAppearance = Appearance14;
            this.gridConvertTable.DisplayLayout.MaxColScrollRegions = 1;
            this.gridConvertTable.DisplayLayout.MaxRowScrollRegions = 1;
            Appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            Appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridConvertTable.DisplayLayout.Override.ActiveRowAppearance = Appearance15;
            this.gridConvertTable.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridConvertTable.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridConvertTable.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridConvertTable.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridConvertTable.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            Appearance16.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridConvertTable.DisplayLayout.Override.CellAppearance = Appearance16;
            this.gridConvertTable.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            Appearance17.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridConvertTable.DisplayLayout.Override.RowAppearance = Appearance17;
            this.gridConvertTable.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridConvertTable.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridConvertTable.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridConvertTable.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridConvertTable.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridConvertTable.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridConvertTable.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridConvertTable.Font = new System.Drawing.Font("MS UI Gothic",  9.0f,  System.Drawing.FontStyle.Regular,  System.Drawing.GraphicsUnit.Point,  Convert.ToByte(128));
            this.gridConvertTable.ImageList = this.imgListSmall;
            this.gridConvertTable.Location = new System.Drawing.Point(27,  29);
            this.gridConvertTable.Name = "gridConvertTable";
            this.gridConvertTable.Size = new System.Drawing.Size(244,  215);
            this.gridConvertTable.TabIndex = 1;
            //
            //dsConvert
            //
            this.dsConvert.AllowAdd = false;
            this.dsConvert.AllowDelete = false;
            this.dsConvert.Band.Columns.AddRange(new object[] { UltraDataColumn1, UltraDataColumn2 });
            dsConvert.Band.Key = "バンド 0";
            //
            //imgListSmall
            //
            this.imgListSmall.ImageStream = (ImageListStreamer)resources.GetObject("imgListSmall.ImageStream");
            this.imgListSmall.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListSmall.Images.SetKeyName(0,  "Pin16.png");
            this.imgListSmall.Images.SetKeyName(1,  "Paperclip16.png");
            this.imgListSmall.Images.SetKeyName(2,  "Settings16.png");
            //
            //btnAdd
            //
            this.btnAdd.Location = new System.Drawing.Point(336,  29);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85,  30);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "追加(&A)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //
            //btnUpdate
            //
            this.btnUpdate.Location = new System.Drawing.Point(336,  65);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(85,  30);
            this.btnUpdate.TabIndex = 3;
            this.btnUpdate.Text = "変更(&U)";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            //
            //btnDelete
            //
            this.btnDelete.Location = new System.Drawing.Point(336,  101);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85,  30);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "削除(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            //btnClose
            //
            this.btnClose.Location = new System.Drawing.Point(367,  287);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85,  30);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "閉じる(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            //ultraGroupBox1
            //
            this.ultraGroupBox1.Controls.Add(this.btnYokinAdd);
            this.ultraGroupBox1.Controls.Add(this.gridConvertTable);
            this.ultraGroupBox1.Controls.Add(this.btnAdd);
            this.ultraGroupBox1.Controls.Add(this.btnDelete);
            this.ultraGroupBox1.Controls.Add(this.btnUpdate);
            this.ultraGroupBox1.Location = new System.Drawing.Point(12,  15);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(440,  264);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "現在設定されている預金種目読み替え情報";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            //
            //btnYokinAdd
            //
            this.btnYokinAdd.Location = new System.Drawing.Point(317,  214);
            this.btnYokinAdd.Name = "btnYokinAdd";
            this.btnYokinAdd.Size = new System.Drawing.Size(100,  30);
            this.btnYokinAdd.TabIndex = 5;
            this.btnYokinAdd.Text = "預金種目追加";
            this.btnYokinAdd.Click += new System.EventHandler(this.btnYokinAdd_Click);
            //
            //TCYokinType_Fill_Panel
            //
            this.TCYokinType_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            this.TCYokinType_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.TCYokinType_Fill_Panel.Controls.Add(this.btnClose);
            this.TCYokinType_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.TCYokinType_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TCYokinType_Fill_Panel.Location = new System.Drawing.Point(8,  31);
            this.TCYokinType_Fill_Panel.Name = "TCYokinType_Fill_Panel";
            this.TCYokinType_Fill_Panel.Size = new System.Drawing.Size(464,  321);
            this.TCYokinType_Fill_Panel.TabIndex = 0;
            //
            //_TCYokinType_Toolbars_Dock_Area_Left
            //
            this._TCYokinType_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCYokinType_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._TCYokinType_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._TCYokinType_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TCYokinType_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._TCYokinType_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0,  31);
            this._TCYokinType_Toolbars_Dock_Area_Left.Name = "_TCYokinType_Toolbars_Dock_Area_Left";
            this._TCYokinType_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8,  321);
            this._TCYokinType_Toolbars_Dock_Area_Left.ToolbarsManager = this.tBar;
            //
            //tBar
            //
            this.tBar.DesignerFlags = 1;
            this.tBar.DockWithinContainer = this;
            this.tBar.DockWithinContainerBaseType = typeof(Form);
            this.tBar.Office2007UICompatibility = false;
            this.tBar.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.None;
            this.tBar.Ribbon.QuickAccessToolbar.Visible = false;
            this.tBar.Ribbon.Visible = true;
            this.tBar.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            //
            //_TCYokinType_Toolbars_Dock_Area_Right
            //
            this._TCYokinType_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCYokinType_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._TCYokinType_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._TCYokinType_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TCYokinType_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._TCYokinType_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(472,  31);
            this._TCYokinType_Toolbars_Dock_Area_Right.Name = "_TCYokinType_Toolbars_Dock_Area_Right";
            this._TCYokinType_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8,  321);
            this._TCYokinType_Toolbars_Dock_Area_Right.ToolbarsManager = this.tBar;
            //
            //_TCYokinType_Toolbars_Dock_Area_Top
            //
            this._TCYokinType_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCYokinType_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._TCYokinType_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._TCYokinType_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TCYokinType_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0,  0);
            this._TCYokinType_Toolbars_Dock_Area_Top.Name = "_TCYokinType_Toolbars_Dock_Area_Top";
            this._TCYokinType_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(480,  31);
            this._TCYokinType_Toolbars_Dock_Area_Top.ToolbarsManager = this.tBar;
            //
            //_TCYokinType_Toolbars_Dock_Area_Bottom
            //
            this._TCYokinType_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCYokinType_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._TCYokinType_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._TCYokinType_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TCYokinType_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._TCYokinType_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0,  352);
            this._TCYokinType_Toolbars_Dock_Area_Bottom.Name = "_TCYokinType_Toolbars_Dock_Area_Bottom";
            this._TCYokinType_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(480,  8);
            this._TCYokinType_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tBar;
            //
            //TCYokinType
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f,  12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480,  360);
            this.Controls.Add(this.TCYokinType_Fill_Panel);
            this.Controls.Add(this._TCYokinType_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._TCYokinType_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._TCYokinType_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._TCYokinType_Toolbars_Dock_Area_Bottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TCYokinType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "預金種目読み替えの設定";
            this.Load += new System.EventHandler(this.TCYokinType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridConvertTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsConvert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.TCYokinType_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion



        //======================================================
        // 初期化
        //======================================================
        public TCYokinType()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }



        //======================================================
        //  コンバートテーブル表示
        //======================================================

        private void ShowConvertTable()
        {
            // Rebuilds the grid from the saved rules. The update and delete handlers use a grid
            // row's index as the index into mstrCollect, so rows are added in collection order.
            try
            {
                //  コンバートテーブル取得
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Read from the settings on every refresh, so after each save the grid and
                // mstrCollect reflect the stored list.
                this.mstrCollect = TranCel.Properties.Settings.Default.ConvertStrCollection;
                // Cleared first because this runs again after every save, and the old rows would
                // otherwise stay.
                dsConvert.Rows.Clear();

                // This local named Convert hides the System.Convert class by its short name inside
                // this method.
                string[] Convert;
                int intTypeCode;
                //表示内容作成
                foreach (object strTemp in this.mstrCollect)
                {
                    // For example, "ABC,1" splits into "ABC" and "1". An entry with no comma
                    // throws at Convert[1], and the catch ends the listing at that entry.
                    Convert = strTemp.ToString().Split(',');
                    // An entry whose code is not an integer gets no grid row.
                    if(int.TryParse(Convert[1], out intTypeCode))
                    {
                        // The grid shows the type's name rather than its code. The update handler
                        // turns that name back into a type.
                        Convert[1] = TCYokinTypeInfo.GetYokinTypesName(TCYokinTypeInfo.GetYokinTypes(intTypeCode));
                    // The first array element fills the text column and the second, now the type's
                    // name, fills the type column.
                    this.dsConvert.Rows.Add(Convert);
                }
                }
                // Reached only when no entry threw.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            //例外処理
            catch (Exception ex)
            {
                // The user sees no message; the error text goes only to the console.
                Console.Write(ex.Message);
            }
        }



        //======================================================
        //  Formロード時
        //======================================================
        private void TCYokinType_Load(object sender, EventArgs e)
        {
            //  預金種目取得
            this.mstrCollectYokin = TranCel.Properties.Settings.Default.YokinType;

            // Runs after mstrCollectYokin is loaded, which the dialogs opened from this form are
            // given.
            this.ShowConvertTable();
        }



        //======================================================
        //  「追加」ボタン押下時の処理
        //======================================================
        private void btnAdd_Click(System.Object sender, EventArgs e)
        {
            // Any exception from the dialog, the duplicate check or the save ends the handler in
            // the catch below.
            try
            {
                //  ダイアログのインスタンス生成及びデータ受け渡し
                TCYokinTypeDialog DialogForm = new TCYokinTypeDialog();
                // The add handler passes 1 and the update handler passes 2.
                DialogForm.EntryMode = 1;
                // The dialog is given the deposit-type list read at load, the same collection
                // object this form holds.
                DialogForm.CollectYokin = mstrCollectYokin;
                DialogForm.Text = "読み替え定義の追加";
                //  ダイアログ表示
                DialogForm.ShowDialog();

                // Nothing is changed or saved unless the dialog sets UpDate.
                if (DialogForm.UpDate)
                {
                    // 入力された文字列が存在するか？
                    bool DoubleCheck = false;
                    string[] strTemp;
                    // Every saved rule is checked before anything is added.
                    foreach (string ColVal in mstrCollect)
                    {
                        strTemp = ColVal.Split(',');
                        // Exact, case-sensitive match on the text field only. The same text with a
                        // different type is also refused.
                        if (DialogForm.FieldName.Equals(strTemp[0]))
                        {
                            MessageBox.Show(TCConstantDefines.TC_MESSAGE_CONVERT_ERR, "重複登録エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // The flag is what stops the add after the loop.
                            DoubleCheck = true;
                            // One match is enough to refuse, so the scan stops at the first.
                            break;
                        }
                    }
                    if (!DoubleCheck)
                    {
                        //  ダイアログでの入力を、コレクションに格納
                        string addData = DialogForm.FieldName + "," + (int)DialogForm.FieldsType;
                        // For example, text "ABC" with type value 1 is stored as "ABC,1". It is
                        // appended, so it becomes the last grid row.
                        mstrCollect.Add(addData);
                        //  保存
                        TranCel.Properties.Settings.Default.ConvertStrCollection = mstrCollect;
                        // Writes the user settings at once, so each change survives even if the
                        // form is later closed abnormally.
                        TranCel.Properties.Settings.Default.Save();
                        //  表示を更新
                        this.ShowConvertTable();
                    }
                }
                // Reached whether the user saved, cancelled or hit a duplicate.
                DialogForm.Dispose();
            }
            //例外処理
            catch (Exception ex)
            {
                // Only the message is written; the grid and settings keep whatever state they had
                // reached.
                Console.Write(ex.Message);
            }
        }



        //======================================================
        //  「変更」ボタン押下時の処理
        //======================================================
        private void btnUpdate_Click(System.Object sender, EventArgs e)
        {
            try
            {
                // These defaults stay only if no row is found in either branch.
                string ColVal = "";
                string ColBunrui = "";
                int Indexs = 0;
                // With no selected row, the active row is used.
                if (gridConvertTable.Selected.Rows.Count == 0)
            {
                    // If no row is active either, ActiveRow is null, reading Cells throws, and the
                    // catch ends the handler before any dialog opens.
                    Infragistics.Win.UltraWinGrid.UltraGridRow ActiveRow = gridConvertTable.ActiveRow;
                    ColVal = ActiveRow.Cells[0].Text;
                    ColBunrui = ActiveRow.Cells[1].Text;
                    // This position later selects the entry in mstrCollect that is replaced.
                    Indexs = ActiveRow.Index;
            }
            else
            {
                    // Only single-row selection is allowed, so this loop sees at most one row.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in gridConvertTable.Selected.Rows)
                    {
                        ColVal = Row.Cells[0].Text;
                        ColBunrui = Row.Cells[1].Text;
                        Indexs = Row.Index;
                    }
            }
                //  ダイアログのインスタンス生成及びデータ受け渡し
                TCYokinTypeDialog DialogForm = new TCYokinTypeDialog();
                // Mode 2 tells the dialog it is editing an existing rule.
                DialogForm.EntryMode = 2;
                DialogForm.CollectYokin = mstrCollectYokin;
                // The dialog opens with the row's current text and type already filled in.
                DialogForm.FieldName = ColVal;
                // The cell holds the display name written by ShowConvertTable, so it is mapped
                // back to a type here.
                DialogForm.FieldsType = TCYokinTypeInfo.GetYokinTypes(ColBunrui);
                DialogForm.Text = "読み替え定義の更新";

                //  ダイアログ表示
                DialogForm.ShowDialog();

                // A cancelled dialog leaves the rules and the settings untouched.
                if (DialogForm.UpDate)
                {
                        //	　入力された文字列の重複チェック
                        bool DoubleCheck = false;
                        string[] strTemp;
                        // Starts at 0 so it matches the zero-based grid row index.
                        int RowIndex = 0;
                        // RowIndex counts collection entries to line up with the grid row index.
                        // Skipping the edited row lets its text stay the same while its type
                        // changes.
                        foreach (string ConvertVal in mstrCollect)
                        {
                            // The text part is in the first element; the type part is not
                            // compared.
                            strTemp = ConvertVal.Split(',');
                            //名称が一致して、かつ編集対象以外の行ならば
                            if (DialogForm.FieldName.Equals(strTemp[0]) && RowIndex != Indexs)
                            {
                                // Same message as the add handler, shown once for the first clash.
                                MessageBox.Show(TCConstantDefines.TC_MESSAGE_CONVERT_ERR, "重複登録エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                //  フラグを立てる
                                DoubleCheck = true;
                                break;
                        }
                            // Not reached for the entry that breaks the loop, so the count stops
                            // at the clash.
                            RowIndex++;
                    }
                        if (!DoubleCheck)
                        {
                        //  ダイアログでの入力を、コレクションに格納
                        string addData = DialogForm.FieldName + "," + (int)DialogForm.FieldsType;
                            // Removing and inserting at the same index keeps the rule in place, so
                            // it stays on the same grid row.
                            mstrCollect.RemoveAt(Indexs);
                            // For example, with rules A, B and C and Indexs 1, B is removed and
                            // the new text goes back at 1, giving A, new, C.
                            mstrCollect.Insert(Indexs, addData);
                        //  保存
                        TranCel.Properties.Settings.Default.ConvertStrCollection = mstrCollect;
                            // Saved before the grid is rebuilt, so ShowConvertTable reads back the
                            // edited list.
                            TranCel.Properties.Settings.Default.Save();
                        //  表示を更新
                        ShowConvertTable();
                    }
                }
                // Disposed on both the saved and the cancelled path.
                DialogForm.Dispose();
            }
            //例外処理
            catch (Exception ex)
            {
                // Only the message is written; if it came after the save, the saved change stays.
                Console.Write(ex.Message);
            }
        }



        //======================================================
        //  「削除」ボタン押下時の処理
        //======================================================
        private void btnDelete_Click(System.Object sender, EventArgs e)
        {
            // A failing RemoveAt or save ends in the catch below.
            try
            {
                // Nothing is removed unless the user answers Yes.
                DialogResult Ret = MessageBox.Show(TCConstantDefines.TC_MESSAGE_CONVERT_DELETE, "削除の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // On No, the handler does nothing further, not even a refresh.
                if (Ret == System.Windows.Forms.DialogResult.Yes)
            {
                    // Falls back to the active row when nothing is selected; with no active row,
                    // the null access throws and the catch ends the delete.
                    if (gridConvertTable.Selected.Rows.Count == 0)
                {
                        // The grid row index is the position of the rule in mstrCollect.
                        mstrCollect.RemoveAt(gridConvertTable.ActiveRow.Index);
                }
                else
                {
                        // Single-row selection means at most one RemoveAt, so earlier removals
                        // cannot shift a later index.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in gridConvertTable.Selected.Rows)
                    {
                            // Row.Index is the rule's position in mstrCollect because the grid was
                            // filled in collection order.
                            mstrCollect.RemoveAt(Row.Index);
                    }
                }
                     //  保存
                     TranCel.Properties.Settings.Default.ConvertStrCollection = mstrCollect;
                     // The shortened list is stored and written before the grid is rebuilt from
                     // it.
                     TranCel.Properties.Settings.Default.Save();
                     //  表示を更新
                     ShowConvertTable();
                }
            }
            //例外処理
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
        }

        /// <summary>
        /// Adds a deposit type, or replaces the one with the same code. It also adds a rule that
        /// reads the code's own digits as that type.
        /// </summary>
        private void btnYokinAdd_Click(System.Object sender, EventArgs e)
        {
            // Any exception, including one between the two saves below, ends in the catch.
            try
            {
                //  ダイアログのインスタンス生成及びデータ受け渡し
                TCYokinTypeAddDialog DialogForm = new TCYokinTypeAddDialog();
                // This dialog takes no data from the form; it only returns what the user entered.
                DialogForm.Text = "預金種目の追加";

                //  ダイアログ表示
                DialogForm.ShowDialog();

                // Both the deposit-type list and the rules change only when the dialog sets
                // UpDate.
                if (DialogForm.UpDate)
                {
                    // 入力された種目が存在するか？
                    foreach (string ColVal in mstrCollectYokin)
                    {
                        // The first field is the code; name and show are not compared.
                        string[] strTemp = ColVal.Split(',');
                        // The code is compared as text against the first field of each entry.
                        if (((int)DialogForm.YokinType).ToString().Equals(strTemp[0]))
                        {
                            // Removes the first entry equal to this string, the one just matched.
                            mstrCollectYokin.Remove(ColVal);
                            // The break is needed because removing an entry during foreach makes
                            // the enumerator throw on its next step.
                            break;
                        }
                    }
                    //  ダイアログでの入力を、コレクションに格納
                    string addData = (int)DialogForm.YokinType + "," + DialogForm.YokinName + "," + DialogForm.YokinTypeShow;
                    // Ends as the insertion position; if no entry has a code at least as large, it
                    // equals the count and the entry is appended, so codes 1 and 2 with new code 5
                    // give addIndex 2.
                    int addIndex = 0;
                    // Receives each entry's parsed code; it is only read after TryParse succeeds.
                    int findData;
                    foreach (object strTemp in this.mstrCollectYokin)
                    {
                        // An entry with the same code was removed above, so the scan only meets
                        // smaller or larger codes.
                        string[] SortConvert = strTemp.ToString().Split(',');
                        // The new entry goes before the first entry whose code is at least the new
                        // one. For example, with codes 1, 2, 4 and new code 3, addIndex is 2,
                        // giving 1, 2, 3, 4. Entries with a non-numeric code are passed over but
                        // still counted.
                        if (int.TryParse(SortConvert[0],out findData) && findData >= (int)DialogForm.YokinType)
                        {
                            // Stops at the first entry whose code is at least the new one; later
                            // entries are not looked at.
                            break;
                        }
                        // Also counts entries with a non-numeric code, which keeps addIndex a true
                        // collection position.
                        addIndex++;
                    }
                    //  追加するデータよりも大きなものが出てくるか最後尾まで行ったらそこにInsert
                    mstrCollectYokin.Insert(addIndex, addData);
                    //  保存
                    TranCel.Properties.Settings.Default.YokinType = mstrCollectYokin;
                    // The deposit types are written before the rules are touched, so an error in
                    // the rule step leaves the new type saved.
                    TranCel.Properties.Settings.Default.Save();
                    // 入力された文字列が存在するか？
                    foreach (string ColVal in mstrCollect)
                    {
                        // The rule's text is compared with the code as a string, for example "3".
                        string[] strTemp = ColVal.Split(',');
                        // Any rule whose text equals the code is replaced, so the text stays
                        // unique.
                        if (((int)DialogForm.YokinType).ToString() == (strTemp[0]))
                        {
                            // Drops the old rule for this code so that the rule added below is the
                            // only one with that text.
                            mstrCollect.Remove(ColVal);
                            // The break is required for the same reason as in the loop above.
                            break;
                        }
                    }
                    //  ダイアログでの入力を、コレクションに格納
                    var addConvertData = ((int)DialogForm.YokinType).ToString() + "," + (int)DialogForm.YokinType;
                    // For example, type 3 gives "3,3". It is appended, so it shows as the last
                    // grid row.
                    mstrCollect.Add(addConvertData);
                    //  保存
                    TranCel.Properties.Settings.Default.ConvertStrCollection = mstrCollect;
                    // The deposit types were already saved above. This call saves the rules as
                    // well.
                    TranCel.Properties.Settings.Default.Save();
                    //  表示を更新
                    this.ShowConvertTable();
                }
                // Reached on both the saved and the cancelled path, but skipped when an exception
                // jumps to the catch.
                DialogForm.Dispose();
            }
            //例外処理
            catch (Exception ex)
            {
                // Only the message is written; whatever was saved before the error stays saved.
                Console.Write(ex.Message);
            }
        }

        //======================================================
        //  「閉じる」ボタン押下時の処理
        //======================================================
        private void btnClose_Click(System.Object sender, EventArgs e)
        {
                // Nothing is saved here; each handler has already saved its own change.
                this.Close();
        }
    }
}
