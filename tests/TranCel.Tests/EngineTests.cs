/*
 * Builds a small .xls sheet with NPOI, saves and reloads a definition that links its columns, and
 * drives TCTransferEngine to write a fixed-width request file. Each test then checks fields at
 * fixed character offsets in the header, data, trailer and end records. The last test edits that
 * file into a bank answer, reads it back and distributes the results into column L. Each test
 * writes the sheet, then defines, then makes the request, and all files live in the instance's own
 * temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using com.bradebex.TranCel;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using Xunit;

namespace TranCel.Tests
{
    // Request data and results back into the sheet through TCTransferEngine, as the main window runs them.
    // Every sheet here is valid where the engine would otherwise stop on a MessageBox.
    public class EngineTests
    {
        /// <summary>
        /// Used both to read the request file and to count its bytes; half-width katakana are one
        /// byte each in this encoding and full-width characters two, so a character count equal to
        /// the byte count shows that only single-byte text was written.
        /// </summary>
        private static readonly Encoding Sjis = Encoding.GetEncoding(932);
        // Captions, then rows from sheet row 2: A customer, B name, C bank, D bank name, E branch, F branch name,
        // G deposit type, H account, I new code, J fee kind, K amount, L result.
        private static readonly object[] BankCaptions = { "顧客番号", "受取人名", "銀行番号", "銀行名", "支店番号", "支店名", "預金種目", "口座番号", "新規コード", "手数料区分", "金額", "振替結果" };
        /// <summary>
        /// Values are mixed on purpose: bank 5 is a number, branch "012" is text, and account
        /// 1234567 is a number, and the request shows them as "0005", "012" and "1234567". The null
        /// fee kind leaves column J without a cell, and no twelfth value leaves L empty for
        /// results.
        /// </summary>
        private static readonly object[] BankRow2 = { "C001", "ﾔﾏﾀﾞ ﾀﾛｳ", 5, "ﾐｽﾞﾎ", "012", "ﾎﾝﾃﾝ", "普通", 1234567, 0, null, 10000 };
        /// <summary>
        /// The full-width name with an ideographic space comes out in the request as "ｽｽﾞｷ ﾊﾅｺ".
        /// Text bank "0009" keeps its zeros, numeric deposit type 2 gives "2", and account "765" is
        /// padded to "0000765".
        /// </summary>
        private static readonly object[] BankRow3 = { "C002", "スズキ　ハナコ", "0009", "ﾘｿﾅ", 100, "ｼﾃﾝ", 2, "765", 1, null, 2500 };

        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets a separate folder and its
        /// files cannot clash with another test's files.
        /// </summary>
        private readonly string mDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "engine" + Guid.NewGuid().ToString("N"))).FullName;

        private string Book => Path.Combine(mDir, "data.xls");

        /// <summary>
        /// Row r of the array becomes sheet row index r. Strings stay text, null leaves no cell,
        /// and anything else is converted to a double so that it lands as a numeric cell. The sheet
        /// name must match LinkSheetName in Define.
        /// </summary>
        private void WriteSheet(params object[][] rows)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("請求");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    if (rows[r][c] is string text)
                    {
                        row.CreateCell(c).SetCellValue(text);
                    }
                    else if (rows[r][c] != null)
                    {
                        row.CreateCell(c).SetCellValue(Convert.ToDouble(rows[r][c]));
                    }
                }
            }
            // File.Create truncates an existing file, so a later call replaces the whole workbook.
            // The result test depends on this.
            using (FileStream stream = File.Create(Book))
            {
                book.Write(stream);
            }
        }

        // A definition made, saved and loaded back as the definition editor and request data do; links are the columns of
        // L01, L02...
        private TCSetting Define(DataFormatTypes format, string links, Action<TCDefineFile> header)
        {
            TCSetting setting = new TCSetting();
            setting.SettingFile.DataFormat = format;
            // These two calls fill DataSet with one link item per field of the format (12 for BANK
            // and 6 for YUUBIN, per SettingTests). The loop below needs at least that many letters
            // in links, or the indexer throws.
            setting.InitDefaultValue(format, false);
            setting.InitializeRelationFields(format);
            setting.SettingFile.DefineTitle = "test";
            setting.SettingFile.LinkExcelFileName = Book;
            setting.SettingFile.LinkSheetName = "請求";
            // The row number is 1-based, so 2 skips the captions in index 0. The data record's
            // dummy field carries this number, "00002", for the first row.
            setting.SettingFile.ImportStartRow = 2;
            int i = 0;
            foreach (TCAttachItem item in setting.SettingFile.DataSet)
            {
                item.LinkColName = links[i++].ToString();
            }
            header(setting.SettingFile);
            string tcd = Path.Combine(mDir, "test.tcd");
            // Saving returns 0 and loading returns 1 on success. The tests then use what the .tcd
            // file holds rather than the object built here.
            Assert.Equal(0, setting.SaveSetting(tcd));
            TCSetting loaded = new TCSetting();
            Assert.Equal(1, loaded.LoadSetting(tcd));
            return loaded;
        }

        private TCSetting DefineBank()
        {
            // The letters go to L01 to L12 in order, so L01 reads column C and L06 reads column K.
            return Define(DataFormatTypes.BANK, "CEGHBKALDFJI", f =>
            {
                // These short values are widened in the header: owner "12345" becomes
                // "0000012345", bank "1" becomes "0001", branch "2" becomes "002" and account
                // "123" becomes "0000123".
                f.OwnerCode = "12345"; f.OwnerName = "ｶ)ﾄﾗﾝｾﾙ"; f.BankCode = "1"; f.BankName = "ﾃｽﾄｷﾞﾝｺｳ";
                f.SitenBankCode = "2"; f.SitenBankName = "ﾎﾝﾃﾝ"; f.KouzaNumber = "123";
            });
        }

        // Request data as the main window runs it; every record is 120 single-byte characters in code page 932.
        private string[] MakeRequest(TCSetting setting)
        {
            TCTransferEngine engine = new TCTransferEngine { DefineFile = setting };
            // Reading the sheet returns 0 on success, and the trailer is refreshed before FileOut
            // writes. The "0415" passed to FileOut appears in the header right after the
            // 40-character owner name.
            Assert.Equal(0, engine.MakeOutGoingDataProc());
            engine.RefreshTrailerRecord();
            string path = Path.Combine(mDir, "request.txt");
            Assert.Equal(0, engine.FileOut(path, "0415"));
            string[] lines = File.ReadAllLines(path, Sjis);
            // Each line is checked for 120 characters and 120 bytes at once. A full-width
            // character left in a record would raise the byte count.
            Assert.All(lines, line => Assert.Equal(new[] { 120, 120 }, new[] { line.Length, Sjis.GetByteCount(line) }));
            // The "9" end record comes last and the "8" trailer sits just before it, so n data
            // rows give n + 3 lines.
            Assert.StartsWith("9", lines.Last());
            return lines;
        }

        [Fact]
        public void BankRequestFileCarriesHeaderRowsAndTotals()
        {
            WriteSheet(BankCaptions, BankRow2, BankRow3);
            string[] lines = MakeRequest(DefineBank());

            // Header, two data records, trailer and end record.
            Assert.Equal(5, lines.Length);
            string header = lines[0];
            // Record type "1", then two digits that come from the format's defaults because
            // DefineBank sets no ProcTypeCode, then "0" and the owner code zero-padded to 10
            // digits.
            Assert.Equal("111" + "0" + "0000012345", header.Substring(0, 14));
            // From offset 14: the owner name in 40 characters, the date from FileOut, the 4-digit
            // bank, the bank name in 15 characters and the 3-digit branch. The branch name that
            // follows is not checked.
            Assert.Equal("ｶ)ﾄﾗﾝｾﾙ".PadRight(40) + "0415" + "0001" + "ﾃｽﾄｷﾞﾝｺｳ".PadRight(15) + "002", header.Substring(14, 66));
            // The deposit type at offset 95 is "1", because DefineBank sets none, followed by the
            // 7-digit account.
            Assert.Equal("1" + "0000123", header.Substring(95, 8));
            // Bank, branch, deposit type, account, name and amount of each row, then the row number in the dummy field.
            Assert.Equal("20005" + "ﾐｽﾞﾎ".PadRight(15) + "012", lines[1].Substring(0, 23));
            // From offset 42: the deposit type read from the text "普通", the account, the name in
            // 30 characters and the amount in 10 digits.
            Assert.Equal("1" + "1234567" + "ﾔﾏﾀﾞ ﾀﾛｳ".PadRight(30) + "0000010000", lines[1].Substring(42, 48));
            // From offset 91: the customer in 20 characters, then "0", then the sheet row number
            // right-aligned in 8 characters.
            Assert.Equal("C001".PadRight(20) + "0" + "00002".PadLeft(8), lines[1].Substring(91, 29));
            Assert.Equal("20009" + "ﾘｿﾅ".PadRight(15) + "100", lines[2].Substring(0, 23));
            // The extra "1" at offset 90 is the new code from column I, which row 2 has as 0.
            Assert.Equal("2" + "0000765" + "ｽｽﾞｷ ﾊﾅｺ".PadRight(30) + "0000002500" + "1", lines[2].Substring(42, 49));
            // Trailer: "8", the record count in 6 digits, and the total in 12 digits, 10000 + 2500
            // = 12500.
            Assert.Equal("8" + "000002" + "000000012500", lines[3].Substring(0, 19));
        }

        [Fact]
        public void PostalRequestFileCarriesHeaderRowsAndTotals()
        {
            // A customer, B name, C symbol, D number, E amount, F result.
            WriteSheet(new object[] { "顧客番号", "氏名", "記号", "番号", "金額", "結果" },
                new object[] { "K1", "ﾀﾅｶ ｼﾞﾛｳ", "10120", "1234561", 3000 },
                new object[] { "K2", "サトウ", 10250, 98765, 4500 });
            // "CDBEFA" links L01 to the symbol in C, L02 to the number in D, and so on in order.
            string[] lines = MakeRequest(Define(DataFormatTypes.YUUBIN, "CDBEFA", f =>
            {
                // Owner "1" appears in the header as "01", and the 8-digit BankCode appears
                // unchanged.
                f.OwnerCode = "1"; f.OwnerName = "ｶ)ﾄﾗﾝｾﾙ"; f.BankCode = "12345678"; f.SitenBankCode = "123"; f.KouzaNumber = "654321";
            }));

            Assert.Equal(5, lines.Length);
            // The header holds type "1", two default digits, a space, the owner in 2 digits, the
            // bank in 8, the name in 40, the date and then "9900".
            Assert.Equal("121" + " " + "01" + "12345678" + "ｶ)ﾄﾗﾝｾﾙ".PadRight(40) + "0415" + "9900", lines[0].Substring(0, 62));
            // From offset 77: branch "123", 17 spaces, then account "654321".
            Assert.Equal("123" + "".PadRight(17) + "654321", lines[0].Substring(77, 26));
            Assert.Equal("29900", lines[1].Substring(0, 5));
            // The middle three digits of the five-digit symbol are used: "10120" gives "012" and
            // the number 10250 gives "025". Then comes the sheet row number right-aligned in 15
            // characters.
            Assert.Equal("012" + "00002".PadLeft(15), lines[1].Substring(20, 18));
            // The number loses its last digit and is padded to 7: "1234561" becomes "123456" and
            // then "0123456". Likewise 98765 becomes "0009876".
            Assert.Equal("0123456" + "ﾀﾅｶ ｼﾞﾛｳ".PadRight(30) + "0000003000", lines[1].Substring(43, 47));
            Assert.Equal("025" + "00003".PadLeft(15), lines[2].Substring(20, 18));
            Assert.Equal("0009876" + "ｻﾄｳ".PadRight(30) + "0000004500", lines[2].Substring(43, 47));
            // 3000 + 4500 = 7500 over two records.
            Assert.Equal("8" + "000002" + "000000007500", lines[3].Substring(0, 19));
        }

        [Fact]
        public void EmptyRowsAndZeroAmountsAreLeftOutOfTheRequest()
        {
            object[] zero = (object[])BankRow3.Clone();
            zero[10] = 0;
            // The empty array creates a sheet row with no cells, which lies between row 2 and the
            // zero-amount row.
            WriteSheet(BankCaptions, BankRow2, new object[0], zero);
            string[] lines = MakeRequest(DefineBank());

            // Only row 2 is left, so the file has header, one record, trailer and end record.
            Assert.Equal(4, lines.Length);
            // Bank "0005" shows that the record left is row 2's.
            Assert.Equal("0005", lines[1].Substring(1, 4));
            // The trailer counts only what was written: one record and 10000.
            Assert.Equal("8" + "000001" + "000000010000", lines[2].Substring(0, 19));
        }

        [Fact]
        public void ResultsGoIntoTheSheetOnlyWhenEveryRowStillMatches()
        {
            WriteSheet(BankCaptions, BankRow2, BankRow3);
            TCSetting setting = DefineBank();
            string[] lines = MakeRequest(setting);
            // The bank's answer: row 2 transferred (0), row 3 short of funds (1); the trailer counts one of each.
            lines[2] = lines[2].Substring(0, 111) + "1" + lines[2].Substring(112);
            // The six digits at offsets 19 and 37 each become 1, and the 12-digit amount between
            // them is kept.
            lines[3] = lines[3].Substring(0, 19) + "000001" + lines[3].Substring(25, 12) + "000001" + lines[3].Substring(43);
            string resultFile = Path.Combine(mDir, "result.txt");
            File.WriteAllLines(resultFile, lines, Sjis);
            TCTransferEngine engine = new TCTransferEngine { DefineFile = setting };
            // Reading the answer only loads it. The sheet stays untouched until
            // ResultDistributionProc runs.
            Assert.True(engine.ResultDataInportProc(resultFile));

            // Row 3's account was changed in the sheet since the request: reported, nothing saved.
            object[] moved = (object[])BankRow3.Clone();
            // Account "766" no longer matches the "765" that was sent.
            moved[7] = "766";
            WriteSheet(BankCaptions, BankRow2, moved);
            byte[] before = File.ReadAllBytes(Book);
            // The return value 1, a single error numbered 2004 and unchanged workbook bytes
            // together show that the mismatch blocks every write, including the write for row 2,
            // which still matches.
            Assert.Equal(1, engine.ResultDistributionProc());
            Assert.Equal(2004, engine.Error.Item(0).Number);
            Assert.Equal(1, engine.Error.Count());
            Assert.Equal(before, File.ReadAllBytes(Book));

            // With the sheet as it was at request time, the same engine distributes again and
            // returns 0.
            WriteSheet(BankCaptions, BankRow2, BankRow3);
            Assert.Equal(0, engine.ResultDistributionProc());
            HSSFWorkbook book;
            using (FileStream stream = File.OpenRead(Book))
            {
                book = new HSSFWorkbook(stream);
            }
            // Cell index 11 is column L, and row indexes 1 and 2 are sheet rows 2 and 3.
            ICell done = book.GetSheetAt(0).GetRow(1).GetCell(11);
            ICell failed = book.GetSheetAt(0).GetRow(2).GetCell(11);
            // Result code 0 is written as "振替済" and code 1 as "資金不足".
            Assert.Equal(new[] { "振替済", "資金不足" }, new[] { done.StringCellValue, failed.StringCellValue });
            Assert.Equal(HSSFColor.Black.Index, done.CellStyle.GetFont(book).Color);
            // Failed rows get a red font and transferred rows a black one.
            Assert.Equal(HSSFColor.Red.Index, failed.CellStyle.GetFont(book).Color);
        }
    }
}
