/*
 * Round-trips a TCSetting through SaveSetting and LoadSetting, converts an old INI definition
 * written in code page 932 with LoadOldSetting, and checks the codes each loader returns.
 * SaveSetting returns 0 and LoadSetting returns 1 on success, while LoadOldSetting returns 0; a
 * missing file gives -2 from LoadSetting and -1 from LoadOldSetting, and unreadable XML gives -3.
 * Each TempFile call gets its own random folder.
 */
using System.IO;
using System.Text;
using com.bradebex.TranCel;
using Xunit;

namespace TranCel.Tests
{
    public class SettingTests
    {
        static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        [Theory]
        [InlineData(DataFormatTypes.BANK, 12, "金融機関番号")]
        [InlineData(DataFormatTypes.YUUBIN, 6, "通常貯金記号")]
        public void SavedDefinitionLoadsBack(DataFormatTypes format, int links, string firstField)
        {
            var saved = new TCSetting();
            TCDefineFile f = saved.SettingFile;
            f.DefineTitle = "給与"; f.DataFormat = format; f.LinkExcelFileName = "a.xls"; f.LinkSheetName = "Sheet1";
            f.ImportStartRow = 3; f.OutputFileName = "OUT.txt"; f.OwnerCode = "0123456789"; f.OwnerName = "ｶ)ﾃｽﾄ";
            f.BankCode = "0001"; f.BankName = "ﾃｽﾄ"; f.SitenBankCode = "002"; f.SitenBankName = "ﾎﾝﾃﾝ"; f.YokinType = "2";
            f.KouzaNumber = "1234567"; f.ProcTypeCode = "91"; f.MultiFurikae = false; f.Hurikomi = true; f.GassanSyori = false;
            // With the format already set, this call creates the link items that the loop fills
            // with A, B, C and so on in order.
            saved.InitializeRelationFields(format);
            int n = 0;
            foreach (TCAttachItem item in f.DataSet)
                item.LinkColName = ((char)('A' + n++)).ToString();
            // The empty bands and the odd "x" come back unchanged, so saving and loading store the
            // strings as given.
            f.Tesuuryou = new[] { "1;10,000;0;1;2", "10,001;99,999;3;4;5", "", "", "x" };
            string path = TempFile("def.tcd");
            Assert.Equal(0, saved.SaveSetting(path));

            var loaded = new TCSetting();
            Assert.Equal(1, loaded.LoadSetting(path));
            TCDefineFile g = loaded.SettingFile;
            Assert.Equal(new object[] { "給与", format, "a.xls", "Sheet1", 3, "OUT.txt", "0123456789", "ｶ)ﾃｽﾄ", "0001", "ﾃｽﾄ", "002", "ﾎﾝﾃﾝ", "2", "1234567", "91", false, true, false },
                new object[] { g.DefineTitle, g.DataFormat, g.LinkExcelFileName, g.LinkSheetName, g.ImportStartRow, g.OutputFileName, g.OwnerCode, g.OwnerName, g.BankCode, g.BankName, g.SitenBankCode, g.SitenBankName, g.YokinType, g.KouzaNumber, g.ProcTypeCode, g.MultiFurikae, g.Hurikomi, g.GassanSyori });
            Assert.Equal(links, g.DataSet.Count());
            // Items can be looked up by key, such as "L01", or by index.
            Assert.Equal(firstField, g.DataSet.Item("L01").FieldName);
            for (int i = 0; i < links; i++)
                Assert.Equal(((char)('A' + i)).ToString(), g.DataSet.Item(i).LinkColName);
            Assert.Equal(f.Tesuuryou, g.Tesuuryou);
        }

        [Fact]
        public void OldIniDefinitionInCodePage932Converts()
        {
            string path = TempFile("old.KAN");
            // The mixed case "[Common]" and the spaces around "=" in "title = " are still read.
            // DATAFORMAT=2 maps to JA, HURIKOMI=1 to true, the missing MultiFurikae to false, and
            // only T2 is given.
            File.WriteAllText(path, "[Common]\r\ntitle = 旧定義ﾃｽﾄ\r\nDATAFORMAT=2\r\nIMPORTSTARTROW=5\r\n" +
                "[HEADER]\r\nOWNERNAME=ｶ)ｻﾝﾌﾟﾙ\r\nBANKNAME=農協\r\nHURIKOMI=1\r\n[FIELDS]\r\nL01=C\r\nL12=I\r\n[TESUURYOU]\r\nT2=1;2;3;4;5\r\n",
                Encoding.GetEncoding(932));
            var setting = new TCSetting();
            Assert.Equal(0, setting.LoadOldSetting(path));
            TCDefineFile f = setting.SettingFile;
            Assert.Equal("旧定義ﾃｽﾄ", f.DefineTitle);
            Assert.Equal(DataFormatTypes.JA, f.DataFormat);
            Assert.Equal(5, f.ImportStartRow);
            Assert.Equal("ｶ)ｻﾝﾌﾟﾙ", f.OwnerName);
            Assert.Equal("農協", f.BankName);
            Assert.True(f.Hurikomi);
            Assert.False(f.MultiFurikae);
            Assert.Equal("C", f.DataSet.Item("L01").LinkColName);
            Assert.Equal("I", f.DataSet.Item("L12").LinkColName);
            // 空の第1手数料は既定の手数料になる
            Assert.Equal(new[] { "1;9,999,999,999;0;0;0", "1;2;3;4;5", "", "", "" }, f.Tesuuryou);
        }

        [Fact]
        public void MissingOrBrokenFilesGiveTheirCodes()
        {
            string path = TempFile("none.tcd");
            var setting = new TCSetting();
            // The file does not exist yet, so both loaders report it as missing with their own
            // codes.
            Assert.Equal(-2, setting.LoadSetting(path));
            Assert.Equal(-1, setting.LoadOldSetting(path));
            File.WriteAllText(path, "not xml");
            // The file now exists but is not XML, which gives a code different from the
            // missing-file code.
            Assert.Equal(-3, setting.LoadSetting(path));
        }
    }
}
