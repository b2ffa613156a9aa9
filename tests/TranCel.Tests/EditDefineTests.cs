/*
 * Exercises the definition editor TCEditDefine and the fee window TCTransferFee without showing
 * either, reaching their private fields and handlers by reflection through Get and Call and
 * invoking handlers directly with null or hand-built event arguments. The first test fills a new
 * definition against an .xls book from WriteBook, links grid fields to preview columns, sets fee
 * bands, saves, and reopens the file in a second editor to compare. The second saves a postal
 * definition through TCSetting and checks that it loads onto the postal inputs and saves back
 * unchanged. The third changes process-wide user settings and restores them in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using com.bradebex.TranCel;
using com.bradebex.TranCel.Properties;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace TranCel.Tests
{
    // New and edited definitions through the definition editor's own handlers; the save step is the part of OK after
    // its dialogs (SetDefineParamater, then TCSetting.SaveSetting). Every path here stays clear of the editor's message boxes.
    public class EditDefineTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test writes its files under a
        /// directory of its own in the temp folder.
        /// </summary>
        private readonly string mDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "edit" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// GetField with these flags finds only fields of the object's own class; a wrong name
        /// gives null and the call fails with NullReferenceException.
        /// </summary>
        private static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Exceptions thrown inside the method reach the test wrapped in TargetInvocationException;
        /// an overloaded name makes GetMethod throw AmbiguousMatchException.
        /// </summary>
        private static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private static string Text(object form, string field)
        {
            return Get<Control>(form, field).Text;
        }

        private static void SetText(object form, string field, string text)
        {
            Get<Control>(form, field).Text = text;
        }

        /// <summary>
        /// The third cell of each field-grid row holds the preview column letter that field is
        /// linked to, empty when unlinked; results are in row order.
        /// </summary>
        private static string[] Links(TCEditDefine form)
        {
            return Get<UltraGrid>(form, "ultraGrid1").Rows.Select(r => r.Cells[2].Text).ToArray();
        }

        // The save step of OK: the form's values into the definition, written to a file.
        private string Save(TCEditDefine form)
        {
            Call(form, "SetDefineParamater");
            // Every call writes the same def.tcd, so a later Save in one test overwrites an
            // earlier one.
            string path = Path.Combine(mDir, "def.tcd");
            // The test treats any result but 0 as a failed save.
            Assert.Equal(0, Get<TCSetting>(form, "mobjSetting").SaveSetting(path));
            return path;
        }

        private string WriteBook()
        {
            // Three rows of twelve text cells: row 0 holds headings, rows 1 and 2 hold r*100+c, so
            // row 1 column 4 reads 104.
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Data");
            for (int r = 0; r < 3; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < 12; c++)
                {
                    row.CreateCell(c).SetCellValue(r == 0 ? "項目" + c : (r * 100 + c).ToString());
                }
            }
            string path = Path.Combine(mDir, "data.xls");
            using (FileStream stream = File.Create(path))
            {
                book.Write(stream);
            }
            return path;
        }

        [Fact]
        public void NewDefinitionSavesAndEditsBackTheSame()
        {
            string book = WriteBook();
            // The first eleven names are filled from values; the last three are combos set below,
            // and all fourteen are compared after reopening.
            string[] header = { "ultrTxtTitle", "ultrMskOwnerCode", "ultrTxtOwnerName", "ultrMskBankCode", "ultrTxtBankName", "ultrMskBranchCode", "ultrTxtBranchName", "ultrMskAccountNo", "ultrTxtOutFileName", "ultrMskImportRowNo", "ultrTxtFileName", "ultrCmbWorkSheet", "ultrCmbType", "ultrCmbProcType" };
            string[] values = { "給与", "1234567890", "ｶ)ﾃｽﾄ", "0005", "ﾐｽﾞﾎ", "012", "ﾎﾝﾃﾝ", "7654321", "OUT", "2", book };
            using (TCEditDefine form = new TCEditDefine())
            {
                // An empty path starts a new definition rather than loading a file.
                Assert.True(form.SetEntryMode(""));
                for (int i = 0; i < values.Length; i++)
                {
                    SetText(form, header[i], values[i]);
                }
                // The sheet combo gets the name of the sheet WriteBook made, by hand.
                Get<Infragistics.Win.UltraWinEditors.UltraComboEditor>(form, "ultrCmbWorkSheet").Items.Add("Data");
                Get<Infragistics.Win.UltraWinEditors.UltraComboEditor>(form, "ultrCmbWorkSheet").SelectedIndex = 0;
                Get<Infragistics.Win.UltraWinEditors.UltraComboEditor>(form, "ultrCmbType").SelectedIndex = 1;
                Get<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(form, "ultrChkHurikomi").Checked = true;
                Assert.True(Get<Control>(form, "ultrBtn2").Enabled);
                // The enabled check stands in for a user being able to click; the handler is then
                // invoked directly.
                Call(form, "ultrBtn2_Click", null, EventArgs.Empty);

                // Each required field (the active row of the field grid) gets the preview column double-clicked last.
                UltraGrid fields = Get<UltraGrid>(form, "ultraGrid1");
                UltraGrid preview = Get<UltraGrid>(form, "ultraGrid2");
                // The form is never shown, so the inner DataGridView gets the form's
                // BindingContext by hand before its rows and CurrentCell are used.
                DataGridView fieldView = (DataGridView)fields.Controls[0];
                fieldView.BindingContext = form.BindingContext;
                // A * in the first cell marks a required field.
                foreach (UltraGridRow row in fields.Rows.Where(r => r.Cells[0].Text == "*"))
                {
                    fieldView.CurrentCell = fieldView.Rows[row.Index].Cells[1];
                    // Row index i links preview column 11-i: row 0 gets L, row 7 gets E; rows 6
                    // and 8 to 11 are not required and stay empty.
                    Call(form, "ultraGrid2_DoubleClickCell", preview, new DoubleClickCellEventArgs(preview.Rows[1].Cells[11 - row.Index]));
                }
                // A field's link double-clicked in the field grid is cleared; the column's header links it again.
                Call(form, "ultraGrid1_DoubleClickCell", fields, new DoubleClickCellEventArgs(fields.Rows[7].Cells[2]));
                // Clearing row 7 leaves a required field unlinked.
                Assert.False((bool)Call(form, "IsDataFieldsEntered"));
                fieldView.CurrentCell = fieldView.Rows[7].Cells[1];
                // Column 4 is the same E that row 7 had, so the expected links match the first
                // pass.
                Call(form, "ultraGrid2_DoubleClickHeader", preview, new DoubleClickHeaderEventArgs(preview.DisplayLayout.Bands[0].Columns[4].Header));
                Assert.Equal(new[] { "L", "K", "J", "I", "H", "G", "", "E", "", "", "", "" }, Links(form));

                // The fee window writes its bands back into the definition's array.
                TCTransferFee fee = new TCTransferFee();
                // The same array object is handed over, which is how the fee window's OK changes
                // the definition.
                fee.TransferFee = Get<TCSetting>(form, "mobjSetting").SettingFile.Tesuuryou;
                // Load is called by hand, as the window is never shown.
                Call(fee, "TCTransferFee_Load", null, EventArgs.Empty);
                SetText(fee, "ultrMskdTo_0", "30,000");
                // Band 0 ends at 30,000 with no fees; band 1 starts one above it, giving 30,001 in
                // the stored string, and ends at 9,999,999,999.
                SetText(fee, "ultrMskdTo_1", "9,999,999,999");
                foreach (string gak in new[] { "ultrMskdGak1_", "ultrMskdGak2_", "ultrMskdGak3_" })
                {
                    // Only band 1 gets fees, 440 in each of its three columns; bands 2 to 4 stay
                    // empty strings.
                    SetText(fee, gak + "1", "440");
                }
                Call(fee, "ultrBtnEnter_Click", null, EventArgs.Empty);
                Assert.True(fee.Flg);

                Assert.True((bool)Call(form, "IsHeaderDataEntered"));
                Assert.True((bool)Call(form, "IsDataFieldsEntered"));
                string path = Save(form);

                // A second editor loads the saved file, so only what the file holds can match.
                using (TCEditDefine edit = new TCEditDefine())
                {
                    Assert.True(edit.SetEntryMode(path));
                    Assert.Equal(header.Select(n => Text(form, n)), header.Select(n => Text(edit, n)));
                    Assert.True(Get<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(edit, "ultrChkHurikomi").Checked);
                    Assert.Equal(Links(form), Links(edit));
                    Assert.Equal(new[] { "1;30,000;0;0;0", "30,001;9,999,999,999;440;440;440", "", "", "" },
                        Get<TCSetting>(edit, "mobjSetting").SettingFile.Tesuuryou);
                }
            }
        }

        [Fact]
        public void PostalDefinitionEditsOnItsPanelAndSavesBackTheSame()
        {
            // The postal definition is built and saved through TCSetting alone, without the
            // editor.
            TCSetting setting = new TCSetting();
            TCDefineFile f = setting.SettingFile;
            f.DataFormat = DataFormatTypes.YUUBIN;
            setting.InitDefaultValue(DataFormatTypes.YUUBIN, false);
            setting.InitializeRelationFields(DataFormatTypes.YUUBIN);
            f.DefineTitle = "口座振替"; f.LinkExcelFileName = "a.xls"; f.LinkSheetName = "S"; f.ImportStartRow = 3; f.OutputFileName = "YB";
            // On loading, these fill the postal inputs: OwnerCode the first, BankCode the second,
            // ProcTypeCode 24 the combo text with its label.
            f.OwnerCode = "07"; f.BankCode = "12345678"; f.OwnerName = "ﾃｽﾄ"; f.SitenBankCode = "123"; f.KouzaNumber = "654321"; f.ProcTypeCode = "24";
            f.GassanSyori = true;
            string path = Path.Combine(mDir, "yb.tcd");
            Assert.Equal(0, setting.SaveSetting(path));

            using (TCEditDefine edit = new TCEditDefine())
            {
                Assert.True(edit.SetEntryMode(path));
                Assert.Equal(313, Get<Panel>(edit, "pnl_YBN").Width);
                Assert.False(Get<Control>(edit, "ultrOptSet1").Enabled);
                Assert.Equal(new[] { "07", "12345678", "ﾃｽﾄ", "24 - NHK受信料", "123", "654321" },
                    new[] { "ultrMskUkeireCenterYB", "ultrMskJigyounushiYB", "ultrTxtItakusyaYB", "ultrCmbKeiyakuTypeYB", "ultrMskKouzaCDYB", "ultrMskKouzaNOYB" }.Select(n => Text(edit, n)));
                // The bank inputs under the panel hold only defaults: the check reads the postal ones.
                Assert.True((bool)Call(edit, "IsHeaderDataEntered"));
                // Each save writes a new LASTUPDATE stamp, so that element is cut before
                // comparing; . does not match a newline, so the element must sit on one line.
                Func<string, string> content = p => Regex.Replace(File.ReadAllText(p), "<LASTUPDATE>.*</LASTUPDATE>", "");
                // Save writes def.tcd, so this compares two separate files, yb.tcd and def.tcd.
                Assert.Equal(content(path), content(Save(edit)));
            }
        }

        // OK with "save the header as defaults" on a postal definition: the next postal definition starts from that
        // header, and JA keeps its own defaults.
        [Fact]
        public void PostalHeaderSavedAsDefaultsFillsOnlyTheNextPostalDefinition()
        {
            // Settings.Default is shared by the whole process, which is why tests here run one at
            // a time; both flags are kept for the finally block.
            bool ja = Settings.Default.DefaultValue_JA_Exist, yb = Settings.Default.DefaultValue_YB_Exist;
            try
            {
                // Neither format starts with saved defaults.
                Settings.Default.DefaultValue_JA_Exist = false;
                Settings.Default.DefaultValue_YB_Exist = false;
                using (TCEditDefine form = new TCEditDefine())
                {
                    // The header goes straight into the form's definition rather than through its
                    // inputs.
                    TCDefineFile f = Get<TCSetting>(form, "mobjSetting").SettingFile;
                    f.DataFormat = DataFormatTypes.YUUBIN;
                    f.OwnerCode = "07"; f.BankCode = "12345678"; f.ProcTypeCode = "24";
                    Call(form, "SaveDefaultHeaderSet");
                }
                TCSetting next = new TCSetting();
                // With true, InitDefaultValue is expected to fill from the saved postal defaults.
                next.InitDefaultValue(DataFormatTypes.YUUBIN, true);
                Assert.Equal(new[] { "07", "12345678", "24" }, new[] { next.SettingFile.OwnerCode, next.SettingFile.BankCode, next.SettingFile.ProcTypeCode });
                // Saving postal defaults leaves the JA flag as it was.
                Assert.False(Settings.Default.DefaultValue_JA_Exist);
            }
            finally
            {
                Settings.Default.DefaultValue_JA_Exist = ja;
                Settings.Default.DefaultValue_YB_Exist = yb;
                // Writes the restored flags to the user settings, so the run leaves them as it
                // found them.
                Settings.Default.Save();
            }
        }
    }
}
