/*
 * Writes fixed-width request records in code page 932, parses them with
 * TCTransferEngine.RequestDataProc, and passes the parsed data set into TCMakeTrancelData through
 * its private fields. It then calls the form's private methods that write the workbook and the
 * .tcd definition, and reads both back to check them. The bank test feeds the definition back into
 * request data. The migration test finds old definitions in a folder tree, loads each with
 * LoadOldSetting and saves it as a .tcd named after its title.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using com.bradebex.TranCel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace TranCel.Tests
{
    // Reverse conversion (request file -> workbook + definition) and migration (old INI definitions -> .tcd), through
    // the steps that the wizards' Next buttons run, without their file and folder dialogs.
    public class WizardTests
    {
        private static readonly Encoding Sjis = Encoding.GetEncoding(932);

        private readonly string mDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "wizard" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// Only private instance methods are found. The handler's return value is passed back so
        /// callers can cast it, for example to bool.
        /// </summary>
        private static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        private static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        // TCMakeTrancelData.btnNext_Click after its dialogs: read the request file, fill the template, write the definition.
        private (ISheet sheet, TCDefineFile define) MakeTrancelData(params string[] records)
        {
            string request = Path.Combine(mDir, "req01.txt");
            // One record per line, encoded with the same code page that the engine reads.
            File.WriteAllLines(request, records, Sjis);
            string xls = Path.Combine(mDir, "req01.xls");
            string tcd = Path.Combine(mDir, "req01.tcd");
            // A missing template would stop on a MessageBox.
            Assert.True(File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"\（雛型）全銀.xls"));
            using (TCMakeTrancelData form = new TCMakeTrancelData())
            {
                TCTransferEngine engine = new TCTransferEngine();
                Assert.True(engine.RequestDataProc(request));
                // These fields give the private methods the parsed records, the folder that holds
                // the template and the output name.
                Set(form, "mobjBankDataSet", engine.BankDataSet);
                Set(form, "mstrExePath", AppDomain.CurrentDomain.BaseDirectory);
                Set(form, "mstrOutputName", "req01");
                // The search is recursive, so it finds the name box inside nested containers.
                form.Controls.Find("txtDefineName", true)[0].Text = "req01";
                Assert.True((bool)Call(form, "OutputExcelData", xls));
                // The workbook is written first, because the definition is given its path to link
                // to.
                Assert.True((bool)Call(form, "OutputDefine", tcd, xls));
            }
            TCSetting setting = new TCSetting();
            Assert.Equal(1, setting.LoadSetting(tcd));
            using (FileStream stream = File.OpenRead(xls))
            {
                // The workbook is read completely when it is constructed, so the returned sheet
                // stays usable after the stream is closed.
                return (new HSSFWorkbook(stream).GetSheetAt(0), setting.SettingFile);
            }
        }

        private static object[] Row(ISheet sheet, int row, int columns)
        {
            return Enumerable.Range(0, columns).Select(c =>
            {
                ICell cell = sheet.GetRow(row).GetCell(c);
                // A missing cell gives null, a numeric cell a double, and text is trimmed of the
                // padding carried over from fixed-width fields. A missing row throws.
                return cell == null ? null : cell.CellType == CellType.Numeric ? (object)cell.NumericCellValue : cell.StringCellValue.TrimEnd();
            }).ToArray();
        }

        private static string Links(TCDefineFile define)
        {
            // The link letters of L01, L02 and so on, joined in item order.
            return string.Concat(Enumerable.Range(0, define.DataSet.Count()).Select(i => define.DataSet.Item(i).LinkColName));
        }

        [Fact]
        public void BankRequestFileBecomesWorkbookAndDefinitionThatMakeTheSameRequest()
        {
            var (sheet, define) = MakeTrancelData(
                "1" + "21" + "0" + "0000012345" + "ｶ)ﾃｽﾄ".PadRight(40) + "0427" + "0001" + "ﾐｽﾞﾎ".PadRight(15) + "100" + "ﾎﾝﾃﾝ".PadRight(15) + "1" + "1234567" + "".PadRight(17),
                "2" + "0005" + "ﾐﾂﾋﾞｼ".PadRight(15) + "012" + "ｼﾌﾞﾔ".PadRight(15) + "    " + "1" + "7654321" + "ﾔﾏﾀﾞ ﾀﾛｳ".PadRight(30) + "0000010000" + "0" + "C001".PadRight(20) + "0" + "".PadRight(8),
                "2" + "0009" + "ﾘｿﾅ".PadRight(15) + "100" + "ｼﾃﾝ".PadRight(15) + "    " + "2" + "0000765" + "ｽｽﾞｷ ﾊﾅｺ".PadRight(30) + "0000002500" + "1" + "C002".PadRight(20) + "0" + "".PadRight(8),
                "8" + "000002" + "000000012500" + "".PadRight(101),
                "9".PadRight(120));

            Assert.Equal("顧客番号", sheet.GetRow(0).GetCell(0).StringCellValue);
            // Bank and branch stay text with their zeros, and so do the account and new code. The
            // deposit type and amount become numbers, and the null at index 9 shows that no fee
            // kind cell is written.
            Assert.Equal(new object[] { "C001", "ﾔﾏﾀﾞ ﾀﾛｳ", "0005", "ﾐﾂﾋﾞｼ", "012", "ｼﾌﾞﾔ", 1d, "7654321", "0", null, 10000d }, Row(sheet, 1, 11));
            Assert.Equal(new object[] { "C002", "ｽｽﾞｷ ﾊﾅｺ", "0009", "ﾘｿﾅ", "100", "ｼﾃﾝ", 2d, "0000765", "1", null, 2500d }, Row(sheet, 2, 11));
            // The trailer and end records produce no sheet rows.
            Assert.Null(sheet.GetRow(3));
            Assert.Equal(DataFormatTypes.BANK, define.DataFormat);
            // These are the same links that EngineTests uses to make a bank request.
            Assert.Equal("CEGHBKALDFJI", Links(define));
            // The process type comes from the two header digits after the record type. Names are
            // trimmed because they keep their fixed-width padding.
            Assert.Equal(new[] { "0000012345", "ｶ)ﾃｽﾄ", "0001", "ﾐｽﾞﾎ", "100", "1", "1234567", "21" },
                new[] { define.OwnerCode, define.OwnerName.TrimEnd(), define.BankCode, define.BankName.TrimEnd(), define.SitenBankCode, define.YokinType, define.KouzaNumber, define.ProcTypeCode });

            // The definition reads the records back from the first data row: request data finds the two of them and nothing else.
            TCSetting setting = new TCSetting();
            setting.LoadSetting(Path.Combine(mDir, "req01.tcd"));
            TCTransferEngine engine = new TCTransferEngine { DefineFile = setting };
            Assert.Equal(0, engine.MakeOutGoingDataProc());
            Assert.Equal(2, engine.BankDataRecord.Count());
        }

        [Fact]
        public void PostalRequestFileBecomesWorkbookAndDefinition()
        {
            var (sheet, define) = MakeTrancelData(
                "1" + "01" + " " + "12" + "00001234" + "ｶ)ﾃｽﾄ".PadRight(40) + "0427" + "9900" + "ﾕｳﾁﾖｷﾞﾝｺｳ".PadRight(15) + "001" + "".PadRight(17) + "123456" + "".PadRight(17),
                "2" + "".PadRight(19) + "234" + "".PadRight(20) + "1234567" + "ﾀﾅｶ ｲﾁﾛｳ".PadRight(30) + "0000003000" + " " + "Y001".PadRight(20) + "0" + "".PadRight(8),
                "8" + "000001" + "000000003000" + "".PadRight(101),
                "9".PadRight(120));

            // The symbol between its markers "1" and "0", the number followed by "1".
            Assert.Equal(new object[] { "Y001", "ﾀﾅｶ ｲﾁﾛｳ", "12340", "12345671", 3000d }, Row(sheet, 1, 5));
            Assert.Null(sheet.GetRow(2));
            Assert.Equal(DataFormatTypes.YUUBIN, define.DataFormat);
            Assert.Equal("CDBEFA", Links(define));
            Assert.Equal(new[] { "12", "ｶ)ﾃｽﾄ", "00001234", "001", "123456", "01" },
                new[] { define.OwnerCode, define.OwnerName.TrimEnd(), define.BankCode, define.SitenBankCode, define.KouzaNumber, define.ProcTypeCode });
        }

        [Fact]
        public void OldDefinitionsInFolderAndSubfoldersMoveToTcd()
        {
            string sub = Directory.CreateDirectory(Path.Combine(mDir, "sub")).FullName;
            File.WriteAllText(Path.Combine(sub, "a.KAN"), "[COMMON]\r\nTITLE=国保\r\nDATAFORMAT=3\r\nIMPORTSTARTROW=4\r\n" +
                "[HEADER]\r\nFILENAME=OUT\r\nOWNERCODE=12\r\nOWNERNAME=ｶ)ｻﾝﾌﾟﾙ\r\nBANKCODE=00001234\r\nBRANCHCODE=001\r\nACCOUNTNO=123456\r\nPROCTYPE=01\r\nGASSANSYORI=1\r\n" +
                "[FIELDS]\r\nL01=C\r\nL02=D\r\nL03=B\r\nL04=E\r\nL05=F\r\nL06=A\r\n", Sjis);
            File.WriteAllText(Path.Combine(mDir, "b.TCC"), "[COMMON]\r\nTITLE=給与\r\nDATAFORMAT=0\r\n[FIELDS]\r\nL01=C\r\n", Sjis);
            File.WriteAllText(Path.Combine(mDir, "c.txt"), "");
            string[] files;
            using (TCKantaConverter form = new TCKantaConverter())
            {
                // Both the .KAN file in the subfolder and the .TCC file at the top are found, and
                // c.txt is not. The subfolder's file is listed first.
                files = form.FindAllLatestVersionDefine(mDir);
            }
            Assert.Equal(new[] { Path.Combine(sub, "a.KAN"), Path.Combine(mDir, "b.TCC") }, files);

            // TCKantaConverter.btnNext_Click: each selected definition is saved as "<title>.tcd" in the chosen folder.
            TCSetting old = new TCSetting();
            Assert.Equal(0, old.LoadOldSetting(files[0]));
            // SaveSetting's return value is not checked here; the LoadSetting below proves that
            // the file was written.
            old.SaveSetting(mDir + @"\" + old.SettingFile.DefineTitle + ".tcd");
            TCSetting moved = new TCSetting();
            Assert.Equal(1, moved.LoadSetting(Path.Combine(mDir, "国保.tcd")));
            TCDefineFile f = moved.SettingFile;
            // DATAFORMAT=3 maps to YUUBIN. FILENAME, BRANCHCODE, ACCOUNTNO and PROCTYPE fill
            // OutputFileName, SitenBankCode, KouzaNumber and ProcTypeCode. The missing HURIKOMI
            // reads as false, and GASSANSYORI=1 as true.
            Assert.Equal(new object[] { "国保", DataFormatTypes.YUUBIN, 4, "OUT", "12", "ｶ)ｻﾝﾌﾟﾙ", "00001234", "001", "123456", "01", false, true },
                new object[] { f.DefineTitle, f.DataFormat, f.ImportStartRow, f.OutputFileName, f.OwnerCode, f.OwnerName, f.BankCode, f.SitenBankCode, f.KouzaNumber, f.ProcTypeCode, f.Hurikomi, f.GassanSyori });
            Assert.Equal("CDBEFA", Links(f));
        }
    }
}
