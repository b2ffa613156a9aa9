/*
 * Edits one transfer-data definition: the header values for one of three formats, the source
 * workbook and sheet, the first data row, and which sheet column feeds each output field.
 * SetEntryMode either seeds mobjSetting with BANK defaults or loads an existing file, then pushes
 * the setting into the controls through DisplaySettingCommon, DisplaySettingHeader and
 * DisplayRelationField. The user links a field by selecting its row in ultraGrid1 and
 * double-clicking a column of the ultraGrid2 preview, which DisplayExcelPreview fills from the
 * chosen sheet. On OK the inputs are checked, SetDefineParamater copies the controls back into
 * mobjSetting, SaveSettingProc writes the file, and the header can also be stored as application
 * defaults. The flags mblOptSetFlg and mbFirst decide when a radio change asks the user before
 * resetting the format, and TCEditDefine_Load clears mbFirst, so SetEntryMode is expected to run
 * before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Collections;
using Microsoft.VisualBasic;
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid;

namespace com.bradebex.TranCel
{
    // 定義画面

    public partial class TCEditDefine : System.Windows.Forms.Form
    {
        // フィールド
        private TCSetting mobjSetting = new TCSetting();
        /// <summary>
        /// When false, ultrOptSet1_ValueChanged skips the format-change prompt. Only
        /// DisplaySettingCommon clears it, for edit mode.
        /// </summary>
        private bool mblOptSetFlg = true;
        /// <summary>
        /// One-shot flag: the next option set change event is consumed without a prompt.
        /// </summary>
        private bool mbFirst;       //初回表示時のイベント無視用
        /// <summary>
        /// Exposed through Save; true only after OK saved the file.
        /// </summary>
        private bool mblSaveBtnFlg;
        /// <summary>
        /// Path of the saved definition, exposed through FileName. It stays empty unless a save
        /// succeeded.
        /// </summary>
        private string mstrFileName = string.Empty;

        /// <summary>
        /// Count of voiced marks that the last ConvertToLower call added. It is used to shift the
        /// caret after conversion.
        /// </summary>
        private int mintDakuten;
        /// <summary>
        /// Last confirmed format, used to restore the radio when the user declines a change.
        /// </summary>
        private DataFormatTypes mdfType;

        #region "Windows フォーム デザイナによって生成されたコード "

        //フォームはコンポーネント一覧に後処理を実行するために dispose をオーバーライドします。
        protected override void Dispose(bool disposing)
        {
            // Only the component container is released here. It owns the data source and the
            // toolbars manager, because InitializeComponent creates both with this.components as
            // their container; the controls themselves are released by the base form.
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }



        private System.Windows.Forms.Panel TCEditDefine_Fill_Panel;
        private Infragistics.Win.Misc.UltraButton ultrCancelBtn;
        private Infragistics.Win.Misc.UltraButton ultrOKBtn;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraLabel ultrLblFileName;
        /// <summary>
        /// Start row of the sheet data. The designer limits it to an integer from 1 to 999 with a
        /// three-digit mask, and SetDefineParamater parses its Text when the definition is saved.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultrMskImportRowNo;
        private Infragistics.Win.Misc.UltraLabel ultrLbl32;
        private Infragistics.Win.Misc.UltraButton ultrBtn2;
        /// <summary>
        /// Full path of the source workbook. Its ValueChanged handler enables the preview button
        /// only while the path names an existing file, and DisplaySettingCommon fills it from a
        /// loaded setting.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultrTxtFileName;
        /// <summary>
        /// Sheet names of the chosen workbook. ultrBtn1_Click clears and refills it,
        /// DisplayExcelPreview reads its Text as the sheet to show, and SetDefineParamater saves
        /// that Text as the link sheet.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultrCmbWorkSheet;
        private Infragistics.Win.Misc.UltraButton ultrBtn1;
        private Infragistics.Win.Misc.UltraLabel ultrLbl31;
        private Infragistics.Win.Misc.UltraLabel ultrLbl30;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        /// <summary>
        /// Holds the postal-format inputs. Its width is switched between MinimumSize (0) and
        /// MaximumSize (313) to hide or show them, and its height is fixed at 280 by both size
        /// limits.
        /// </summary>
        private System.Windows.Forms.Panel pnl_YBN;
        /// <summary>
        /// The postal masks allow 6, 3 and 8 digits for account number, account CD and business
        /// code, and SetDefineParamater left-pads each value with zeros to that same width.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultrMskKouzaNOYB;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultrMskKouzaCDYB;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultrMskJigyounushiYB;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultrCmbKeiyakuTypeYB;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultrTxtItakusyaYB;
        private Infragistics.Win.Misc.UltraLabel ultrLbl13;
        private Infragistics.Win.Misc.UltraLabel ultrLbl15;
        private Infragistics.Win.Misc.UltraLabel ultrLbl16;
        private Infragistics.Win.Misc.UltraLabel ultrLbl17;
        private Infragistics.Win.Misc.UltraLabel ultrLbl18;
        /// <summary>
        /// The bank-format masks allow 7, 3, 4 and 10 digits for account number, branch, bank and
        /// owner code, the same widths SetDefineParamater pads to before saving.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultrMskAccountNo;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultrMskBranchCode;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultrMskBankCode;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultrMskOwnerCode;
        /// <summary>
        /// Opens the fee dialog. It is hidden for the postal format and whenever the selected
        /// process code is 91.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ultrBtnTesuuryo;
        /// <summary>
        /// Output file name. The control upper-cases input, limits it to 50 characters, and its
        /// KeyPress handler accepts only ASCII letters, digits and backspace.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultrTxtOutFileName;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultrCmbType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultrCmbProcType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultrTxtBranchName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultrTxtBankName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultrTxtOwnerName;
        /// <summary>
        /// When this is checked at OK time, the saved header is also stored as defaults for its
        /// format. Alt+S toggles it through ProcessCmdKey.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
        private Infragistics.Win.Misc.UltraLabel ultrLbl12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultrChkGassan;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultrChkHurikomi;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultrChkMulti;
        private Infragistics.Win.Misc.UltraLabel ultrLbl11;
        private Infragistics.Win.Misc.UltraLabel ultrLbl10;
        private Infragistics.Win.Misc.UltraLabel ultrLbl9;
        private Infragistics.Win.Misc.UltraLabel ultrLbl8;
        private Infragistics.Win.Misc.UltraLabel ultrLbl7;
        private Infragistics.Win.Misc.UltraLabel ultrLbl6;
        private Infragistics.Win.Misc.UltraLabel ultrLbl5;
        private Infragistics.Win.Misc.UltraLabel ultrLbl4;
        private Infragistics.Win.Misc.UltraLabel ultrLbl3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultrLbl2;
        /// <summary>
        /// Format radio with three items. Index 0, 1 and 2 map to BANK, JA and YUUBIN in
        /// GetDataFormatType, and GetIndex maps those formats back to the same indexes.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultrOptSet1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultrTxtTitle;
        private Infragistics.Win.Misc.UltraLabel ultrLbl1;
        /// <summary>
        /// Row store for ultraGrid1 with four columns: required mark, field name, linked column and
        /// note. DisplayRelationField clears and refills it from the setting's DataSet.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ds;
        /// <summary>
        /// Field list bound to ds. Column 0 marks required fields with "*" and column 2 holds the
        /// linked sheet column, which SetDefineParamater writes back by row position.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        /// <summary>
        /// Read-only preview of the chosen sheet. Clicking a cell selects its column, and
        /// double-clicking a cell or header links that column to the active row of ultraGrid1.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid2;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCEditDefine_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCEditDefine_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCEditDefine_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TCEditDefine_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Two-digit receiving center for the postal format. SetDefineParamater saves it padded to
        /// two digits in the setting's OwnerCode field.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultrMskUkeireCenterYB;
        private System.ComponentModel.IContainer components;
        //メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使用して変更可能です。
        //コード エディタは使用しないでください。

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCEditDefine));
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("必須");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("フィールド");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("対応する列");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("補足情報");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("必須");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("フィールド");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("対応する列");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("補足情報");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            this.TCEditDefine_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultrCancelBtn = new Infragistics.Win.Misc.UltraButton();
            this.ultrOKBtn = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ds = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultrLblFileName = new Infragistics.Win.Misc.UltraLabel();
            this.ultrMskImportRowNo = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrLbl32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrBtn2 = new Infragistics.Win.Misc.UltraButton();
            this.ultrTxtFileName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultrCmbWorkSheet = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultrBtn1 = new Infragistics.Win.Misc.UltraButton();
            this.ultrLbl31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnl_YBN = new System.Windows.Forms.Panel();
            this.ultrMskUkeireCenterYB = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrMskKouzaNOYB = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskKouzaCDYB = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskJigyounushiYB = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrCmbKeiyakuTypeYB = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultrTxtItakusyaYB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultrLbl13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrMskAccountNo = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskBranchCode = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskBankCode = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrMskOwnerCode = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultrBtnTesuuryo = new Infragistics.Win.Misc.UltraButton();
            this.ultrTxtOutFileName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultrCmbType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultrCmbProcType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultrTxtBranchName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultrTxtBankName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultrTxtOwnerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultrLbl12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrChkGassan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultrChkHurikomi = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultrChkMulti = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultrLbl11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrLbl3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultrLbl2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultrOptSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultrTxtTitle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultrLbl1 = new Infragistics.Win.Misc.UltraLabel();
            this._TCEditDefine_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TCEditDefine_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TCEditDefine_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TCEditDefine_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.tBar = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.TCEditDefine_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrTxtFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrCmbWorkSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.pnl_YBN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultrCmbKeiyakuTypeYB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrTxtItakusyaYB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrTxtOutFileName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrCmbType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrCmbProcType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrTxtBranchName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrTxtBankName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrTxtOwnerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrChkGassan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrChkHurikomi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrChkMulti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultrOptSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrTxtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).BeginInit();
            this.SuspendLayout();
            // 
            // TCEditDefine_Fill_Panel
            // 
            this.TCEditDefine_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
            this.TCEditDefine_Fill_Panel.Controls.Add(this.ultrCancelBtn);
            this.TCEditDefine_Fill_Panel.Controls.Add(this.ultrOKBtn);
            this.TCEditDefine_Fill_Panel.Controls.Add(this.ultraGroupBox3);
            this.TCEditDefine_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.TCEditDefine_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.TCEditDefine_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.TCEditDefine_Fill_Panel, "TCEditDefine_Fill_Panel");
            this.TCEditDefine_Fill_Panel.Name = "TCEditDefine_Fill_Panel";
            // 
            // ultrCancelBtn
            // 
            resources.ApplyResources(this.ultrCancelBtn, "ultrCancelBtn");
            this.ultrCancelBtn.Name = "ultrCancelBtn";
            this.ultrCancelBtn.Click += new System.EventHandler(this.ultrCancelBtn_Click);
            // 
            // ultrOKBtn
            // 
            resources.ApplyResources(this.ultrOKBtn, "ultrOKBtn");
            this.ultrOKBtn.Name = "ultrOKBtn";
            this.ultrOKBtn.Click += new System.EventHandler(this.ultrOKBtn_Click);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Justified;
            this.ultraGroupBox3.Controls.Add(this.ultraGrid2);
            this.ultraGroupBox3.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox3.Controls.Add(this.ultrLblFileName);
            this.ultraGroupBox3.Controls.Add(this.ultrMskImportRowNo);
            this.ultraGroupBox3.Controls.Add(this.ultrLbl32);
            this.ultraGroupBox3.Controls.Add(this.ultrBtn2);
            this.ultraGroupBox3.Controls.Add(this.ultrTxtFileName);
            this.ultraGroupBox3.Controls.Add(this.ultrCmbWorkSheet);
            this.ultraGroupBox3.Controls.Add(this.ultrBtn1);
            this.ultraGroupBox3.Controls.Add(this.ultrLbl31);
            this.ultraGroupBox3.Controls.Add(this.ultrLbl30);
            resources.ApplyResources(appearance65.FontData, "appearance65.FontData");
            resources.ApplyResources(appearance65, "appearance65");
            appearance65.ForceApplyResources = "FontData|";
            this.ultraGroupBox3.HeaderAppearance = appearance65;
            resources.ApplyResources(this.ultraGroupBox3, "ultraGroupBox3");
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultraGrid2
            // 
            resources.ApplyResources(appearance15, "appearance15");
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            appearance15.ForceApplyResources = "FontData|";
            this.ultraGrid2.DisplayLayout.Appearance = appearance15;
            this.ultraGrid2.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ultraGrid2.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid2.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid2.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGrid2.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid2.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid2.DisplayLayout.Override.DefaultColWidth = 70;
            this.ultraGrid2.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ultraGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid2.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance10.BackColor = System.Drawing.Color.Lime;
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "FontData|";
            this.ultraGrid2.DisplayLayout.Override.SelectedCellAppearance = appearance10;
            this.ultraGrid2.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid2.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid2.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.ultraGrid2, "ultraGrid2");
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ultraGrid2_ClickCell);
            this.ultraGrid2.DoubleClickHeader += new Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventHandler(this.ultraGrid2_DoubleClickHeader);
            this.ultraGrid2.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid2_DoubleClickCell);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.ds;
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "FontData|";
            this.ultraGrid1.DisplayLayout.Appearance = appearance4;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn87.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn87.Header.VisiblePosition = 0;
            ultraGridColumn87.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn87.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn87.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(31, 0);
            ultraGridColumn87.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn87.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn88.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn88.Header.VisiblePosition = 1;
            ultraGridColumn88.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn88.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn88.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn88.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn89.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn89.Header.VisiblePosition = 2;
            ultraGridColumn89.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn89.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn89.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(68, 0);
            ultraGridColumn89.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn89.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn90.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            ultraGridColumn90.Header.VisiblePosition = 3;
            ultraGridColumn90.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn90.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn90.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn90.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.ultraGrid1, "ultraGrid1");
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            // 
            // ds
            // 
            this.ds.AllowAdd = false;
            this.ds.AllowDelete = false;
            this.ds.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.False;
            this.ds.Band.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn17.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ds.Band.Columns.AddRange(new object[] {
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20});
            this.ds.Band.Key = "バンド 0";
            // 
            // ultrLblFileName
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "FontData|";
            this.ultrLblFileName.Appearance = appearance9;
            this.ultrLblFileName.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            resources.ApplyResources(this.ultrLblFileName, "ultrLblFileName");
            this.ultrLblFileName.Name = "ultrLblFileName";
            // 
            // ultrMskImportRowNo
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.ultrMskImportRowNo.Appearance = appearance3;
            this.ultrMskImportRowNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrMskImportRowNo.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            this.ultrMskImportRowNo.InputMask = "nnn";
            resources.ApplyResources(this.ultrMskImportRowNo, "ultrMskImportRowNo");
            this.ultrMskImportRowNo.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.ultrMskImportRowNo.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ultrMskImportRowNo.Name = "ultrMskImportRowNo";
            this.ultrMskImportRowNo.PromptChar = ' ';
            this.ultrMskImportRowNo.SpinButtonDisplayStyle = Infragistics.Win.SpinButtonDisplayStyle.OnRight;
            this.ultrMskImportRowNo.SpinWrap = true;
            this.ultrMskImportRowNo.Enter += new System.EventHandler(this.ultrMskImportRowNo_Enter);
            // 
            // ultrLbl32
            // 
            appearance77.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance77.FontData, "appearance77.FontData");
            resources.ApplyResources(appearance77, "appearance77");
            appearance77.ForceApplyResources = "FontData|";
            this.ultrLbl32.Appearance = appearance77;
            resources.ApplyResources(this.ultrLbl32, "ultrLbl32");
            this.ultrLbl32.Name = "ultrLbl32";
            // 
            // ultrBtn2
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(appearance46.FontData, "appearance46.FontData");
            resources.ApplyResources(appearance46, "appearance46");
            appearance46.ForceApplyResources = "FontData|";
            this.ultrBtn2.Appearance = appearance46;
            resources.ApplyResources(this.ultrBtn2, "ultrBtn2");
            this.ultrBtn2.Name = "ultrBtn2";
            this.ultrBtn2.Click += new System.EventHandler(this.ultrBtn2_Click);
            // 
            // ultrTxtFileName
            // 
            appearance67.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance67.FontData, "appearance67.FontData");
            resources.ApplyResources(appearance67, "appearance67");
            appearance67.ForceApplyResources = "FontData|";
            this.ultrTxtFileName.Appearance = appearance67;
            resources.ApplyResources(this.ultrTxtFileName, "ultrTxtFileName");
            this.ultrTxtFileName.BackColor = System.Drawing.Color.White;
            this.ultrTxtFileName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrTxtFileName.MaxLength = 40;
            this.ultrTxtFileName.Name = "ultrTxtFileName";
            this.ultrTxtFileName.ValueChanged += new System.EventHandler(this.ultrTxtFileName_ValueChanged);
            // 
            // ultrCmbWorkSheet
            // 
            appearance41.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance41.FontData, "appearance41.FontData");
            resources.ApplyResources(appearance41, "appearance41");
            appearance41.ForceApplyResources = "FontData|";
            this.ultrCmbWorkSheet.Appearance = appearance41;
            resources.ApplyResources(this.ultrCmbWorkSheet, "ultrCmbWorkSheet");
            this.ultrCmbWorkSheet.BackColor = System.Drawing.Color.White;
            this.ultrCmbWorkSheet.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrCmbWorkSheet.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultrCmbWorkSheet.Name = "ultrCmbWorkSheet";
            // 
            // ultrBtn1
            // 
            appearance74.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance74.FontData, "appearance74.FontData");
            resources.ApplyResources(appearance74, "appearance74");
            appearance74.ForceApplyResources = "FontData|";
            this.ultrBtn1.Appearance = appearance74;
            resources.ApplyResources(this.ultrBtn1, "ultrBtn1");
            this.ultrBtn1.Name = "ultrBtn1";
            this.ultrBtn1.Click += new System.EventHandler(this.ultrBtn1_Click);
            // 
            // ultrLbl31
            // 
            appearance75.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance75.FontData, "appearance75.FontData");
            resources.ApplyResources(appearance75, "appearance75");
            appearance75.ForceApplyResources = "FontData|";
            this.ultrLbl31.Appearance = appearance75;
            resources.ApplyResources(this.ultrLbl31, "ultrLbl31");
            this.ultrLbl31.Name = "ultrLbl31";
            // 
            // ultrLbl30
            // 
            appearance76.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance76.FontData, "appearance76.FontData");
            resources.ApplyResources(appearance76, "appearance76");
            appearance76.ForceApplyResources = "FontData|";
            this.ultrLbl30.Appearance = appearance76;
            resources.ApplyResources(this.ultrLbl30, "ultrLbl30");
            this.ultrLbl30.Name = "ultrLbl30";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Justified;
            this.ultraGroupBox2.Controls.Add(this.pnl_YBN);
            this.ultraGroupBox2.Controls.Add(this.ultrMskAccountNo);
            this.ultraGroupBox2.Controls.Add(this.ultrMskBranchCode);
            this.ultraGroupBox2.Controls.Add(this.ultrMskBankCode);
            this.ultraGroupBox2.Controls.Add(this.ultrMskOwnerCode);
            this.ultraGroupBox2.Controls.Add(this.ultrBtnTesuuryo);
            this.ultraGroupBox2.Controls.Add(this.ultrTxtOutFileName);
            this.ultraGroupBox2.Controls.Add(this.ultrCmbType);
            this.ultraGroupBox2.Controls.Add(this.ultrCmbProcType);
            this.ultraGroupBox2.Controls.Add(this.ultrTxtBranchName);
            this.ultraGroupBox2.Controls.Add(this.ultrTxtBankName);
            this.ultraGroupBox2.Controls.Add(this.ultrTxtOwnerName);
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditor4);
            this.ultraGroupBox2.Controls.Add(this.ultrLbl12);
            this.ultraGroupBox2.Controls.Add(this.ultrChkGassan);
            this.ultraGroupBox2.Controls.Add(this.ultrChkHurikomi);
            this.ultraGroupBox2.Controls.Add(this.ultrChkMulti);
            this.ultraGroupBox2.Controls.Add(this.ultrLbl11);
            this.ultraGroupBox2.Controls.Add(this.ultrLbl10);
            this.ultraGroupBox2.Controls.Add(this.ultrLbl9);
            this.ultraGroupBox2.Controls.Add(this.ultrLbl8);
            this.ultraGroupBox2.Controls.Add(this.ultrLbl7);
            this.ultraGroupBox2.Controls.Add(this.ultrLbl6);
            this.ultraGroupBox2.Controls.Add(this.ultrLbl5);
            this.ultraGroupBox2.Controls.Add(this.ultrLbl4);
            this.ultraGroupBox2.Controls.Add(this.ultrLbl3);
            resources.ApplyResources(appearance64.FontData, "appearance64.FontData");
            resources.ApplyResources(appearance64, "appearance64");
            appearance64.ForceApplyResources = "FontData|";
            this.ultraGroupBox2.HeaderAppearance = appearance64;
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // pnl_YBN
            // 
            this.pnl_YBN.BackColor = System.Drawing.Color.Transparent;
            this.pnl_YBN.Controls.Add(this.ultrMskUkeireCenterYB);
            this.pnl_YBN.Controls.Add(this.ultraLabel1);
            this.pnl_YBN.Controls.Add(this.ultrMskKouzaNOYB);
            this.pnl_YBN.Controls.Add(this.ultrMskKouzaCDYB);
            this.pnl_YBN.Controls.Add(this.ultrMskJigyounushiYB);
            this.pnl_YBN.Controls.Add(this.ultrCmbKeiyakuTypeYB);
            this.pnl_YBN.Controls.Add(this.ultrTxtItakusyaYB);
            this.pnl_YBN.Controls.Add(this.ultrLbl13);
            this.pnl_YBN.Controls.Add(this.ultrLbl15);
            this.pnl_YBN.Controls.Add(this.ultrLbl16);
            this.pnl_YBN.Controls.Add(this.ultrLbl17);
            this.pnl_YBN.Controls.Add(this.ultrLbl18);
            resources.ApplyResources(this.pnl_YBN, "pnl_YBN");
            this.pnl_YBN.MaximumSize = new System.Drawing.Size(313, 280);
            this.pnl_YBN.MinimumSize = new System.Drawing.Size(0, 280);
            this.pnl_YBN.Name = "pnl_YBN";
            // 
            // ultrMskUkeireCenterYB
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "FontData|";
            this.ultrMskUkeireCenterYB.Appearance = appearance7;
            this.ultrMskUkeireCenterYB.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrMskUkeireCenterYB.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            resources.ApplyResources(this.ultrMskUkeireCenterYB, "ultrMskUkeireCenterYB");
            this.ultrMskUkeireCenterYB.InputMask = "nn";
            this.ultrMskUkeireCenterYB.Name = "ultrMskUkeireCenterYB";
            this.ultrMskUkeireCenterYB.PromptChar = '0';
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultrMskKouzaNOYB
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance25.FontData, "appearance25.FontData");
            resources.ApplyResources(appearance25, "appearance25");
            appearance25.ForceApplyResources = "FontData|";
            this.ultrMskKouzaNOYB.Appearance = appearance25;
            this.ultrMskKouzaNOYB.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrMskKouzaNOYB.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            resources.ApplyResources(this.ultrMskKouzaNOYB, "ultrMskKouzaNOYB");
            this.ultrMskKouzaNOYB.InputMask = "nnnnnn";
            this.ultrMskKouzaNOYB.Name = "ultrMskKouzaNOYB";
            this.ultrMskKouzaNOYB.PromptChar = '0';
            // 
            // ultrMskKouzaCDYB
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            this.ultrMskKouzaCDYB.Appearance = appearance8;
            this.ultrMskKouzaCDYB.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrMskKouzaCDYB.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            resources.ApplyResources(this.ultrMskKouzaCDYB, "ultrMskKouzaCDYB");
            this.ultrMskKouzaCDYB.InputMask = "nnn";
            this.ultrMskKouzaCDYB.Name = "ultrMskKouzaCDYB";
            this.ultrMskKouzaCDYB.PromptChar = '0';
            // 
            // ultrMskJigyounushiYB
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.ultrMskJigyounushiYB.Appearance = appearance1;
            this.ultrMskJigyounushiYB.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrMskJigyounushiYB.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            resources.ApplyResources(this.ultrMskJigyounushiYB, "ultrMskJigyounushiYB");
            this.ultrMskJigyounushiYB.InputMask = "nnnnnnnn";
            this.ultrMskJigyounushiYB.Name = "ultrMskJigyounushiYB";
            this.ultrMskJigyounushiYB.PromptChar = '0';
            // 
            // ultrCmbKeiyakuTypeYB
            // 
            appearance43.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance43.FontData, "appearance43.FontData");
            resources.ApplyResources(appearance43, "appearance43");
            appearance43.ForceApplyResources = "FontData|";
            this.ultrCmbKeiyakuTypeYB.Appearance = appearance43;
            resources.ApplyResources(this.ultrCmbKeiyakuTypeYB, "ultrCmbKeiyakuTypeYB");
            this.ultrCmbKeiyakuTypeYB.BackColor = System.Drawing.Color.White;
            this.ultrCmbKeiyakuTypeYB.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrCmbKeiyakuTypeYB.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultrCmbKeiyakuTypeYB.Name = "ultrCmbKeiyakuTypeYB";
            // 
            // ultrTxtItakusyaYB
            // 
            appearance68.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance68.FontData, "appearance68.FontData");
            resources.ApplyResources(appearance68, "appearance68");
            appearance68.ForceApplyResources = "FontData|";
            this.ultrTxtItakusyaYB.Appearance = appearance68;
            resources.ApplyResources(this.ultrTxtItakusyaYB, "ultrTxtItakusyaYB");
            this.ultrTxtItakusyaYB.BackColor = System.Drawing.Color.White;
            this.ultrTxtItakusyaYB.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrTxtItakusyaYB.MaxLength = 40;
            this.ultrTxtItakusyaYB.Name = "ultrTxtItakusyaYB";
            this.ultrTxtItakusyaYB.TextChanged += new System.EventHandler(this.ultrTxtItakusyaYB_TextChanged);
            this.ultrTxtItakusyaYB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultrTxtItakusyaYB_KeyPress);
            // 
            // ultrLbl13
            // 
            resources.ApplyResources(this.ultrLbl13, "ultrLbl13");
            this.ultrLbl13.Name = "ultrLbl13";
            // 
            // ultrLbl15
            // 
            resources.ApplyResources(this.ultrLbl15, "ultrLbl15");
            this.ultrLbl15.Name = "ultrLbl15";
            // 
            // ultrLbl16
            // 
            resources.ApplyResources(this.ultrLbl16, "ultrLbl16");
            this.ultrLbl16.Name = "ultrLbl16";
            // 
            // ultrLbl17
            // 
            resources.ApplyResources(this.ultrLbl17, "ultrLbl17");
            this.ultrLbl17.Name = "ultrLbl17";
            // 
            // ultrLbl18
            // 
            resources.ApplyResources(this.ultrLbl18, "ultrLbl18");
            this.ultrLbl18.Name = "ultrLbl18";
            // 
            // ultrMskAccountNo
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance33.FontData, "appearance33.FontData");
            resources.ApplyResources(appearance33, "appearance33");
            appearance33.ForceApplyResources = "FontData|";
            this.ultrMskAccountNo.Appearance = appearance33;
            this.ultrMskAccountNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrMskAccountNo.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            resources.ApplyResources(this.ultrMskAccountNo, "ultrMskAccountNo");
            this.ultrMskAccountNo.InputMask = "nnnnnnn";
            this.ultrMskAccountNo.Name = "ultrMskAccountNo";
            this.ultrMskAccountNo.PromptChar = '0';
            // 
            // ultrMskBranchCode
            // 
            appearance37.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance37.FontData, "appearance37.FontData");
            resources.ApplyResources(appearance37, "appearance37");
            appearance37.ForceApplyResources = "FontData|";
            this.ultrMskBranchCode.Appearance = appearance37;
            this.ultrMskBranchCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrMskBranchCode.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            resources.ApplyResources(this.ultrMskBranchCode, "ultrMskBranchCode");
            this.ultrMskBranchCode.InputMask = "nnn";
            this.ultrMskBranchCode.Name = "ultrMskBranchCode";
            this.ultrMskBranchCode.PromptChar = '0';
            // 
            // ultrMskBankCode
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            this.ultrMskBankCode.Appearance = appearance5;
            this.ultrMskBankCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrMskBankCode.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            resources.ApplyResources(this.ultrMskBankCode, "ultrMskBankCode");
            this.ultrMskBankCode.InputMask = "nnnn";
            this.ultrMskBankCode.Name = "ultrMskBankCode";
            this.ultrMskBankCode.PromptChar = '0';
            // 
            // ultrMskOwnerCode
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.ultrMskOwnerCode.Appearance = appearance2;
            this.ultrMskOwnerCode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrMskOwnerCode.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Integer;
            resources.ApplyResources(this.ultrMskOwnerCode, "ultrMskOwnerCode");
            this.ultrMskOwnerCode.InputMask = "nnnnnnnnnn";
            this.ultrMskOwnerCode.Name = "ultrMskOwnerCode";
            this.ultrMskOwnerCode.PromptChar = '0';
            // 
            // ultrBtnTesuuryo
            // 
            appearance61.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance61.FontData, "appearance61.FontData");
            resources.ApplyResources(appearance61, "appearance61");
            appearance61.ForceApplyResources = "FontData|";
            this.ultrBtnTesuuryo.Appearance = appearance61;
            resources.ApplyResources(this.ultrBtnTesuuryo, "ultrBtnTesuuryo");
            this.ultrBtnTesuuryo.Name = "ultrBtnTesuuryo";
            this.ultrBtnTesuuryo.Click += new System.EventHandler(this.ultrBtnTesuuryo_Click);
            // 
            // ultrTxtOutFileName
            // 
            appearance66.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance66.FontData, "appearance66.FontData");
            resources.ApplyResources(appearance66, "appearance66");
            appearance66.ForceApplyResources = "FontData|";
            this.ultrTxtOutFileName.Appearance = appearance66;
            resources.ApplyResources(this.ultrTxtOutFileName, "ultrTxtOutFileName");
            this.ultrTxtOutFileName.BackColor = System.Drawing.Color.White;
            this.ultrTxtOutFileName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ultrTxtOutFileName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrTxtOutFileName.MaxLength = 50;
            this.ultrTxtOutFileName.Name = "ultrTxtOutFileName";
            this.ultrTxtOutFileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultrTxtOutFileName_KeyPress);
            // 
            // ultrCmbType
            // 
            appearance42.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance42.FontData, "appearance42.FontData");
            resources.ApplyResources(appearance42, "appearance42");
            appearance42.ForceApplyResources = "FontData|";
            this.ultrCmbType.Appearance = appearance42;
            resources.ApplyResources(this.ultrCmbType, "ultrCmbType");
            this.ultrCmbType.BackColor = System.Drawing.Color.White;
            this.ultrCmbType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrCmbType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultrCmbType.Name = "ultrCmbType";
            // 
            // ultrCmbProcType
            // 
            appearance40.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance40.FontData, "appearance40.FontData");
            resources.ApplyResources(appearance40, "appearance40");
            appearance40.ForceApplyResources = "FontData|";
            this.ultrCmbProcType.Appearance = appearance40;
            resources.ApplyResources(this.ultrCmbProcType, "ultrCmbProcType");
            this.ultrCmbProcType.BackColor = System.Drawing.Color.White;
            this.ultrCmbProcType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrCmbProcType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultrCmbProcType.Name = "ultrCmbProcType";
            this.ultrCmbProcType.ValueChanged += new System.EventHandler(this.ultrCmbProcType_ValueChanged);
            // 
            // ultrTxtBranchName
            // 
            appearance62.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance62.FontData, "appearance62.FontData");
            resources.ApplyResources(appearance62, "appearance62");
            appearance62.ForceApplyResources = "FontData|";
            this.ultrTxtBranchName.Appearance = appearance62;
            resources.ApplyResources(this.ultrTxtBranchName, "ultrTxtBranchName");
            this.ultrTxtBranchName.BackColor = System.Drawing.Color.White;
            this.ultrTxtBranchName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrTxtBranchName.MaxLength = 15;
            this.ultrTxtBranchName.Name = "ultrTxtBranchName";
            this.ultrTxtBranchName.TextChanged += new System.EventHandler(this.ultrTxtBranchName_TextChanged);
            this.ultrTxtBranchName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultrTxtBranchName_KeyPress);
            // 
            // ultrTxtBankName
            // 
            appearance59.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance59.FontData, "appearance59.FontData");
            resources.ApplyResources(appearance59, "appearance59");
            appearance59.ForceApplyResources = "FontData|";
            this.ultrTxtBankName.Appearance = appearance59;
            resources.ApplyResources(this.ultrTxtBankName, "ultrTxtBankName");
            this.ultrTxtBankName.BackColor = System.Drawing.Color.White;
            this.ultrTxtBankName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrTxtBankName.MaxLength = 15;
            this.ultrTxtBankName.Name = "ultrTxtBankName";
            this.ultrTxtBankName.TextChanged += new System.EventHandler(this.ultrTxtBankName_TextChanged);
            this.ultrTxtBankName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultrTxtBankName_KeyPress);
            // 
            // ultrTxtOwnerName
            // 
            appearance58.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance58.FontData, "appearance58.FontData");
            resources.ApplyResources(appearance58, "appearance58");
            appearance58.ForceApplyResources = "FontData|";
            this.ultrTxtOwnerName.Appearance = appearance58;
            resources.ApplyResources(this.ultrTxtOwnerName, "ultrTxtOwnerName");
            this.ultrTxtOwnerName.BackColor = System.Drawing.Color.White;
            this.ultrTxtOwnerName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrTxtOwnerName.MaxLength = 40;
            this.ultrTxtOwnerName.Name = "ultrTxtOwnerName";
            this.ultrTxtOwnerName.TextChanged += new System.EventHandler(this.ultrTxtOwnerName_TextChanged);
            this.ultrTxtOwnerName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultrTxtOwnerName_KeyPress);
            // 
            // ultraCheckEditor4
            // 
            this.ultraCheckEditor4.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditor4.BackColorInternal = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ultraCheckEditor4, "ultraCheckEditor4");
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            // 
            // ultrLbl12
            // 
            appearance60.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance60.FontData, "appearance60.FontData");
            resources.ApplyResources(appearance60, "appearance60");
            appearance60.ForceApplyResources = "FontData|";
            this.ultrLbl12.Appearance = appearance60;
            resources.ApplyResources(this.ultrLbl12, "ultrLbl12");
            this.ultrLbl12.Name = "ultrLbl12";
            // 
            // ultrChkGassan
            // 
            this.ultrChkGassan.BackColor = System.Drawing.Color.Transparent;
            this.ultrChkGassan.BackColorInternal = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ultrChkGassan, "ultrChkGassan");
            this.ultrChkGassan.Name = "ultrChkGassan";
            // 
            // ultrChkHurikomi
            // 
            this.ultrChkHurikomi.BackColor = System.Drawing.Color.Transparent;
            this.ultrChkHurikomi.BackColorInternal = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ultrChkHurikomi, "ultrChkHurikomi");
            this.ultrChkHurikomi.Name = "ultrChkHurikomi";
            // 
            // ultrChkMulti
            // 
            this.ultrChkMulti.BackColor = System.Drawing.Color.Transparent;
            this.ultrChkMulti.BackColorInternal = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ultrChkMulti, "ultrChkMulti");
            this.ultrChkMulti.Name = "ultrChkMulti";
            // 
            // ultrLbl11
            // 
            appearance57.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance57.FontData, "appearance57.FontData");
            resources.ApplyResources(appearance57, "appearance57");
            appearance57.ForceApplyResources = "FontData|";
            this.ultrLbl11.Appearance = appearance57;
            resources.ApplyResources(this.ultrLbl11, "ultrLbl11");
            this.ultrLbl11.Name = "ultrLbl11";
            // 
            // ultrLbl10
            // 
            appearance56.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance56.FontData, "appearance56.FontData");
            resources.ApplyResources(appearance56, "appearance56");
            appearance56.ForceApplyResources = "FontData|";
            this.ultrLbl10.Appearance = appearance56;
            resources.ApplyResources(this.ultrLbl10, "ultrLbl10");
            this.ultrLbl10.Name = "ultrLbl10";
            // 
            // ultrLbl9
            // 
            appearance55.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance55.FontData, "appearance55.FontData");
            resources.ApplyResources(appearance55, "appearance55");
            appearance55.ForceApplyResources = "FontData|";
            this.ultrLbl9.Appearance = appearance55;
            resources.ApplyResources(this.ultrLbl9, "ultrLbl9");
            this.ultrLbl9.Name = "ultrLbl9";
            // 
            // ultrLbl8
            // 
            appearance54.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance54.FontData, "appearance54.FontData");
            resources.ApplyResources(appearance54, "appearance54");
            appearance54.ForceApplyResources = "FontData|";
            this.ultrLbl8.Appearance = appearance54;
            resources.ApplyResources(this.ultrLbl8, "ultrLbl8");
            this.ultrLbl8.Name = "ultrLbl8";
            // 
            // ultrLbl7
            // 
            appearance53.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance53.FontData, "appearance53.FontData");
            resources.ApplyResources(appearance53, "appearance53");
            appearance53.ForceApplyResources = "FontData|";
            this.ultrLbl7.Appearance = appearance53;
            resources.ApplyResources(this.ultrLbl7, "ultrLbl7");
            this.ultrLbl7.Name = "ultrLbl7";
            // 
            // ultrLbl6
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance52.FontData, "appearance52.FontData");
            resources.ApplyResources(appearance52, "appearance52");
            appearance52.ForceApplyResources = "FontData|";
            this.ultrLbl6.Appearance = appearance52;
            resources.ApplyResources(this.ultrLbl6, "ultrLbl6");
            this.ultrLbl6.Name = "ultrLbl6";
            // 
            // ultrLbl5
            // 
            appearance51.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance51.FontData, "appearance51.FontData");
            resources.ApplyResources(appearance51, "appearance51");
            appearance51.ForceApplyResources = "FontData|";
            this.ultrLbl5.Appearance = appearance51;
            resources.ApplyResources(this.ultrLbl5, "ultrLbl5");
            this.ultrLbl5.Name = "ultrLbl5";
            // 
            // ultrLbl4
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance50.FontData, "appearance50.FontData");
            resources.ApplyResources(appearance50, "appearance50");
            appearance50.ForceApplyResources = "FontData|";
            this.ultrLbl4.Appearance = appearance50;
            resources.ApplyResources(this.ultrLbl4, "ultrLbl4");
            this.ultrLbl4.Name = "ultrLbl4";
            // 
            // ultrLbl3
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance49.FontData, "appearance49.FontData");
            resources.ApplyResources(appearance49, "appearance49");
            appearance49.ForceApplyResources = "FontData|";
            this.ultrLbl3.Appearance = appearance49;
            resources.ApplyResources(this.ultrLbl3, "ultrLbl3");
            this.ultrLbl3.Name = "ultrLbl3";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.CaptionAlignment = Infragistics.Win.Misc.GroupBoxCaptionAlignment.Justified;
            this.ultraGroupBox1.Controls.Add(this.ultrLbl2);
            this.ultraGroupBox1.Controls.Add(this.ultrOptSet1);
            this.ultraGroupBox1.Controls.Add(this.ultrTxtTitle);
            this.ultraGroupBox1.Controls.Add(this.ultrLbl1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            resources.ApplyResources(appearance63.FontData, "appearance63.FontData");
            resources.ApplyResources(appearance63, "appearance63");
            appearance63.ForceApplyResources = "FontData|";
            this.ultraGroupBox1.HeaderAppearance = appearance63;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // ultrLbl2
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance48.FontData, "appearance48.FontData");
            resources.ApplyResources(appearance48, "appearance48");
            appearance48.ForceApplyResources = "FontData|";
            this.ultrLbl2.Appearance = appearance48;
            resources.ApplyResources(this.ultrLbl2, "ultrLbl2");
            this.ultrLbl2.Name = "ultrLbl2";
            // 
            // ultrOptSet1
            // 
            appearance44.BackColor = System.Drawing.Color.Transparent;
            appearance44.BackColorDisabled = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance44.FontData, "appearance44.FontData");
            resources.ApplyResources(appearance44, "appearance44");
            appearance44.ForceApplyResources = "FontData|";
            this.ultrOptSet1.Appearance = appearance44;
            this.ultrOptSet1.BackColor = System.Drawing.Color.Transparent;
            this.ultrOptSet1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultrOptSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.BorderColor = System.Drawing.Color.Red;
            resources.ApplyResources(appearance45.FontData, "appearance45.FontData");
            resources.ApplyResources(appearance45, "appearance45");
            appearance45.ForceApplyResources = "FontData|";
            this.ultrOptSet1.ItemAppearance = appearance45;
            valueListItem1.DataValue = "ValueListItem0";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem3.DataValue = "ValueListItem1";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem2.DataValue = "ValueListItem2";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultrOptSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem3,
            valueListItem2});
            resources.ApplyResources(this.ultrOptSet1, "ultrOptSet1");
            this.ultrOptSet1.Name = "ultrOptSet1";
            this.ultrOptSet1.ValueChanged += new System.EventHandler(this.ultrOptSet1_ValueChanged);
            // 
            // ultrTxtTitle
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(appearance26.FontData, "appearance26.FontData");
            resources.ApplyResources(appearance26, "appearance26");
            appearance26.ForceApplyResources = "FontData|";
            this.ultrTxtTitle.Appearance = appearance26;
            resources.ApplyResources(this.ultrTxtTitle, "ultrTxtTitle");
            this.ultrTxtTitle.BackColor = System.Drawing.Color.White;
            this.ultrTxtTitle.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.FlatBorder;
            this.ultrTxtTitle.Name = "ultrTxtTitle";
            this.ultrTxtTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultrTxtTitle_KeyPress);
            // 
            // ultrLbl1
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            appearance47.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(appearance47.FontData, "appearance47.FontData");
            resources.ApplyResources(appearance47, "appearance47");
            appearance47.ForceApplyResources = "FontData|";
            this.ultrLbl1.Appearance = appearance47;
            resources.ApplyResources(this.ultrLbl1, "ultrLbl1");
            this.ultrLbl1.Name = "ultrLbl1";
            // 
            // _TCEditDefine_Toolbars_Dock_Area_Left
            // 
            this._TCEditDefine_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCEditDefine_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._TCEditDefine_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._TCEditDefine_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TCEditDefine_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            resources.ApplyResources(this._TCEditDefine_Toolbars_Dock_Area_Left, "_TCEditDefine_Toolbars_Dock_Area_Left");
            this._TCEditDefine_Toolbars_Dock_Area_Left.Name = "_TCEditDefine_Toolbars_Dock_Area_Left";
            this._TCEditDefine_Toolbars_Dock_Area_Left.ToolbarsManager = this.tBar;
            // 
            // _TCEditDefine_Toolbars_Dock_Area_Right
            // 
            this._TCEditDefine_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCEditDefine_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._TCEditDefine_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._TCEditDefine_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TCEditDefine_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            resources.ApplyResources(this._TCEditDefine_Toolbars_Dock_Area_Right, "_TCEditDefine_Toolbars_Dock_Area_Right");
            this._TCEditDefine_Toolbars_Dock_Area_Right.Name = "_TCEditDefine_Toolbars_Dock_Area_Right";
            this._TCEditDefine_Toolbars_Dock_Area_Right.ToolbarsManager = this.tBar;
            // 
            // _TCEditDefine_Toolbars_Dock_Area_Top
            // 
            this._TCEditDefine_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCEditDefine_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._TCEditDefine_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._TCEditDefine_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this._TCEditDefine_Toolbars_Dock_Area_Top, "_TCEditDefine_Toolbars_Dock_Area_Top");
            this._TCEditDefine_Toolbars_Dock_Area_Top.Name = "_TCEditDefine_Toolbars_Dock_Area_Top";
            this._TCEditDefine_Toolbars_Dock_Area_Top.ToolbarsManager = this.tBar;
            // 
            // _TCEditDefine_Toolbars_Dock_Area_Bottom
            // 
            this._TCEditDefine_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TCEditDefine_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._TCEditDefine_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._TCEditDefine_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TCEditDefine_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            resources.ApplyResources(this._TCEditDefine_Toolbars_Dock_Area_Bottom, "_TCEditDefine_Toolbars_Dock_Area_Bottom");
            this._TCEditDefine_Toolbars_Dock_Area_Bottom.Name = "_TCEditDefine_Toolbars_Dock_Area_Bottom";
            this._TCEditDefine_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tBar;
            // 
            // tBar
            // 
            this.tBar.DesignerFlags = 1;
            this.tBar.DockWithinContainer = this;
            this.tBar.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.tBar.Office2007UICompatibility = false;
            this.tBar.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.ViaToolbar;
            this.tBar.Ribbon.QuickAccessToolbar.Visible = false;
            this.tBar.Ribbon.Visible = true;
            this.tBar.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.AllowReset | Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.AllowAddRemoveToolbars | Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.AllowAddRemoveTools;
            this.tBar.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.WindowsXP;
            // 
            // TCEditDefine
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TCEditDefine_Fill_Panel);
            this.Controls.Add(this._TCEditDefine_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._TCEditDefine_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._TCEditDefine_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._TCEditDefine_Toolbars_Dock_Area_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TCEditDefine";
            this.Load += new System.EventHandler(this.TCEditDefine_Load);
            this.TCEditDefine_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrTxtFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrCmbWorkSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            this.pnl_YBN.ResumeLayout(false);
            this.pnl_YBN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultrCmbKeiyakuTypeYB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrTxtItakusyaYB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrTxtOutFileName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrCmbType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrCmbProcType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrTxtBranchName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrTxtBankName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrTxtOwnerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrChkGassan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrChkHurikomi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrChkMulti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultrOptSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultrTxtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Reports whether OK wrote a definition. It stays false when the form closes through
        /// Cancel or the window's close box, or when the save dialog is cancelled or the save
        /// fails.
        /// </summary>
        public bool Save
        {
            get
            {
                return mblSaveBtnFlg;
            }
        }

        /// <summary>
        /// Empty unless SaveSettingProc succeeded; then it holds the full path chosen in the save
        /// dialog.
        /// </summary>
        public string FileName
        {
            get
            {
                return mstrFileName;
            }
        }
        #region "新規作成モード、編集モードのセッティング値取得"

        //初期化
        public TCEditDefine()
        {
            // Creates and lays out every control and attaches the event handlers; the combo setup
            // below and all later methods rely on the fields it assigns.
            InitializeComponent();

            // The combos need their data tables before SetEntryMode tries to select saved values.
            InitializeCmb();

        }

        /// <summary>
        /// コンボ初期化
        /// </summary>
        private void InitializeCmb()
        {
            // 口座種別(TARGET)
            DataTable cmbType = this.PopulateDataTableWithItems(this.ultrCmbType);
            // Display and value members are set before DataSource so the binding uses the right
            // columns. Index 0 is the default shown until a setting is displayed.
            ultrCmbType.DisplayMember = "DisplayColumn";
            ultrCmbType.ValueMember = "ValueColumn";
            ultrCmbType.DataSource = cmbType;
            // Shows the first row, account type code 1, until DisplaySettingHeader finds a saved
            // type to select instead.
            ultrCmbType.SelectedIndex = 0;

            // ユーザー依頼コード(TARGET)
            DataTable procType = this.PopulateDataTableWithItems(this.ultrCmbProcType);
            ultrCmbProcType.DisplayMember = "DisplayColumn";
            ultrCmbProcType.ValueMember = "ValueColumn";
            ultrCmbProcType.DataSource = procType;
            // Defaults to process code 11. Setting the index can raise
            // ultrCmbProcType_ValueChanged, which shows the fee button for any code other than 91.
            ultrCmbProcType.SelectedIndex = 0;

            // 口座種別(YB)
            DataTable cmbTypeYB = this.PopulateDataTableWithItems(this.ultrCmbKeiyakuTypeYB);
            ultrCmbKeiyakuTypeYB.DisplayMember = "DisplayColumn";
            ultrCmbKeiyakuTypeYB.ValueMember = "ValueColumn";
            ultrCmbKeiyakuTypeYB.DataSource = cmbTypeYB;
            // Defaults the postal contract type to code 20 until DisplaySettingHeader matches a
            // saved code.
            ultrCmbKeiyakuTypeYB.SelectedIndex = 0;
        }

        /// <summary>
        /// Itemに表示値が入力されていないアイテムを追加
        /// </summary>
        /// <param name="cmb"></param>
        private DataTable PopulateDataTableWithItems(Infragistics.Win.UltraWinEditors.UltraComboEditor cmb)
        {
            // データセットの作成
            DataTable dataTable = new DataTable("Items");

            // カラムの追加
            dataTable.Columns.Add("DisplayColumn");
            // Neither column gets a DataType, so both default to string. The Int32 values added
            // below are stored as text ("1", "11", ...), which is why callers cast DataValue to
            // string and compare with ToString().
            dataTable.Columns.Add("ValueColumn");

            // １つのコンボが複数のデータセットを参照しないように分岐
            switch (cmb.Name)
            {
                //===================
                // 口座種別(TARGET)
                //===================
                case "ultrCmbType":
                    // Each value is the account-type enum cast to int. The untyped column keeps it
                    // as text, and DisplaySettingHeader matches it against YokinType by string
                    // comparison.
                    dataTable.Rows.Add("1 - 普通預金", (int)AccountTypes.NORMAL);
                    dataTable.Rows.Add("2 - 当座預金", (int)AccountTypes.TOUZA);
                    dataTable.Rows.Add("4 - 貯蓄預金", (int)AccountTypes.CYOCHIKU);
                    dataTable.Rows.Add("9 - その他", (int)AccountTypes.ETC);
                    break;

                //===================
                // ユーザー依頼コード(TARGET)
                //===================
                case "ultrCmbProcType":
                    // Process codes come from ProcTypes. Code 91 is the one that hides the fee
                    // button, both here and in DisplaySettingHeader.
                    dataTable.Rows.Add("11 - 給与振込み", (int)ProcTypes.SALARY);
                    dataTable.Rows.Add("12 - 賞与振込み", (int)ProcTypes.BONUS);
                    dataTable.Rows.Add("21 - 総合振込み", (int)ProcTypes.SOGO);
                    dataTable.Rows.Add("91 - 預金口座振替", (int)ProcTypes.ACCOUNT_TRANSFER);
                    break;

                //===================
                // 口座種別(YB)
                //===================
                case "ultrCmbKeiyakuTypeYB":
                    // Postal contract codes are added as plain strings from 20 to 35 rather than
                    // enum values; SetDefineParamater stores the selected one in ProcTypeCode.
                    dataTable.Rows.Add("20 - 電気料金", "20");
                    dataTable.Rows.Add("21 - ガス料金", "21");
                    dataTable.Rows.Add("22 - 水道料金", "22");
                    dataTable.Rows.Add("23 - 電話料金", "23");
                    dataTable.Rows.Add("24 - NHK受信料", "24");
                    dataTable.Rows.Add("25 - 住宅使用料", "25");
                    dataTable.Rows.Add("26 - 公庫償還金", "26");
                    dataTable.Rows.Add("27 - 育英会返還", "27");
                    dataTable.Rows.Add("28 - 各種保険料", "28");
                    dataTable.Rows.Add("29 - 授業料", "29");
                    dataTable.Rows.Add("30 - その他", "30");
                    dataTable.Rows.Add("31 - 購読・受講", "31");
                    dataTable.Rows.Add("32 - 年金保険", "32");
                    dataTable.Rows.Add("33 - 会費", "33");
                    dataTable.Rows.Add("34 - 割賦代金", "34");
                    dataTable.Rows.Add("35 - 税金", "35");
                    break;
            }
            // For any other combo name the table has both columns but no rows.
            return dataTable;
        }

        /// <summary>
        /// 入力必須項目が入力されているかをチェックする
        /// </summary>
        private bool IsHeaderDataEntered()
        {
            // Starts false, so every early return and the catch report that required input is
            // missing.
            bool retLogic = false;
            try
            {
                // 保存ファイル名必須入力チェック
                if (this.ultrTxtOutFileName.Text.Trim().Length == 0)
                {
                    return retLogic;
                }

                // 形式に応じた必須項目チェックを行う
                if (GetDataFormatType(this.ultrOptSet1.CheckedIndex) == DataFormatTypes.YUUBIN)
                {
                    //-------------
                    // 郵便
                    //-------------
                    int intJigyoushiCd = 0;    // 事業者ｺｰﾄﾞ
                    int intKouzaCd = 0;        // 口座CD
                    int intKouzaNo = 0;        // 口座番号
                    // wkNum only receives the trial parse result and is not read afterwards; the
                    // integer parse below produces the value that is checked.
                    double wkNum;

                    // 事業者コード
                    if (this.ultrMskJigyounushiYB.Text.Length != 0)
                    {
                        // The double check only guards against non-numeric text. Text that passes
                        // it but fails Int32.Parse throws, and the catch below turns that into
                        // "not entered".
                        if (double.TryParse(ultrMskJigyounushiYB.Text, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out wkNum))
                        {
                            intJigyoushiCd = Int32.Parse(ultrMskJigyounushiYB.Text);
                        }
                    }

                    // 口座CD
                    if (this.ultrMskKouzaCDYB.Text.Length != 0)
                    {
                        if (double.TryParse(ultrMskKouzaCDYB.Text, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out wkNum))
                        {
                            intKouzaCd = Int32.Parse(ultrMskKouzaCDYB.Text);
                        }
                    }

                    // 口座番号
                    if (this.ultrMskKouzaNOYB.Text.Length != 0)
                    {
                        if (double.TryParse(ultrMskKouzaNOYB.Text, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out wkNum))
                        {
                            intKouzaNo = Int32.Parse(ultrMskKouzaNOYB.Text);
                        }
                    }

                    // 入力ﾁｪｯｸ
                    if (intJigyoushiCd == 0 || this.ultrTxtItakusyaYB.Text.Trim().Length == 0 || intKouzaCd == 0 || intKouzaNo == 0)
                    {
                        // A value that parses to zero counts as missing, the same as a blank box,
                        // so a business code of 00000000 fails. For the postal format only the
                        // business code, account CD, account number and consignor name are
                        // required; the receiving center is not checked here.
                        return retLogic;
                    }
                }
                else
                {
                    //-------------
                    // 銀信金
                    //-------------
                    long lngOwnerCode = 0;		//委託者コード
                    int intBankCode = 0;		//金融機関コード
                    int intBranchCode = 0;		//支店コード
                    int intAccountNo = 0;       //口座NO

                    double wkNum;

                    // 委託者コード
                    if (this.ultrMskOwnerCode.Text.Length != 0)
                    {
                        if (double.TryParse(ultrMskOwnerCode.Text, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out wkNum))
                        {
                            // Int64 is needed because the owner code mask allows 10 digits. A
                            // value like 9999999999 exceeds Int32.MaxValue (2147483647).
                            lngOwnerCode = Int64.Parse(ultrMskOwnerCode.Text);
                        }
                    }

                    // 金融機関コード
                    if (this.ultrMskBankCode.Text.Length != 0)
                    {
                        if (double.TryParse(ultrMskBankCode.Text, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out wkNum))
                        {
                            // Same pattern as the owner code: the double parse filters out
                            // non-numeric text, and the integer parse supplies the value compared
                            // with zero.
                            intBankCode = Int32.Parse(ultrMskBankCode.Text);
                        }
                    }

                    // 支店コード
                    if (this.ultrMskBranchCode.Text.Length != 0)
                    {
                        if (double.TryParse(ultrMskBranchCode.Text, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out wkNum))
                        {
                            intBranchCode = Int32.Parse(ultrMskBranchCode.Text);
                        }
                    }

                    // 口座番号
                    if (this.ultrMskAccountNo.Text.Length != 0)
                    {
                        if (double.TryParse(ultrMskAccountNo.Text, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out wkNum))
                        {
                            intAccountNo = Int32.Parse(ultrMskAccountNo.Text);
                        }
                    }

                    // 入力ﾁｪｯｸ
                    if (lngOwnerCode == 0 || intBankCode == 0 || intBranchCode == 0 || intAccountNo == 0 ||
                        this.ultrTxtOwnerName.Text.Trim().Length == 0 || this.ultrTxtBankName.Text.Trim().Length == 0 || this.ultrTxtBranchName.Text.Trim().Length == 0)
                    {
                        // For bank and JA formats every code must be non-zero and all three names
                        // non-blank. The process type and account type come from combos and are
                        // not checked here.
                        return retLogic;
                    }
                }

                // Reached only when every required value for the current format is present.
                retLogic = true;
                return retLogic;
            }
            catch (Exception ex)
            {
                // Any exception, for example text that passes the double check but fails the
                // integer parse, is written to the console and treated as missing input.
                System.Console.WriteLine(ex.Message);
                return retLogic;
            }
        }

        /// <summary>
        /// 振込項目にて必須項目が入力されているかをチェックする
        /// </summary>
        private bool IsDataFieldsEntered()
        {
            // Scans the rows of ultraGrid1, where column 0 holds "*" for required fields and
            // column 2 holds the linked sheet column.
            bool retLogic = false;
            foreach (UltraGridRow gridRow in this.ultraGrid1.Rows)
            {
                // 必須項目の入力状態チェック
                if (gridRow.Cells[0].Text.Equals("*") && gridRow.Cells[2].Text.Length == 0)
                {
                    // The first required row without a link ends the scan with false, and
                    // ultrOKBtn_Click then shows its field-link warning.
                    return retLogic;
                }
            }
            // An empty grid passes, because no row can fail the check.
            retLogic = true;
            return retLogic;
        }

        /// <summary>
        /// 編集画面の起動モードを取得する(新規作成 : 編集 = true : false)
        /// </summary>
        public bool SetEntryMode(string strFileName)
        {
            // Blank or whitespace-only names select new mode; a null name throws at Trim, because
            // no null check comes first.
            bool retLogic = false;

            if (strFileName.Trim().Length == 0)
            {
                // 新規作成モード
                // ①初期値を代入
                // ②項目間リレーションフィールドを初期化
                //   （項目間表示値、振り込み値、関連情報）
                this.mobjSetting.InitDefaultValue(DataFormatTypes.BANK, true);
                // New definitions always start as BANK, matching CheckedIndex 0 below.
                this.mobjSetting.InitializeRelationFields(DataFormatTypes.BANK);

                // リレーションの再表示
                this.DisplayRelationField();

                // プレビュー 閲覧ﾎﾞﾀﾝ無効化
                this.ultrBtn2.Enabled = false;

                // 初回表示ﾓｰﾄﾞの切替
                mbFirst = true;
                // mbFirst is raised first so the change event this may fire skips the confirmation
                // prompt. If the index is already 0 and no event fires, TCEditDefine_Load clears
                // the flag later.
                ultrOptSet1.CheckedIndex = 0;
                // Records BANK as the confirmed format, so a later declined format change restores
                // index 0.
                mdfType = DataFormatTypes.BANK;
                // 各ﾍｯﾀﾞｰ項目の表示
                this.DisplaySettingHeader();

                // タブ制御
                this.TabStopSet(DataFormatTypes.BANK);
            }
            else
            {
                // 編集モード
                int nRet = -1;
                // A return of -1 means the file could not be read at all. Any other negative value
                // means reading worked but parsing failed.
                nRet = this.mobjSetting.LoadSetting(strFileName);

                // 読み込みが失敗したら
                if (nRet < 0)
                {
                    string strMessage = string.Empty;

                    if (nRet == -1)
                    {
                        // ﾌｧｲﾙそのものが読み込めなかった場合
                        strMessage = TCConstantDefines.TC_MESSAGE_DEF_LOAD_ERR;
                    }
                    else
                    {
                        // 読み込み済みのﾌｧｲﾙを解析しているときにｴﾗｰが発生した場合
                        strMessage = TCConstantDefines.TC_MESSAGE_DEF_LOAD_ERR + System.Environment.NewLine + TCConstantDefines.TC_MESSAGE_DEF_EDT_ERR;
                    }

                    // ﾒｯｾｰｼﾞを表示し、false を返す
                    System.Windows.Forms.MessageBox.Show(strMessage, "解析エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returns false only when loading fails. Both new and edit mode return true on
                    // success.
                    return retLogic;
                }

                // 値のﾃﾞｨｽﾌﾟﾚｲ、ﾛｯｸｵﾝ
                this.DisplaySettingCommon();
                // Common fields go first because DisplaySettingHeader picks its branch from
                // ultrOptSet1.CheckedIndex, which DisplaySettingCommon sets from the loaded
                // format.
                this.DisplaySettingHeader();
                // The grid is rebuilt from the loaded DataSet, so links saved in the file appear
                // again in column 2.
                this.DisplayRelationField();

                // タブ制御
                this.TabStopSet(this.mobjSetting.SettingFile.DataFormat);
            }
            // Both modes reach this line when they succeed; new mode never returns false.
            retLogic = true;
            return retLogic;
        }

        /// <summary>
        /// 解析結果（ヘッダー項目）を画面に表示する
        /// </summary>
        private void DisplaySettingHeader()
        {
            // Errors are only written to the console, so a failure partway through leaves the
            // controls set before it with their new values.
            try
            {
                // Reads the radio rather than the setting's own format, so CheckedIndex has to be
                // set before this runs; SetEntryMode and the radio handler both do that first.
                switch (this.GetDataFormatType(this.ultrOptSet1.CheckedIndex))
                {
                    // 銀賞
                    case DataFormatTypes.BANK:
                    // JA shares the bank header fields. Only the multi-transfer and transfer
                    // checkboxes below are limited to BANK.
                    case DataFormatTypes.JA:
                        this.ultrMskOwnerCode.Text = this.mobjSetting.SettingFile.OwnerCode;
                        this.ultrTxtOwnerName.Text = this.mobjSetting.SettingFile.OwnerName;

                        this.ultrMskBankCode.Text = this.mobjSetting.SettingFile.BankCode;
                        this.ultrTxtBankName.Text = this.mobjSetting.SettingFile.BankName;
                        this.ultrMskBranchCode.Text = this.mobjSetting.SettingFile.SitenBankCode;
                        this.ultrTxtBranchName.Text = this.mobjSetting.SettingFile.SitenBankName;
                        this.ultrMskAccountNo.Text = this.mobjSetting.SettingFile.KouzaNumber;

                        for (int i = 0; i < ultrCmbType.Items.Count; i++)
                        {
                            // No break here; the values are unique, so at most one item matches.
                            // When none matches, the selection made in InitializeCmb stays.
                            if (ultrCmbType.Items[i].DataValue.ToString().Equals(this.mobjSetting.SettingFile.YokinType))
                            {
                                ultrCmbType.SelectedIndex = i;
                            }
                        }

                        // Same matching for the process code. When no item matches, the default
                        // chosen in InitializeCmb stays selected.
                        for (int i = 0; i < ultrCmbProcType.Items.Count; i++)
                        {
                            if (ultrCmbProcType.Items[i].DataValue.ToString().Equals(this.mobjSetting.SettingFile.ProcTypeCode))
                            {
                                ultrCmbProcType.SelectedIndex = i;
                            }

                        }

                        // 受取人の場合は、手数料ﾎﾞﾀﾝを表示しない
                        if (ultrCmbProcType.SelectedItem.DataValue.ToString() == ((int)ProcTypes.ACCOUNT_TRANSFER).ToString())
                        {
                            // Setting SelectedIndex above may already have raised
                            // ultrCmbProcType_ValueChanged; this line hides the button for code 91
                            // either way and leaves it unchanged for other codes.
                            ultrBtnTesuuryo.Visible = false;
                        }
                        // The loaded setting's format, not the radio, decides whether the two
                        // bank-only checkboxes are filled from the file.
                        if (this.mobjSetting.SettingFile.DataFormat == DataFormatTypes.BANK)
                        {
                            if (this.mobjSetting.SettingFile.MultiFurikae)
                            {
                                this.ultrChkMulti.Checked = true;
                            }
                            else
                            {
                                this.ultrChkMulti.Checked = false;
                            }
                            if (this.mobjSetting.SettingFile.Hurikomi)
                            {
                                this.ultrChkHurikomi.Checked = true;
                            }
                            else
                            {
                                this.ultrChkHurikomi.Checked = false;
                            }
                        }
                        break;
                    case DataFormatTypes.YUUBIN:
                        // The postal contract type is stored in ProcTypeCode, the same field the
                        // bank process code uses, so only one of the two combos is read back per
                        // format.
                        for (int i = 0; i < ultrCmbKeiyakuTypeYB.Items.Count; i++)
                        {
                            if (ultrCmbKeiyakuTypeYB.Items[i].DataValue.ToString().Equals(this.mobjSetting.SettingFile.ProcTypeCode))
                            {
                                ultrCmbKeiyakuTypeYB.SelectedIndex = i;
                            }
                        }

                        // Inverse of the postal mapping in SetDefineParamater: OwnerCode is the
                        // receiving center, BankCode the business code, and SitenBankCode the
                        // account CD.
                        this.ultrMskUkeireCenterYB.Text = this.mobjSetting.SettingFile.OwnerCode;
                        this.ultrMskJigyounushiYB.Text = this.mobjSetting.SettingFile.BankCode;
                        this.ultrTxtItakusyaYB.Text = this.mobjSetting.SettingFile.OwnerName;
                        this.ultrMskKouzaCDYB.Text = this.mobjSetting.SettingFile.SitenBankCode;
                        this.ultrMskKouzaNOYB.Text = this.mobjSetting.SettingFile.KouzaNumber;
                        break;
                }

                // ガサン処理
                if (this.mobjSetting.SettingFile.GassanSyori)
                {
                    this.ultrChkGassan.Checked = true;
                }
                else
                {
                    this.ultrChkGassan.Checked = false;
                }
                // ファイル名
                this.ultrTxtOutFileName.Text = this.mobjSetting.SettingFile.OutputFileName;
            }
            catch (Exception ex)
            {
                // Logs the exception and returns; the remaining controls keep whatever values they
                // had.
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// 解析結果（共通項目）を画面に表示する
        /// </summary>
        private void DisplaySettingCommon()
        {
            // Called from SetEntryMode in edit mode only. It clears mblOptSetFlg and never sets it
            // back, so radio changes in this form no longer prompt.
            try
            {
                // 共通項目ｾｯﾄ
                this.mblOptSetFlg = false;  // ﾗｼﾞｵ変更ｲﾍﾞﾝﾄ一時停止

                // タイトル
                this.ultrTxtTitle.Text = this.mobjSetting.SettingFile.DefineTitle;

                // フォーマットタイプ
                switch (this.mobjSetting.SettingFile.DataFormat)
                {
                    case DataFormatTypes.BANK:          // 銀賞
                        // mblOptSetFlg is already false, so any change event raised here takes the
                        // else branch of ultrOptSet1_ValueChanged and no prompt appears.
                        this.ultrOptSet1.CheckedIndex = 0;
                        break;
                    case DataFormatTypes.JA:            // 銀信
                        this.ultrOptSet1.CheckedIndex = 1;
                        break;
                    case DataFormatTypes.YUUBIN:        // 郵便
                        this.ultrOptSet1.CheckedIndex = 2;
                        break;
                }
                // The format of a loaded definition cannot be changed.
                this.ultrOptSet1.Enabled = false;

                // 編集モードの場合、形式に応じて切り替え
                if (this.ultrOptSet1.CheckedIndex == 2)
                {
                    // Postal format shows the postal panel at full width, and no fee button is
                    // offered.
                    this.pnl_YBN.Width = pnl_YBN.MaximumSize.Width;
                    // The postal format also loses the fee button; the bank-only checkboxes keep
                    // their current visibility.
                    this.ultrBtnTesuuryo.Visible = false;
                }
                else if (this.ultrOptSet1.CheckedIndex == 1)
                {
                    // Multi-transfer and transfer options apply only to the bank format, so they
                    // are hidden for JA.
                    this.ultrChkMulti.Visible = false;
                    this.ultrChkHurikomi.Visible = false;
                }


                // 取得元のExcel名を表示
                this.ultrTxtFileName.Text = this.mobjSetting.SettingFile.LinkExcelFileName;

                // 取得先シート名
                // コンボボックスにないアイテムは追加する
                this.ultrCmbWorkSheet.Items.Add(this.mobjSetting.SettingFile.LinkSheetName);
                // The saved sheet name becomes the only entry, so index 0 selects it. The workbook
                // itself is not opened here, so the preview shows nothing until the user presses
                // the preview button.
                this.ultrCmbWorkSheet.SelectedIndex = 0;

                // 振込データ取得開始行
                this.ultrMskImportRowNo.Value = this.mobjSetting.SettingFile.ImportStartRow;

            }
            catch (Exception e)
            {
                // A failure is only logged, leaving the controls set before it as they are.
                System.Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// 解析結果（項目関連）を画面に表示する
        /// </summary>
        private void DisplayRelationField()
        {
            // Used in new mode, in edit mode and after a confirmed format change, each time after
            // mobjSetting's DataSet has been built or loaded.
            try
            {
                // Rows are rebuilt from scratch, so any links typed in the grid are lost unless
                // they were written back first.
                this.ds.Rows.Clear();

                object[] insert_row;
                // 項目をﾌﾟﾚｯﾄのﾃﾞｰﾀﾊﾞｲﾝﾄﾞ
                foreach (TCAttachItem attachItem in this.mobjSetting.SettingFile.DataSet)
                {
                    insert_row = new object[4];
                    // Only required items get "*"; other rows leave column 0 null.
                    if (attachItem.Indispensable)
                    {
                        insert_row[0] = "*";
                    }
                    // Columns 1 to 3 take the field name, its linked column and the note, in the
                    // same order as the four columns of ds.
                    insert_row[1] = attachItem.FieldName;
                    insert_row[2] = attachItem.LinkColName;
                    insert_row[3] = attachItem.Comment;
                    this.ds.Rows.Add(insert_row);
                }
            }
            catch (Exception ex)
            {
                // A failure leaves the rows added before it in the grid and is only logged.
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Excelの内容をﾌﾟﾚﾋﾞｭｰ表示する
        /// </summary>
        private void DisplayExcelPreview(string strFileName, string strSheetName)
        {
            try
            {
                // The workbook is loaded again on every preview, so changes made to the file since
                // it was chosen show up.
                Workbook workBook = Workbook.Load(strFileName);
                // A negative index means the sheet name was not found in the workbook.
                int sheetIndex = TCFileIO.GetExcelSheetIndex(workBook, strSheetName);
                if (sheetIndex < 0)
                {
                    System.Windows.Forms.MessageBox.Show(TCConstantDefines.TC_MESSAGE_EXCEL_SHEET_ERR, "表示エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //---------------
                // Datasetｾｯﾄ
                //---------------
                DataTable dataTable = new DataTable();

                // 行と列に表示文字が入力されている数から範囲指定を算出する
                // 値の初期化
                int rowMin = int.MaxValue;
                // Starting from the opposite extremes lets the first non-null cell set all four
                // bounds at once.
                int rowMax = int.MinValue;
                int colMin = int.MaxValue;
                int colMax = int.MinValue;

                // 表示文字が入力されている箇所を順番に探す
                foreach (Infragistics.Excel.WorksheetRow row in workBook.Worksheets[sheetIndex].Rows)
                {
                    foreach (Infragistics.Excel.WorksheetCell cell in row.Cells)
                    {
                        if (cell.Value != null)
                        {
                            // Only cells whose Value is non-null count. For example, values at row
                            // 2 column 1 and row 5 column 3 give rows 2 to 5 and columns 1 to 3.
                            rowMin = Math.Min(rowMin, cell.RowIndex);
                            rowMax = Math.Max(rowMax, cell.RowIndex);
                            colMin = Math.Min(colMin, cell.ColumnIndex);
                            colMax = Math.Max(colMax, cell.ColumnIndex);
                        }
                    }
                }

                // 表示文字が1つも見つからなかった場合は警告表示して終了
                if (rowMax < 0 && colMax < 0)
                {
                    // メッセージの作成
                    string msg = TCConstantDefines.TC_MESSAGE_EXCEL_LOAD_ERR + System.Environment.NewLine + TCConstantDefines.TC_MESSAGE_EXCEL_LOAD_ERR1;

                    // メッセージを表示、処理を終了する
                    System.Windows.Forms.MessageBox.Show(msg, "表示エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Cell indexes are never negative, so both maxima stay below zero only when no
                    // cell held a value.
                    return;
                }

                string strColValue;

                // 列数分ループ
                // 列データ名を作成する
                for (int col = 0; col <= colMax; col++)
                {
                    // Header text comes from the first row that holds any value. Everything up to
                    // and including the first '!' is dropped. When there is no '!', IndexOf gives
                    // -1 and Substring(0) keeps the whole string.
                    strColValue = workBook.Worksheets[sheetIndex].Rows[rowMin].Cells[col].ToString();
                    int intP1 = strColValue.IndexOf("!");
                    strColValue = strColValue.Substring(intP1 + 1);
                    // Columns are created from index 0 even when data starts further right. This
                    // keeps each DataTable column index equal to the sheet column index used by
                    // saveRow[col] below.
                    DataColumn dataColumn = new DataColumn(TCFileIO.GetColName(strColValue));
                    // DataTable refuses two columns with the same name and throws
                    // DuplicateNameException, which the general catch below reports.
                    dataTable.Columns.Add(dataColumn);
                }

                // Collects the grid row and column of each numeric cell so they can be
                // right-aligned once the grid is bound.
                ArrayList arlRightAlign = new ArrayList();

                // 行数分ループ
                DataRow saveRow;
                // Previews 11 rows starting at the first non-empty row, with that row included.
                // For example, rowMin = 2 shows sheet rows 2 to 12.
                for (int row = rowMin; row < 11 + rowMin; row++)
                {
                    saveRow = dataTable.NewRow();
                    // 列数分ループ
                    for (int col = colMin; col <= colMax; col++)
                    {
                        // Columns to the left of colMin stay DBNull in every row, so leading empty
                        // sheet columns show as empty grid columns.
                        saveRow[col] = workBook.Worksheets[sheetIndex].Rows[row].Cells[col].Value;

                        // 数値だったら右寄せ
                        double wkNum;
                        // Parsed with the invariant culture and NumberStyles.Any, so text like
                        // "1,000" or "-5" also counts as numeric and is right-aligned.
                        if (double.TryParse(saveRow[col].ToString(), NumberStyles.Any, NumberFormatInfo.InvariantInfo, out wkNum))
                        {
                            System.Drawing.Point point = new Point();
                            // X is the grid row (offset from rowMin) and Y is the column.
                            // Alignment is applied only after the DataSource is set, because the
                            // grid rows do not exist before that.
                            point.X = row - rowMin;
                            point.Y = col;
                            arlRightAlign.Add(point);
                        }
                    }

                    dataTable.Rows.Add(saveRow);
                }
                // Binding replaces whatever the preview showed before, and the grid columns follow
                // the DataTable column names.
                this.ultraGrid2.DataSource = dataTable;

                // 数値を右寄せにする
                foreach (Point point in arlRightAlign)
                {
                    // Point.X and Point.Y serve here as row and column indexes, not screen
                    // coordinates.
                    this.ultraGrid2.Rows[point.X].Cells[point.Y].Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                }
            }
            catch (System.IO.EndOfStreamException de)
            {
                // EndOfStreamException derives from IOException, so this catch has to come before
                // the IOException one to be reached.
                System.Console.WriteLine(de.Message);
                // メッセージの作成
                string msg = TCConstantDefines.TC_MESSAGE_EXCEL_LOAD_ERR + System.Environment.NewLine + TCConstantDefines.TC_MESSAGE_EXCEL_LOAD_ERR2;
                // メッセージを表示、処理を終了する
                System.Windows.Forms.MessageBox.Show(msg, "表示エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (System.IO.IOException io)
            {
                // Other I/O errors show the exception's own message under the load error text.
                System.Console.WriteLine(io.Message);
                // メッセージの作成
                string msg = TCConstantDefines.TC_MESSAGE_EXCEL_LOAD_ERR + System.Environment.NewLine + io.Message;
                // メッセージを表示、処理を終了する
                System.Windows.Forms.MessageBox.Show(msg, "表示エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (System.Exception ex)
            {
                // Anything else, including a duplicate column name, gets the general Excel error
                // text with the exception message.
                System.Console.WriteLine(ex.Message);
                // メッセージの作成
                string msg = TCConstantDefines.TC_MESSAGE_EXCEL_ERR + System.Environment.NewLine + ex.Message;
                // メッセージを表示、処理を終了する
                System.Windows.Forms.MessageBox.Show(msg, "表示エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        #endregion
        #region "情報の保存処理"

        /// <summary>
        /// 定義ファイルを保存する
        /// </summary>
        private bool SaveSettingProc()
        {
            // Returns true only after the dialog was confirmed and SaveSetting returned a
            // non-negative result.
            bool retLogic = false;
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            try
            {

                // ファイル名格納用文字列
                saveFileDialog.FileName = ultrTxtTitle.Text + ".tcd";

                // ﾌｧｲﾙのﾌｨﾙﾀ設定
                saveFileDialog.InitialDirectory = TCFileIO.GetTranCelDefinePath();
                saveFileDialog.Filter = "Tran*Cel 定義形式(*.tcd)|*.tcd";
                saveFileDialog.Title = "定義ファイルの保存";
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes.
                saveFileDialog.RestoreDirectory = true;

                // もし存在していたら上書き保存のﾒｯｾｰｼﾞを表示する
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.CheckPathExists = true;

                // ﾀﾞｲｱﾛｸﾞを表示する
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // パラメータの設定
                    SetDefineParamater();

                    // ﾌｧｲﾙのOpen
                    int nRet = this.mobjSetting.SaveSetting(saveFileDialog.FileName);
                    // mobjSetting already holds the screen values at this point, whether or not
                    // the write succeeds.
                    if (nRet < 0)
                    {
                        // 失敗
                        System.Windows.Forms.MessageBox.Show(TCConstantDefines.TC_MESSAGE_DEF_SAVE_ERR, "保存時エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // 成功
                        this.mstrFileName = saveFileDialog.FileName;
                        retLogic = true;
                    }
                }

                // 解放
                saveFileDialog.Dispose();
                // Cancelling the dialog returns false with no message, and ultrOKBtn_Click then
                // leaves the form open.
                return retLogic;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                System.Windows.Forms.MessageBox.Show(TCConstantDefines.TC_MESSAGE_DEF_SAVE_ERR + System.Environment.NewLine + ex.Message, "保存時エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                saveFileDialog.Dispose();
                return retLogic;
            }
        }

        /// <summary>
        /// カレント編集画面のパラメータを設定クラスに設定する
        /// </summary>
        private void SetDefineParamater()
        {
            // 共通項目のﾊﾟﾗﾒｰﾀ設定
            this.mobjSetting.SettingFile.DefineTitle = this.ultrTxtTitle.Text;

            // The radio index decides the saved format, and the header branch below follows that
            // value.
            this.mobjSetting.SettingFile.DataFormat = this.GetDataFormatType(this.ultrOptSet1.CheckedIndex);
            this.mobjSetting.SettingFile.DataFormatName = this.mobjSetting.GetDataFormatName(this.mobjSetting.SettingFile.DataFormat);
            this.mobjSetting.SettingFile.LinkExcelFileName = this.ultrTxtFileName.Text;
            // The combo's Text is saved, which is the name of the selected sheet.
            this.mobjSetting.SettingFile.LinkSheetName = this.ultrCmbWorkSheet.Text;
            // Throws when the start-row box is blank or not an integer. The exception reaches
            // SaveSettingProc, which shows the save error and returns false.
            this.mobjSetting.SettingFile.ImportStartRow = Int32.Parse(this.ultrMskImportRowNo.Text);
            // Already upper case, because the text box uses CharacterCasing.Upper.
            this.mobjSetting.SettingFile.OutputFileName = this.ultrTxtOutFileName.Text;

            // ヘッダ項目データを取得して格納する
            if (this.mobjSetting.SettingFile.DataFormat == DataFormatTypes.YUUBIN)
            {
                // 項目ﾊﾟﾗﾒｰﾀだけ別。流用対応
                this.mobjSetting.SettingFile.ProcTypeCode = (string)this.ultrCmbKeiyakuTypeYB.SelectedItem.DataValue;
                // Postal headers reuse the bank fields: OwnerCode holds the receiving center,
                // BankCode the business code, and SitenBankCode the account CD.
                // DisplaySettingHeader reads them back with the same mapping, so the two must
                // change together.
                this.mobjSetting.SettingFile.OwnerCode = this.ultrMskUkeireCenterYB.Text.PadLeft(2, '0');
                this.mobjSetting.SettingFile.OwnerName = this.ultrTxtItakusyaYB.Text;
                // For example, a business code "1234" is stored as "00001234".
                this.mobjSetting.SettingFile.BankCode = this.ultrMskJigyounushiYB.Text.PadLeft(8, '0');
                this.mobjSetting.SettingFile.SitenBankCode = this.ultrMskKouzaCDYB.Text.PadLeft(3, '0');
                this.mobjSetting.SettingFile.KouzaNumber = this.ultrMskKouzaNOYB.Text.PadLeft(6, '0');

                // ﾊﾟﾗﾒｰﾀｾｯﾄで消えないように""を格納
                this.mobjSetting.SettingFile.BankName = String.Empty;
                this.mobjSetting.SettingFile.SitenBankName = String.Empty;
                this.mobjSetting.SettingFile.YokinType = String.Empty;
                this.mobjSetting.SettingFile.GassanSyori = this.ultrChkGassan.Checked;
            }
            else
            {
                // Codes are zero-padded to fixed widths: 10, 4, 3 and 7 digits. For example, an
                // owner code "123" is stored as "0000000123".
                this.mobjSetting.SettingFile.OwnerCode = this.ultrMskOwnerCode.Text.PadLeft(10, '0');
                this.mobjSetting.SettingFile.OwnerName = this.ultrTxtOwnerName.Text;
                this.mobjSetting.SettingFile.BankCode = this.ultrMskBankCode.Text.PadLeft(4, '0');
                this.mobjSetting.SettingFile.BankName = this.ultrTxtBankName.Text;
                this.mobjSetting.SettingFile.SitenBankCode = this.ultrMskBranchCode.Text.PadLeft(3, '0');
                this.mobjSetting.SettingFile.SitenBankName = this.ultrTxtBranchName.Text;
                // The cast to string works because the combo table's value column is untyped, so
                // its values are held as strings.
                this.mobjSetting.SettingFile.ProcTypeCode = (string)this.ultrCmbProcType.SelectedItem.DataValue;
                // For example, an account number "12345" is stored as "0012345".
                this.mobjSetting.SettingFile.KouzaNumber = this.ultrMskAccountNo.Text.PadLeft(7, '0');
                this.mobjSetting.SettingFile.YokinType = (string)this.ultrCmbType.SelectedItem.DataValue;
                // These flags are taken from the checkboxes even for JA, where the checkboxes are
                // hidden.
                this.mobjSetting.SettingFile.MultiFurikae = this.ultrChkMulti.Checked;
                this.mobjSetting.SettingFile.Hurikomi = this.ultrChkHurikomi.Checked;
                this.mobjSetting.SettingFile.GassanSyori = this.ultrChkGassan.Checked;
            }


            // 項目データを取得して格納する
            int j = 0;
            foreach (UltraGridRow gridRow in this.ultraGrid1.Rows)
            {
                // Grid rows are written back by position. This relies on ultraGrid1 holding the
                // DataSet items in the same order DisplayRelationField added them.
                this.mobjSetting.SettingFile.DataSet.Item(j).LinkColName = gridRow.Cells[2].Text;
                j++;
            }
        }

        /// <summary>
        /// デフォルト値として、ヘッダー項目を保存しておく
        /// </summary>
        private void SaveDefaultHeaderSet()
        {
            // Branches on the format just saved, so it needs SetDefineParamater to have run.
            // ultrOKBtn_Click calls it only after SaveSettingProc succeeded.
            switch (this.mobjSetting.SettingFile.DataFormat)
            {
                case DataFormatTypes.BANK:
                    // The Exist flag marks that stored bank defaults are present; the numbered
                    // keys hold each header value from the setting.
                    com.bradebex.TranCel.Properties.Settings.Default.DefaultValue_Z_Exist = true;
                    com.bradebex.TranCel.Properties.Settings.Default.K01_Z_OwnerCode = this.mobjSetting.SettingFile.OwnerCode;
                    com.bradebex.TranCel.Properties.Settings.Default.K02_Z_OwnerName = this.mobjSetting.SettingFile.OwnerName;
                    com.bradebex.TranCel.Properties.Settings.Default.K03_Z_BankCode = this.mobjSetting.SettingFile.BankCode;
                    com.bradebex.TranCel.Properties.Settings.Default.K04_Z_BankName = this.mobjSetting.SettingFile.BankName;
                    com.bradebex.TranCel.Properties.Settings.Default.K05_Z_SitenBankCode = this.mobjSetting.SettingFile.SitenBankCode;
                    com.bradebex.TranCel.Properties.Settings.Default.K06_Z_SitenBankName = this.mobjSetting.SettingFile.SitenBankName;
                    com.bradebex.TranCel.Properties.Settings.Default.K07_Z_YokinType = this.mobjSetting.SettingFile.YokinType;
                    com.bradebex.TranCel.Properties.Settings.Default.K08_Z_KouzaNumber = this.mobjSetting.SettingFile.KouzaNumber;
                    com.bradebex.TranCel.Properties.Settings.Default.K09_Z_ProcType = this.mobjSetting.SettingFile.ProcTypeCode;
                    com.bradebex.TranCel.Properties.Settings.Default.K10_Z_OutPutFileName = this.mobjSetting.SettingFile.OutputFileName;
                    com.bradebex.TranCel.Properties.Settings.Default.K11_Z_MultiFurikae = this.mobjSetting.SettingFile.MultiFurikae;
                    com.bradebex.TranCel.Properties.Settings.Default.K12_Z_Hurikomi = this.mobjSetting.SettingFile.Hurikomi;
                    com.bradebex.TranCel.Properties.Settings.Default.K13_Z_GassanSyori = this.mobjSetting.SettingFile.GassanSyori;
                    // Settings.Save persists the user-scoped settings so later runs can read them.
                    com.bradebex.TranCel.Properties.Settings.Default.Save();
                    break;
                case DataFormatTypes.JA:
                    com.bradebex.TranCel.Properties.Settings.Default.DefaultValue_JA_Exist = true;
                    com.bradebex.TranCel.Properties.Settings.Default.K01_JA_OwnerCode = this.mobjSetting.SettingFile.OwnerCode;
                    com.bradebex.TranCel.Properties.Settings.Default.K02_JA_OwnerName = this.mobjSetting.SettingFile.OwnerName;
                    com.bradebex.TranCel.Properties.Settings.Default.K03_JA_BankCode = this.mobjSetting.SettingFile.BankCode;
                    com.bradebex.TranCel.Properties.Settings.Default.K04_JA_BankName = this.mobjSetting.SettingFile.BankName;
                    com.bradebex.TranCel.Properties.Settings.Default.K05_JA_SitenBankCode = this.mobjSetting.SettingFile.SitenBankCode;
                    com.bradebex.TranCel.Properties.Settings.Default.K06_JA_SitenBankName = this.mobjSetting.SettingFile.SitenBankName;
                    com.bradebex.TranCel.Properties.Settings.Default.K07_JA_YokinType = this.mobjSetting.SettingFile.YokinType;
                    com.bradebex.TranCel.Properties.Settings.Default.K08_JA_KouzaNumber = this.mobjSetting.SettingFile.KouzaNumber;
                    com.bradebex.TranCel.Properties.Settings.Default.K09_JA_ProcType = this.mobjSetting.SettingFile.ProcTypeCode;
                    com.bradebex.TranCel.Properties.Settings.Default.K10_JA_OutPutFileName = this.mobjSetting.SettingFile.OutputFileName;
                    // Multi-transfer and transfer flags are not stored for JA, matching the
                    // checkboxes hidden for that format.
                    com.bradebex.TranCel.Properties.Settings.Default.K13_JA_GassanSyori = this.mobjSetting.SettingFile.GassanSyori;
                    com.bradebex.TranCel.Properties.Settings.Default.Save();
                    break;
                case DataFormatTypes.YUUBIN:
                    com.bradebex.TranCel.Properties.Settings.Default.DefaultValue_YB_Exist = true;
                    // Postal defaults store no bank name, branch name or account type, because the
                    // postal header has none.
                    com.bradebex.TranCel.Properties.Settings.Default.K01_YB_OwnerCode = this.mobjSetting.SettingFile.OwnerCode;
                    com.bradebex.TranCel.Properties.Settings.Default.K02_YB_OwnerName = this.mobjSetting.SettingFile.OwnerName;
                    com.bradebex.TranCel.Properties.Settings.Default.K03_YB_BankCode = this.mobjSetting.SettingFile.BankCode;
                    com.bradebex.TranCel.Properties.Settings.Default.K05_YB_SitenBankCode = this.mobjSetting.SettingFile.SitenBankCode;
                    com.bradebex.TranCel.Properties.Settings.Default.K08_YB_KouzaNumber = this.mobjSetting.SettingFile.KouzaNumber;
                    com.bradebex.TranCel.Properties.Settings.Default.K09_YB_ProcType = this.mobjSetting.SettingFile.ProcTypeCode;
                    com.bradebex.TranCel.Properties.Settings.Default.K10_YB_OutPutFileName = this.mobjSetting.SettingFile.OutputFileName;
                    com.bradebex.TranCel.Properties.Settings.Default.K13_YB_GassanSyori = this.mobjSetting.SettingFile.GassanSyori;
                    com.bradebex.TranCel.Properties.Settings.Default.Save();
                    break;

                // 外部ファイル選択時は、とくに何もしない
                case DataFormatTypes.ETC:
                // Nothing is stored for ETC or unknown formats, and the settings are not saved.
                default:
                    break;
            }
        }
        #endregion
        #region "共通メソッド"

        /// <summary>
        /// 形式によってタブ可能の有無を切り替える
        /// </summary>
        private void TabStopSet(DataFormatTypes type)
        {
            // Only tab order changes here; visibility is handled elsewhere by the panel width and
            // the Visible settings.
            switch (type)
            {
                case DataFormatTypes.BANK:
                case DataFormatTypes.JA:
                    // 振込元制御
                    this.pnl_YBN.TabStop = false;
                    this.ultrCmbKeiyakuTypeYB.TabStop = false;
                    this.ultrMskJigyounushiYB.TabStop = false;
                    this.ultrTxtItakusyaYB.TabStop = false;
                    this.ultrMskKouzaCDYB.TabStop = false;
                    this.ultrMskKouzaNOYB.TabStop = false;

                    // Bank and JA fields join the tab order while the postal fields above leave
                    // it.
                    this.ultrMskOwnerCode.TabStop = true;
                    this.ultrTxtOwnerName.TabStop = true;
                    this.ultrMskBankCode.TabStop = true;
                    this.ultrTxtBankName.TabStop = true;
                    this.ultrMskBranchCode.TabStop = true;
                    this.ultrTxtBranchName.TabStop = true;
                    this.ultrCmbProcType.TabStop = true;
                    this.ultrMskAccountNo.TabStop = true;
                    this.ultrCmbType.TabStop = true;
                    this.ultrChkMulti.TabStop = true;
                    this.ultrChkHurikomi.TabStop = true;
                    this.ultrChkGassan.TabStop = true;
                    break;
                case DataFormatTypes.YUUBIN:
                    // 振込元制御
                    this.pnl_YBN.TabStop = true;
                    this.ultrCmbKeiyakuTypeYB.TabStop = true;
                    this.ultrMskJigyounushiYB.TabStop = true;
                    this.ultrTxtItakusyaYB.TabStop = true;
                    this.ultrMskKouzaCDYB.TabStop = true;
                    this.ultrMskKouzaNOYB.TabStop = true;

                    this.ultrMskOwnerCode.TabStop = false;
                    this.ultrTxtOwnerName.TabStop = false;
                    this.ultrMskBankCode.TabStop = false;
                    this.ultrTxtBankName.TabStop = false;
                    this.ultrMskBranchCode.TabStop = false;
                    this.ultrTxtBranchName.TabStop = false;
                    this.ultrCmbProcType.TabStop = false;
                    this.ultrMskAccountNo.TabStop = false;
                    this.ultrCmbType.TabStop = false;
                    this.ultrChkMulti.TabStop = false;
                    this.ultrChkHurikomi.TabStop = false;
                    // The aggregation checkbox stays a tab stop in every format, because it is
                    // shown for all of them.
                    this.ultrChkGassan.TabStop = true;
                    break;
                case DataFormatTypes.ETC:
                // ETC and unknown formats leave every tab stop as it was.
                default:
                    break;
            }

        }

        /// <summary>
        /// ラジオ入力値変換
        /// </summary>
        private DataFormatTypes GetDataFormatType(int index)
        {
            // Any index other than 0, 1 or 2, for example -1 when nothing is checked, falls back
            // to BANK.
            DataFormatTypes dfType = DataFormatTypes.BANK;
            switch (index)
            {
                case 0:
                    dfType = DataFormatTypes.BANK;
                    break;
                case 1:
                    dfType = DataFormatTypes.JA;
                    break;
                case 2:
                    dfType = DataFormatTypes.YUUBIN;
                    break;
            }

            return dfType;
        }

        /// <summary>
        /// 戻しのﾗｼﾞｵ値
        /// </summary>
        private int GetIndex(DataFormatTypes type)
        {
            // ETC and any other value map back to index 0.
            int index = 0;
            switch (type)
            {
                case DataFormatTypes.BANK:
                    index = 0;
                    break;
                case DataFormatTypes.JA:
                    index = 1;
                    break;
                case DataFormatTypes.YUUBIN:
                    index = 2;
                    break;
            }
            // Inverse of GetDataFormatType for the three formats, used to put the radio back after
            // a declined change.
            return index;
        }

        /// <summary>
        /// 濁音・半濁音チェックと半角カナに変換
        /// </summary>
        private string ConvertToLower(string strInput)
        {
            // Builds the result from the converted characters that pass the filter, and leaves the
            // count of added sound marks in mintDakuten.
            string strValue = string.Empty;
            // Reset on every call, so the count always belongs to the most recent conversion.
            this.mintDakuten = 0;
            // Marks already in the text are counted off, so only those the conversion adds move
            // the caret.
            foreach (char c in strInput)
            {
                if (c == 65438 || c == 65439)
                {
                    // For example, an input that already holds one mark starts the count at -1,
                    // and converting it back to the same mark brings the count to 0.
                    this.mintDakuten--;
                }
            }
            // The text is converted to katakana and then to half-width (locale 1041) before the
            // unwanted characters are stripped.
            string strWork = Microsoft.VisualBasic.Strings.StrConv(strInput, Microsoft.VisualBasic.VbStrConv.Katakana, 1041);
            strWork = Microsoft.VisualBasic.Strings.StrConv(strWork, Microsoft.VisualBasic.VbStrConv.Narrow, 1041);
            // TCFileIO.ConvertUpperKana is applied after narrowing; the KeyPress handlers use the
            // same helper on each typed key.
            strWork = TCFileIO.ConvertUpperKana(strWork);
            char[] ch = strWork.ToCharArray();

            // i follows the position in ch so rejected characters can be blanked in place.
            int i = 0;
            foreach (char c in ch)
            {
                // ひらがな、全角英数記号をはねる
                if (!TCFileIO.IsAllNarrowCharacter(c.ToString()))
                {
                    // A rejected character becomes NUL and is dropped by the copy loop below.
                    ch[i] = '\0';
                }
                else
                {
                    // U+FF9E and U+FF9F are the half-width voiced and semi-voiced sound marks.
                    // Each new one means a single typed kana became two characters, so the count
                    // is used to move the caret past the extra characters. For example, typing ガ
                    // into an empty box gives ｶﾞ, and the caret goes from 1 to 1 + 1 = 2.
                    if (c == 65438 || c == 65439)
                    {
                        this.mintDakuten++;
                    }
                }
                i++;
            }
            for (int k = 0; k < ch.Length; k++)
            {
                if (ch[k] != '\0')
                {
                    // Characters are joined one at a time; the text boxes that call this method
                    // allow at most 15 or 40 characters.
                    strValue += ch[k].ToString();
                }
            }
            return strValue;
        }
        #endregion

        #region "コントロールのイベント"

        // 初回表示制御イベント
        private void TCEditDefine_Load(object sender, System.EventArgs e)
        {
            // Clears the skip flag in case setting the option set index in SetEntryMode raised no
            // change event.
            this.mbFirst = false;
        }

        /// <summary>
        /// ユーザーが「OK」ボタンを押した時のイベント
        /// 定義ファイル（TCD）を退避して、画面を閉じる
        /// </summary>
        private void ultrOKBtn_Click(System.Object sender, System.EventArgs e)
        {
            //-------------------
            // エラーチェック
            //-------------------
            // タイトルの必須入力チェック
            if (ultrTxtTitle.Text.Trim().Length == 0)
            {
                // メッセージの表示する
                MessageBox.Show(TCConstantDefines.TC_MESSAGE_EDITDEFINE_SAVE_ERR1, "確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Checks run in order: title, header, source file, field links. The first failure
                // shows its message and stops without saving.
                return;
            }

            // ヘッダーの必須入力項目チェック
            if (!this.IsHeaderDataEntered())
            {
                // メッセージの表示する
                MessageBox.Show(TCConstantDefines.TC_MESSAGE_EDITDEFINE_SAVE_ERR2, "確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 取得元ファイル名必須入力チェック
            if (ultrTxtFileName.Text.Trim().Length == 0)
            {
                // メッセージの表示する
                MessageBox.Show(TCConstantDefines.TC_MESSAGE_EDITDEFINE_SAVE_ERR4, "確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 項目必須入力チェック
            if (!this.IsDataFieldsEntered())
            {
                // メッセージの表示する
                MessageBox.Show(TCConstantDefines.TC_MESSAGE_EDITDEFINE_SAVE_ERR3, "確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //------------
            //保存確認
            //------------
            DialogResult result = MessageBox.Show(TCConstantDefines.TC_MESSAGE_EDITDEFINE_SAVE, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Answering No returns to the form with nothing saved.
            if (result == DialogResult.Yes)
            {
                // ﾌｧｲﾙ保存ﾙｰﾁﾝ
                if (!SaveSettingProc())
                {
                    // A cancelled or failed save keeps the form open and Save false.
                    return;
                }

                // チェックボックスが入力されていたら、ヘッダー情報保存
                if (ultraCheckEditor4.Checked)
                {
                    // Defaults are stored only after the file was written, from the values
                    // SetDefineParamater just copied into the setting.
                    this.SaveDefaultHeaderSet();
                }

                // ﾎﾞﾀﾝﾌﾗｸﾞの有効化
                this.mblSaveBtnFlg = true;

                // After Close, Save and FileName report the result.
                this.Close();
            }
        }

        /// <summary>
        /// ユーザーが「キャンセル」ボタンを押した時のイベント
        /// </summary>
        private void ultrCancelBtn_Click(System.Object sender, System.EventArgs e)
        {
            // The form's own title is used as the message caption.
            DialogResult result = System.Windows.Forms.MessageBox.Show(TCConstantDefines.TC_MESSAGE_EDITDEFINE_CANCEL, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {

                // Nothing is saved, so Save stays false.
                this.Close();
            }
        }

        /// <summary>
        /// Excelﾌｧｲﾙ（振込元データ）の選択イベン
        /// </summary>
        private void ultrBtn1_Click(System.Object sender, System.EventArgs e)
        {
            // ﾌｧｲﾙﾀﾞｲｱﾛｸﾞ準備
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            // 前回ﾌｧｲﾙパス設定
            if (ultrTxtFileName.Text.Length > 0)
            {
                // When a path is present, the dialog opens in its folder with its file name
                // preselected.
                openFileDialog1.FileName = Path.GetFileName(ultrTxtFileName.Text);
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(ultrTxtFileName.Text);
            }

            // ﾌｧｲﾙﾀﾞｲｱﾛｸﾞのﾌｨﾙﾀ設定
            openFileDialog1.Filter = "Microsoft Excel形式(*.xls;*.xlsx)|*.xls;*.xlsx";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Title = "使用するExcelファイルの選択";


            // ﾀﾞｲｱﾛｸﾞﾎﾞｯｸｽを閉じる前に現在のﾃﾞｨﾚｸﾄﾘｦ復元する
            openFileDialog1.RestoreDirectory = true;

            //　 ﾀﾞｲｱﾛｸﾞを表示する
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // 前回入力したパスのクリア
                    ultrTxtFileName.Text = string.Empty;
                    ultrLblFileName.Text = string.Empty;
                    // Sheet names from an earlier workbook are cleared before the new one is
                    // loaded.
                    ultrCmbWorkSheet.Items.Clear();

                    // 取得ｹﾞﾙﾅｯﾄ設定
                    ultrTxtFileName.Text = openFileDialog1.FileName;
                    ultrLblFileName.Text = Path.GetFileName(openFileDialog1.FileName);

                    // Excel取得
                    Infragistics.Excel.Workbook workBook = Infragistics.Excel.Workbook.Load(openFileDialog1.FileName);

                    // 取得したexcelは見やすいようにした上で1で展開。シート情報だけ放り込む。
                    foreach (Infragistics.Excel.Worksheet sheet in workBook.Worksheets)
                    {
                        this.ultrCmbWorkSheet.Items.Add(sheet.Name);
                    }
                    // The first sheet is selected so the preview and the save have a sheet name.
                    this.ultrCmbWorkSheet.SelectedIndex = 0;
                    // Reached only after every sheet name loaded. Either catch leaves the preview
                    // button disabled.
                    System.Windows.Forms.MessageBox.Show(TCConstantDefines.TC_MESSAGE_EXCELSHEET_LOAD, "解析完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (System.IO.EndOfStreamException ee)
                {
                    // Setting the path above has already enabled the preview button through
                    // ValueChanged when the file exists, so it is switched off again here.
                    ultrBtn2.Enabled = false;
                    System.Console.WriteLine(ee.Message);
                    // メッセージの作成
                    string msg = TCConstantDefines.TC_MESSAGE_EXCEL_LOAD_ERR + System.Environment.NewLine + TCConstantDefines.TC_MESSAGE_EXCEL_LOAD_ERR2;
                    // メッセージを表示、処理を終了する
                    System.Windows.Forms.MessageBox.Show(msg, "表示エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (System.Exception ex)
                {
                    // Unlike the case above, the exception message itself is shown under the load
                    // error text.
                    ultrBtn2.Enabled = false;
                    System.Console.WriteLine(ex.Message);
                    // メッセージの作成
                    string msg = TCConstantDefines.TC_MESSAGE_EXCEL_LOAD_ERR + System.Environment.NewLine + ex.Message;
                    // メッセージを表示、処理を終了する
                    System.Windows.Forms.MessageBox.Show(msg, "表示エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // The dialog is disposed whether or not a file was chosen; exceptions from loading are
            // caught above, so this line is always reached.
            openFileDialog1.Dispose();
        }

        /// <summary>
        /// 振込元データ ﾌﾟﾚﾋﾞｭｰイベント
        /// </summary>
        private void ultrBtn2_Click(System.Object sender, System.EventArgs e)
        {
            // 待機ｶｰｿﾙに変更
            Cursor.Current = Cursors.WaitCursor;
            // 取得元ファイルｵｰﾌﾟﾝ
            this.DisplayExcelPreview(this.ultrTxtFileName.Text, this.ultrCmbWorkSheet.Text);
            // 待機ｶｰｿﾙを戻す
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// 銀信の場合、手数料設定画面を表示する
        /// </summary>
        private void ultrBtnTesuuryo_Click(System.Object sender, System.EventArgs e)
        {
            // The current fee from the setting is handed to the dialog before it opens.
            TCTransferFee frmTransferFee = new TCTransferFee();
            frmTransferFee.TransferFee = this.mobjSetting.SettingFile.Tesuuryou;
            frmTransferFee.ShowDialog();
            frmTransferFee.Dispose();

            // Flg decides whether the edited fee is copied back; otherwise the setting keeps its
            // old fee.
            if (frmTransferFee.Flg)
            {
                this.mobjSetting.SettingFile.Tesuuryou = frmTransferFee.TransferFee;
            }
        }

        /// <summary>
        /// 取得開始行のGotfocus時にカーソルを端に置く
        /// </summary>
        private void ultrMskImportRowNo_Enter(object sender, EventArgs e)
        {
            // フォーカスが来たらマスクの端にカーソルをおく
            ultrMskImportRowNo.SelectionStart = ultrMskImportRowNo.InputMask.Length;
            // The caret goes to position 3, the length of the three-character mask.
            ultrMskImportRowNo.SelectionLength = 0;
        }

        /// <summary>
        /// 読み込みﾎﾞﾀﾝ活性化制御
        /// </summary>
        private void ultrTxtFileName_ValueChanged(object sender, EventArgs e)
        {
            // Preview is possible only while the typed path names a file that exists.
            if (System.IO.File.Exists(this.ultrTxtFileName.Text))
            {
                this.ultrBtn2.Enabled = true;
            }
            else
            {
                this.ultrBtn2.Enabled = false;
            }
        }

        /// <summary>
        /// ラジオの切り替え制御
        /// </summary>
        private void ultrOptSet1_ValueChanged(object sender, EventArgs e)
        {
            // 初期化時は、ﾌﾗｸﾞしないﾛｰﾄｱｳﾄ。初回は通した上で規定値ｾｯﾄ。
            if (mblOptSetFlg && !mbFirst)
            {
                // 確認メッセージの表示
                DialogResult result = MessageBox.Show(TCConstantDefines.TC_MESSAGE_NEWDEFINE_FORMAT, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                //---------
                //保存確認
                //---------
                if (result == DialogResult.Yes)
                {
                    //-----------------------
                    // 解析結果ｸﾗｽ値変更
                    //-----------------------
                    switch (this.ultrOptSet1.CheckedIndex)
                    {
                        // 口座振り込み
                        case 0:
                            // mdfType records the last confirmed format, so the "No" branch can
                            // restore the radio to it.
                            this.mdfType = DataFormatTypes.BANK;
                            // BANK shows both bank-only checkboxes and the fee button. After the
                            // switch the field list and header defaults are rebuilt for mdfType,
                            // which drops any links made before the change.
                            this.ultrChkMulti.Visible = true;
                            this.ultrChkHurikomi.Visible = true;
                            this.ultrBtnTesuuryo.Visible = true;
                            // A width of MinimumSize (0) hides the postal panel and MaximumSize
                            // (313) shows it. This is how the postal fields are switched in and
                            // out.
                            this.pnl_YBN.Width = pnl_YBN.MinimumSize.Width;
                            break;
                        // 口座振り込み
                        case 1:
                            // JA hides the multi-transfer and transfer checkboxes but keeps the
                            // fee button.
                            this.mdfType = DataFormatTypes.JA;
                            this.ultrChkMulti.Visible = false;
                            this.ultrChkHurikomi.Visible = false;
                            this.ultrBtnTesuuryo.Visible = true;
                            this.pnl_YBN.Width = pnl_YBN.MinimumSize.Width;
                            break;
                        // 預金口座振替
                        case 2:
                            this.mdfType = DataFormatTypes.YUUBIN;
                            // The postal format shows its panel at full width and hides the fee
                            // button.
                            this.pnl_YBN.Width = pnl_YBN.MaximumSize.Width;
                            this.ultrBtnTesuuryo.Visible = false;
                            break;
                    }

                    // ① 項目間リレーションフィールドを初期化する
                    // （項目間表示値、振り込み値、関連情報）
                    this.mobjSetting.InitializeRelationFields(this.mdfType);
                    // プレビューｸﾘｱ
                    this.DisplayRelationField();
                    //②デフォルト値を変更する
                    this.mobjSetting.InitDefaultValue(mdfType, true);
                    //リレーション項目のﾌﾟﾚﾋﾞｭｰ再ﾛｰﾄﾞ
                    this.DisplaySettingHeader();

                    // ﾀﾌﾞ制御
                    this.TabStopSet(this.mdfType);
                }
                else
                {
                    // Set before the index is changed back, so the change event raised by the
                    // revert takes the else branch. That branch clears the flag instead of asking
                    // the user again.
                    this.mbFirst = true;
                    // For example, when the confirmed format is JA this gives index 1, so the
                    // radio goes back to the JA item.
                    int intWork = GetIndex(this.mdfType);
                    this.ultrOptSet1.CheckedIndex = intWork;
                    this.ultrOptSet1.FocusedIndex = intWork;
                }
            }
            else
            {
                // 1回目で行ったﾃﾞｨｽﾌﾟﾚｲ処理で、振り分け先が変わるので、ここで流れ込まないようにする
                if (mbFirst)
                {
                    // The flag works once; the next user change prompts again.
                    mbFirst = false;
                }
            }
        }

        /// <summary>
        /// ユーザー依頼コード変更後イベント
        /// 受取人（91）は、手数料設定をしないので非表示にする
        /// </summary>
        private void ultrCmbProcType_ValueChanged(object sender, EventArgs e)
        {
            // Code 91 hides the fee button; every other code shows it.
            if (ultrCmbProcType.SelectedItem.DataValue.ToString() == ((int)ProcTypes.ACCOUNT_TRANSFER).ToString())
            {
                ultrBtnTesuuryo.Visible = false;
            }
            else
            {
                ultrBtnTesuuryo.Visible = true;
            }
        }


        /// <summary>
        /// DoubleClickで、右側のﾘﾝｸを消す
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            // Double-clicking any cell of a row clears that row's link, not only the link cell.
            UltraGridRow row = this.ultraGrid1.Rows[e.Cell.Row.Index];
            // Clearing the link makes a required row fail IsDataFieldsEntered until it is linked
            // again.
            row.Cells[2].Value = "";
        }

        /// <summary>
        /// セルクリックで、同じカラムを選択状態にする
        /// </summary>

        private void ultraGrid2_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // Clicking a cell selects its column header, so the column about to be linked is
            // highlighted.
            UltraGridColumn column = ultraGrid2.DisplayLayout.Bands[0].Columns[e.Cell.Column.Index];

            column.Header.Selected = true;
        }

        /// <summary>
        /// 対応列指定（セルをダブルクリック）
        /// </summary>
        private void ultraGrid2_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            // Flg stays true unless another field already links this column.
            bool Flg = true;

            UltraGridColumn column = ultraGrid2.DisplayLayout.Bands[0].Columns[e.Cell.Column.Index];
            column.Header.Selected = true;

            // エラーチェック
            // ①すでに対応列が設定されていないか
            for (int intRow = 0; intRow < this.ultraGrid1.Rows.Count; intRow++)
            {
                // A sheet column may be linked to only one field. A column with an empty name
                // skips the duplicate check.
                if (this.ultraGrid1.Rows[intRow].Cells[2].Value.ToString().Equals(e.Cell.Column.ToString())
                    && e.Cell.Column.ToString().Length != 0)
                {
                    // A duplicate stops the scan; nothing is linked and a warning is shown.
                    Flg = false;
                    break;
                }
            }

            // ｴﾗｰﾁｪｯｸOKだったら
            if (Flg)
            {
                // The link goes to the currently active row of the field grid, so the user selects
                // the field first and then the sheet column.
                int intWork = this.ultraGrid1.ActiveRow.Index;
                // The stored link is the column's string form, the same text the duplicate check
                // above compares.
                this.ultraGrid1.Rows[intWork].Cells[2].Value = e.Cell.Column.ToString();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(TCConstantDefines.TC_MESSAGE_DATASET_ERR, "関連付け", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 対応列指定（列見出しをダブルクリック）
        /// </summary>
        private void ultraGrid2_DoubleClickHeader(object sender, Infragistics.Win.UltraWinGrid.DoubleClickHeaderEventArgs e)
        {
            // Same rules as the cell double-click, with the column taken from the header.
            bool Flg = true;

            // エラーチェック
            // ①すでに対応列が設定されていないか
            for (int intRow = 0; intRow < this.ultraGrid1.Rows.Count; intRow++)
            {
                if (this.ultraGrid1.Rows[intRow].Cells[2].Value.ToString().Equals(e.Header.Column.ToString())
                    && e.Header.Column.ToString().Length != 0)
                {
                    Flg = false;
                    break;
                }
            }

            // ｴﾗｰﾁｪｯｸOKだったら
            if (Flg)
            {
                int intWork = this.ultraGrid1.ActiveRow.Index;
                this.ultraGrid1.Rows[intWork].Cells[2].Value = e.Header.Column.ToString();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(TCConstantDefines.TC_MESSAGE_DATASET_ERR, "関連付け", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 委託者名
        /// </summary>
        private void ultrTxtOwnerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Converts the single typed character with TCFileIO.ConvertUpperKana before it reaches
            // the box.
            string wk = TCFileIO.ConvertUpperKana(e.KeyChar.ToString());
            // The key is replaced only when the conversion yields exactly one character; otherwise
            // it passes through unchanged.
            if (wk.Length == 1)
            {
                e.KeyChar = Convert.ToChar(wk);
            }
        }

        /// <summary>
        /// 委託者名 変更後イベント
        /// </summary>
        private void ultrTxtOwnerName_TextChanged(object sender, EventArgs e)
        {
            // The whole text is normalized after every change, in addition to the per-key
            // conversion above.
            string wk = this.ConvertToLower(this.ultrTxtOwnerName.Text);
            if (this.ultrTxtOwnerName.Text != wk)
            {
                // The caret position is read before Text is replaced, because replacing the text
                // can move the caret.
                int pos = this.ultrTxtOwnerName.SelectionStart;
                this.ultrTxtOwnerName.Text = wk;
                // Setting Text raises TextChanged again. On that second pass the text is already
                // converted, so the comparison above stops the recursion. mintDakuten must be read
                // right after ConvertToLower, because every call resets it.
                this.ultrTxtOwnerName.SelectionStart = pos + this.mintDakuten;
            }
        }


        /// <summary>
        /// 振込元支店名
        /// </summary>
        private void ultrTxtBankName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same per-key conversion as the owner name box.
            string wk = TCFileIO.ConvertUpperKana(e.KeyChar.ToString());
            if (wk.Length == 1)
            {
                e.KeyChar = Convert.ToChar(wk);
            }
        }

        /// <summary>
        /// 振込元支店名 変更後イベント
        /// </summary>
        private void ultrTxtBankName_TextChanged(object sender, EventArgs e)
        {
            // Same whole-text conversion and caret shift as the owner name box.
            string wk = this.ConvertToLower(this.ultrTxtBankName.Text);
            if (this.ultrTxtBankName.Text != wk)
            {
                int pos = this.ultrTxtBankName.SelectionStart;
                this.ultrTxtBankName.Text = wk;
                this.ultrTxtBankName.SelectionStart = pos + this.mintDakuten;
            }
        }


        /// <summary>
        /// 振込元支店名
        /// </summary>
        private void ultrTxtBranchName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same per-key conversion as the owner name box.
            string wk = TCFileIO.ConvertUpperKana(e.KeyChar.ToString());
            if (wk.Length == 1)
            {
                e.KeyChar = Convert.ToChar(wk);
            }
        }

        /// <summary>
        /// 振込元支店名 変更後イベント
        /// </summary>
        private void ultrTxtBranchName_TextChanged(object sender, EventArgs e)
        {
            // Same whole-text conversion and caret shift as the owner name box.
            string wk = this.ConvertToLower(this.ultrTxtBranchName.Text);
            if (this.ultrTxtBranchName.Text != wk)
            {
                int pos = this.ultrTxtBranchName.SelectionStart;
                this.ultrTxtBranchName.Text = wk;
                this.ultrTxtBranchName.SelectionStart = pos + this.mintDakuten;
            }
        }



        /// <summary>
        /// 委託者名（預金口座振替）
        /// </summary>
        private void ultrTxtItakusyaYB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same per-key conversion as the owner name box.
            string wk = TCFileIO.ConvertUpperKana(e.KeyChar.ToString());
            if (wk.Length == 1)
            {
                e.KeyChar = Convert.ToChar(wk);
            }
        }

        /// <summary>
        /// 委託者名（預金口座振替） 変更後イベント
        /// </summary>
        private void ultrTxtItakusyaYB_TextChanged(object sender, EventArgs e)
        {
            // Same whole-text conversion and caret shift as the owner name box.
            string wk = this.ConvertToLower(this.ultrTxtItakusyaYB.Text);
            if (this.ultrTxtItakusyaYB.Text != wk)
            {
                int pos = this.ultrTxtItakusyaYB.SelectionStart;
                this.ultrTxtItakusyaYB.Text = wk;
                this.ultrTxtItakusyaYB.SelectionStart = pos + this.mintDakuten;
            }
        }


        /// <summary>
        /// ファイル名が英数字かチェック
        /// </summary>
        private void ultrTxtOutFileName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is let through so text can still be deleted.
            if (e.KeyChar != '\b')
            {
                // Only ASCII letters and digits are accepted, plus backspace.
                // CharacterCasing.Upper then upper-cases what was typed.
                Regex r = new Regex(@"^[a-zA-Z0-9]+$");
                if (!r.IsMatch(e.KeyChar.ToString()))
                {
                    // Handled = true drops the key, so any other character, full-width ones
                    // included, never reaches the box.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 定義設定ファイル名（タイトル）に使用できない文字の入力を抑制
        /// </summary>
        private void ultrTxtTitle_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\b')
            {
                // Characters not allowed in Windows file names are blocked, because the title
                // becomes the .tcd file name.
                Regex r = new Regex(@"^[\\/:*?""<>|]+$");
                if (r.IsMatch(e.KeyChar.ToString()))
                {
                    // Only the listed characters are blocked; anything else, spaces included, can
                    // be typed.
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// アクセスキー設定
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // アクセスキーを設定
            if (keyData == (Keys.Alt | Keys.S))
            {
                // デフォルト値を保存するチェックボックス
                if (this.ultraCheckEditor4.Checked)
                {
                    // ProcessCmdKey sees the key before the focused control, so Alt+S toggles the
                    // default-save checkbox from anywhere in the form.
                    this.ultraCheckEditor4.Checked = false;
                }
                else
                {
                    this.ultraCheckEditor4.Checked = true;
                }

                // キーイベントは完全に処理される
                return true;
            }

            // 基本クラスの処理を行う
            return base.ProcessCmdKey(ref msg, keyData);

        }

        #endregion

    }
}
