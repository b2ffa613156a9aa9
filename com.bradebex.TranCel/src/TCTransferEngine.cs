/*
 * Turns rows of a linked Excel sheet into a fixed-width transfer request file, and later writes
 * the results from the returned file back into that sheet. MakeOutGoingDataProc checks the
 * settings, fills mobjBankDataSet row by row from the linked columns through SetInitData and
 * SetDataRecord, merges rows for the same account, drops empty or zero rows, and runs the data
 * checks. RefreshTrailerRecord must then fill the trailer before FileOut writes header, data,
 * trailer and end records in code page 932. For results, ResultDataInportProc or RequestDataProc
 * parses a file through ReadFD into mobjBankDataSetResult, and ResultDistributionProc matches each
 * parsed row to its sheet row and writes the result text. Every step reads the definition set
 * through DefineFile, and problems are collected in mobjErrors or shown in message boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Infragistics.Excel;

namespace com.bradebex.TranCel
{
    /// <summary>
    /// 振替データの作成・結果の振り分けを行う
    /// </summary>
    internal class TCTransferEngine
    {
        // 手数料区分（先方負担）
        private const string cstrTransferFeeKbn = "1";
        // 手数料区分（当方負担）
        private const string cstrTransferFeeKbnEtc = "0";
        // 手数料区分（合算時の不一致）
        private const string cstrTransferFeeKbnErr = "99";
        // 振替結果コード
        private const string cstrResult = "0";
        // 振込時の振替結果コード
        private const string cstrResultHurikomi = "7";
        // ゆうちょ銀行の銀行番号
        private const string cstrYBBankCode = "9900";
        // ゆうちょ銀行名
        private const string cstrYBBankName = "ﾕｳﾁﾖｷﾞﾝｺｳ      ";
        // 初回表示
        private const string cstrSyokaiDisp = "1";

        /// <summary>
        /// Set from the Hurikomi setting in the bank/JA branch of makeHeaderRecord. SetInitData
        /// reads it to choose result code "7" instead of "0" for every bank row.
        /// </summary>
        private bool mblHKKBNflg;
        /// <summary>
        /// True only after makeHeaderRecord has loaded the fee table, that is for a bank/JA format
        /// whose type code is not ACCOUNT_TRANSFER. It gates the L11 fee calculation, the fee
        /// recalculation while merging, and the "99" marking of rows that disagree on the fee
        /// kubun.
        /// </summary>
        private bool mblTFlg;
        /// <summary>
        /// Written by ReadFD when it meets a trailer record. ResultDataInportProc refuses the file
        /// while this stays false.
        /// </summary>
        private bool mblProcedured;
        /// <summary>
        /// Replaced by a new collection at the start of MakeOutGoingDataProc and
        /// ResultDistributionProc. Until one of them runs, Error returns null.
        /// </summary>
        private TCErrors mobjErrors;

        /// <summary>
        /// Replaced by the Tesuuryou array from the settings in makeHeaderRecord. Entry i of that
        /// array fills index i of the five band arrays below.
        /// </summary>
        private string[] mstrTData = new string[4];
        /// <summary>
        /// Lower and upper amount bound of each fee band. GetTransferFee treats both bounds as
        /// inclusive, so an amount equal to mlngToGak[i] still falls in band i.
        /// </summary>
        private long[] mlngFromGak = new long[5];
        private long[] mlngToGak = new long[5];
        /// <summary>
        /// Fee per band for the same branch (mlngGak1), another branch of the same bank (mlngGak2)
        /// and another bank (mlngGak3). GetTransferFee picks the array from the bank and branch
        /// comparison and the index from the amount band.
        /// </summary>
        private long[] mlngGak1 = new long[5];
        private long[] mlngGak2 = new long[5];
        private long[] mlngGak3 = new long[5];
        /// <summary>
        /// The definition every procedure reads through SettingFile. ReadFD can change its
        /// DataFormat while reading a header.
        /// </summary>
        private TCSetting mobjSetting = new TCSetting();
        /// <summary>
        /// The request being built: header, trailer and end fields plus the data rows in
        /// D01BankDataRec. FileOut writes it and the sum methods read it.
        /// </summary>
        private TCBankDataSet mobjBankDataSet = new TCBankDataSet();
        /// <summary>
        /// The row currently being filled. SetDataRecord has no row parameter and writes into this
        /// field directly.
        /// </summary>
        private TCBankDataItem mobjDataItem = new TCBankDataItem();
        /// <summary>
        /// The set parsed from a file by ReadFD. Each ReadFD call replaces it, and
        /// ResultDistributionProc reads its rows.
        /// </summary>
        private TCBankDataSet mobjBankDataSetResult = new TCBankDataSet();

        public TCTransferEngine()
        {
        }

        /// <summary>
        /// Write-only. It must be set before any procedure runs, because all of them read
        /// mobjSetting.SettingFile.
        /// </summary>
        public TCSetting DefineFile
        {
            set { mobjSetting = value; }
        }

        /// <summary>
        /// Reads or replaces the request rows. RefreshTrailerRecord, FileOut and the sum methods
        /// all work on whatever rows are set here.
        /// </summary>
        public TCBankDataRecord BankDataRecord
        {
            get { return mobjBankDataSet.D01BankDataRec; }
            set { mobjBankDataSet.D01BankDataRec = value; }
        }

        /// <summary>
        /// Returns the set filled by ReadFD, not the request set that MakeOutGoingDataProc builds.
        /// </summary>
        public TCBankDataSet BankDataSet
        {
            get { return mobjBankDataSetResult; }
        }

        /// <summary>
        /// Null until MakeOutGoingDataProc or ResultDistributionProc has created a collection.
        /// Callers read it after a return code of 1.
        /// </summary>
        public TCErrors Error
        {
            get { return mobjErrors; }
        }

        /// <summary>
        /// Excelシートから依頼データを作成する
        /// </summary>
        public int MakeOutGoingDataProc()
        {
            int result = 0;
            try
            {
                // A new collection on each run, so errors from an earlier run are not reported
                // again.
                mobjErrors = new TCErrors();
                // The header check needs only the settings, so it runs before the workbook is
                // opened. Any header error stops the run with 1, and nothing else is built.
                int errCount = ErrorCheckProc(mobjSetting, mobjBankDataSet.D01BankDataRec, ErrorTypes.ERROR_HEADER);
                if (errCount > 0)
                {
                    MessageBox.Show(TCConstantDefines.TC_MESSAGE_HEADER_ERR, "ヘッダチェック", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    result = 1;
                    return result;
                }

                // ヘッダ・エンドレコードを作成する
                makeHeaderRecord(mobjSetting.SettingFile.DataFormat);
                // The end record is "9" followed by 119 blanks, which fills the 120-character
                // record.
                mobjBankDataSet.E01Data_Kubun = "9";
                mobjBankDataSet.E02DummyRec = string.Format("{0, -119}", "");

                // The whole workbook is loaded from the linked file. A load failure raises an
                // exception, which one of the catches below turns into code 2.
                Workbook book = Workbook.Load(mobjSetting.SettingFile.LinkExcelFileName);
                // A negative index means the linked sheet name was not found in the workbook.
                int sheetIndex = TCFileIO.GetExcelSheetIndex(book, mobjSetting.SettingFile.LinkSheetName);
                if (sheetIndex < 0)
                {
                    MessageBox.Show(TCConstantDefines.TC_MESSAGE_EXCEL_SHEET_ERR, "表示エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    result = 2;
                    return result;
                }
                Worksheet sheet = book.Worksheets[sheetIndex];

                // 値のある最終行を求める
                int lastRow = int.MinValue;
                // Every cell of every stored row is scanned. lastRow becomes the largest
                // zero-based row index of a cell with a value, for example 24 when the last filled
                // sheet row is 25.
                foreach (WorksheetRow row in sheet.Rows)
                {
                    foreach (WorksheetCell cell in row.Cells)
                    {
                        if (cell.Value != null)
                        {
                            lastRow = Math.Max(lastRow, cell.RowIndex);
                        }
                    }
                }

                // Rows from an earlier run are cleared, so building twice does not mix old rows
                // with new ones.
                if (mobjBankDataSet.D01BankDataRec.Count() > 0)
                {
                    mobjBankDataSet.D01BankDataRec.Clear();
                }

                // Sheet row numbers in "$A$n" addresses start at 1, while cell.RowIndex starts at
                // 0, so the loop runs to lastRow + 1 to reach the last filled row. If the sheet is
                // empty, lastRow stays int.MinValue and no rows are read.
                for (int rowNo = mobjSetting.SettingFile.ImportStartRow; rowNo <= lastRow + 1; rowNo++)
                {
                    // The key is the one-based sheet row as four digits, for example row 12 gives
                    // "0012". SetInitData pads it to five digits ("00012") inside the customer
                    // number or the dummy field. That is how a result file row finds its sheet row
                    // again.
                    mobjDataItem = mobjBankDataSet.D01BankDataRec.Add(rowNo.ToString("d4"));
                    // The key is also stored on the row itself, because SetInitData, the merge
                    // loop and DataErrorCheck read it from there.
                    mobjDataItem.Key = rowNo.ToString("d4");
                    // Defaults must be set before the mapped cells are applied. Any field with no
                    // linked column then keeps a valid fixed-width value.
                    SetInitData(mobjDataItem, mobjSetting.SettingFile.DataFormat);

                    // SetDataRecord writes into mobjDataItem, so that field must point at the
                    // current row while this loop runs.
                    foreach (TCAttachItem attach in mobjSetting.SettingFile.DataSet)
                    {
                        // Items with no linked column are skipped and keep the default from
                        // SetInitData.
                        if (attach.LinkColName.Length > 0)
                        {
                            // Builds an absolute A1 address, for example "$C$12" for linked column
                            // C and sheet row 12.
                            string address = "$" + attach.LinkColName + "$" + rowNo.ToString();
                            // An empty cell gives a null value. The text then stays empty and is
                            // still passed on below.
                            object cellValue = sheet.GetCell(address).Value;
                            string cellText = string.Empty;
                            if (cellValue != null)
                            {
                                cellText = cellValue.ToString();
                                // Line breaks inside a cell are removed so that one cell cannot
                                // add extra lines to the fixed-width record.
                                cellText = cellText.Replace("\n", string.Empty).Replace("\r", string.Empty);
                            }
                            // An empty cell text is applied too, so it overwrites the SetInitData
                            // default. For example, an empty L01 cell leaves a blank bank code,
                            // and the removal pass drops that row.
                            SetDataRecord(attach.DefineIndex, cellText);
                        }
                    }

                    // 同一口座の合算
                    List<string> mergedKeys = new List<string>();
                    // Reused for each match. It holds the running total of the current row and one
                    // earlier row.
                    long sum = 0L;
                    // Bank and JA rows merge on bank, branch, type and account. Post office rows
                    // merge on symbol and number.
                    if (mobjSetting.SettingFile.DataFormat != DataFormatTypes.YUUBIN)
                    {
                        // With type code 91 and no multi-transfer option, rows for another bank
                        // are dropped from the set. mobjDataItem still refers to the row, so the
                        // merge check below still runs on it.
                        if (int.Parse(mobjSetting.SettingFile.ProcTypeCode) == (int)ProcTypes.ACCOUNT_TRANSFER && !mobjSetting.SettingFile.MultiFurikae
                            && mobjDataItem.d02Bank_Code.PadLeft(4, '0') != mobjSetting.SettingFile.BankCode.PadLeft(4, '0'))
                        {
                            mobjBankDataSet.D01BankDataRec.Remove(rowNo.ToString("d4"));
                        }
                        // Merging runs only when GassanSyori is false.
                        if (!mobjSetting.SettingFile.GassanSyori)
                        {
                            // Each new row is compared with every row already in the set. The
                            // match rule is: same bank, branch, deposit type and non-empty account
                            // number. The amounts of matching earlier rows are added into the
                            // current row, so the row kept is always the latest one.
                            foreach (TCBankDataItem other in mobjBankDataSet.D01BankDataRec)
                            {
                                // Comparing keys excludes the current row, which was added to the
                                // set before this loop runs.
                                if (other != null && other.Key != mobjDataItem.Key
                                    && mobjDataItem.d02Bank_Code == other.d02Bank_Code
                                    && mobjDataItem.d04SubBank_code == other.d04SubBank_code
                                    && mobjDataItem.d07Yokin_type == other.d07Yokin_type
                                    && mobjDataItem.d08kouza_Number == other.d08kouza_Number
                                    && mobjDataItem.d08kouza_Number.Length != 0)
                                {
                                    // Marks the current row as carrying a merged amount.
                                    mobjDataItem.SumFlag = true;
                                    // Rows that disagree on who bears the fee are marked "99".
                                    // DataErrorCheck then reports them as error 1125.
                                    if (mblTFlg && mobjDataItem.d15TransferFee_Kbn != other.d15TransferFee_Kbn)
                                    {
                                        mobjDataItem.d15TransferFee_Kbn = cstrTransferFeeKbnErr;
                                    }
                                    // Example: 3000 and 2000 give 5000, stored as "0000005000".
                                    // Several matches add up one after another, because the
                                    // running total is written back each time.
                                    sum = long.Parse(mobjDataItem.d10Deposit_Costs) + long.Parse(other.d10Deposit_Costs);
                                    // A total longer than 10 digits, or a negative total, is only
                                    // flagged here. DataErrorCheck reports it later.
                                    mobjDataItem.ErrorCosts = sum.ToString().Length > 10;
                                    mobjDataItem.ErrorCostsLoss = sum < 0L;
                                    mobjDataItem.d10Deposit_Costs = string.Format("{0:0000000000}", sum);
                                    if (mblTFlg)
                                    {
                                        // The fee is worked out again from the merged amount,
                                        // because the fee band depends on the amount.
                                        mobjDataItem.d16TransferFee = GetTransferFee(mobjDataItem.d10Deposit_Costs, mobjSetting.SettingFile.BankCode, mobjSetting.SettingFile.SitenBankCode, mobjDataItem.d02Bank_Code, mobjDataItem.d04SubBank_code).ToString().PadLeft(10, '0');
                                    }
                                    // Matched keys are collected and removed after the loop, so
                                    // the set is not changed while it is being enumerated.
                                    mergedKeys.Add(other.Key);
                                }
                            }
                        }
                    }
                    else if (!mobjSetting.SettingFile.GassanSyori)
                    {
                        // The post office merge adds amounts only. Fees and fee kubun play no part
                        // here.
                        foreach (TCBankDataItem other in mobjBankDataSet.D01BankDataRec)
                        {
                            // Post-office rows match on the symbol and on the number padded to 8
                            // digits, so "1234567" and "01234567" count as the same account.
                            if (other != null && other.Key != mobjDataItem.Key
                                && mobjDataItem.d24TYokinKigo.Equals(other.d24TYokinKigo)
                                && mobjDataItem.d29TYokinNo.PadLeft(8, '0').Equals(other.d29TYokinNo.PadLeft(8, '0')))
                            {
                                mobjDataItem.SumFlag = true;
                                // Both amounts are fixed-width digit strings by now. Example:
                                // "0000001200" and "0000000800" give 2000.
                                sum = long.Parse(mobjDataItem.d31Deposit_Costs) + long.Parse(other.d31Deposit_Costs);
                                mobjDataItem.ErrorCosts = sum.ToString().Length > 10;
                                mobjDataItem.ErrorCostsLoss = sum < 0L;
                                mobjDataItem.d31Deposit_Costs = string.Format("{0:0000000000}", sum);
                                mergedKeys.Add(other.Key);
                            }
                        }
                    }
                    // Only earlier matching rows are removed, so the latest row holds the total.
                    // Example: rows 5 and 9 on one account leave key "0009" with both amounts.
                    foreach (string key in mergedKeys)
                    {
                        mobjBankDataSet.D01BankDataRec.Remove(key);
                    }
                }

                // 空行・金額0の行を除く
                List<string> removeKeys = new List<string>();
                // Runs after every sheet row has been read and merged, so totals are already final
                // when zero rows are judged.
                foreach (TCBankDataItem item in mobjBankDataSet.D01BankDataRec)
                {
                    // Null entries are skipped instead of dereferenced.
                    if (item == null)
                    {
                        continue;
                    }
                    if (mobjSetting.SettingFile.DataFormat != DataFormatTypes.YUUBIN)
                    {
                        // SetInitData puts "0000" in the bank code, so only a linked L01 column
                        // with an empty cell gives a blank code here.
                        if (item.d02Bank_Code.Trim().Length == 0)
                        {
                            removeKeys.Add(item.Key);
                        }
                        else if (item.d10Deposit_Costs == "0000000000" && !item.ErrorCostsLoss
                                 || item.d15TransferFee_Kbn == cstrTransferFeeKbn && double.Parse(item.d10Deposit_Costs) - double.Parse(item.d16TransferFee) == 0d)
                        {
                            // A zero amount is dropped unless it is flagged negative, and so is a
                            // payee-borne row whose amount equals its fee. Example: amount 216,
                            // fee 216, kubun "1" leaves 0 and the row is removed.
                            removeKeys.Add(item.Key);
                        }
                    }
                    else if (item.d24TYokinKigo.Trim().Length == 0)
                    {
                        // A blank symbol comes only from a linked L01 column whose cell was empty,
                        // because the default is "000".
                        removeKeys.Add(item.Key);
                    }
                    else if (item.d31Deposit_Costs == "0000000000")
                    {
                        // A post office row with a zero amount is dropped. The ErrorCostsLoss
                        // exception used for bank rows is not applied here.
                        removeKeys.Add(item.Key);
                    }
                }
                foreach (string key in removeKeys)
                {
                    // Removed after the loop for the same reason as the merged keys.
                    mobjBankDataSet.D01BankDataRec.Remove(key);
                }

                // The data check runs only after merging and removal. Errors are therefore
                // reported for the rows that would be written, and keyed by their sheet row.
                errCount = ErrorCheckProc(mobjSetting, mobjBankDataSet.D01BankDataRec, ErrorTypes.ERROR_DATA);
                // Result 1 leaves the built rows in place. Error then lists each problem with its
                // "nnnn行目" row text.
                if (errCount > 0)
                {
                    MessageBox.Show(TCConstantDefines.TC_MESSAGE_DATA_ERR, "処理エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    result = 1;
                    return result;
                }
                // Return codes: 0 means done, 1 means header or data check errors (details in
                // Error), 2 means a sheet or load failure.
                return result;
            }
            catch (EndOfStreamException e)
            {
                // This catch must come before IOException, because EndOfStreamException derives
                // from it. Otherwise this specific message would not be shown.
                Console.WriteLine(e.Message);
                string message = TCConstantDefines.TC_MESSAGE_EXCEL_LOAD_ERR + Environment.NewLine + TCConstantDefines.TC_MESSAGE_EXCEL_LOAD_ERR2;
                MessageBox.Show(message, "表示エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                result = 2;
                return result;
            }
            catch (IOException e)
            {
                // Other I/O failures, such as a locked or missing workbook, show the system
                // message under the load error.
                Console.WriteLine(e.Message);
                string message = TCConstantDefines.TC_MESSAGE_EXCEL_LOAD_ERR + Environment.NewLine + e.Message;
                MessageBox.Show(message, "表示エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                result = 2;
                return result;
            }
            catch (Exception e)
            {
                // Catches everything else, for example a FormatException from parsing the type
                // code or an amount while merging.
                Console.WriteLine(e.Message);
                string message = TCConstantDefines.TC_MESSAGE_MAKEDATA_ERR + Environment.NewLine + e.Message;
                MessageBox.Show(message, "表示エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                result = 2;
                return result;
            }
        }

        /// <summary>
        /// トレーラレコードを更新する
        /// </summary>
        public void RefreshTrailerRecord()
        {
            // The trailer count and total come from the current data set. The success and failure
            // counts stay zero in a request file, because only result files fill them in.
            mobjBankDataSet.T01Data_Kubun = "8";
            // Counts the rows left after merging and removal, as six digits. Example: 12 rows give
            // "000012".
            mobjBankDataSet.T02Summary_count = mobjBankDataSet.D01BankDataRec.Count().ToString("d6");
            // This is the net total from GetSumFMoney, so payee-borne fees are already subtracted.
            mobjBankDataSet.T03Summary_Money = GetSumFMoney().ToString("d12");
            mobjBankDataSet.T04Success_Number = "000000";
            mobjBankDataSet.T05Success_Money = "000000000000";
            mobjBankDataSet.T06Illegal_Number = "000000";
            mobjBankDataSet.T07Illegal_Money = "000000000000";
            mobjBankDataSet.T08Error_Code = string.Format("{0, -2}", "");
            // 1 + 6 + 12 + 6 + 12 + 6 + 12 + 2 + 63 = 120 characters, the same offsets
            // RestoreTrailerRecord reads.
            mobjBankDataSet.T09DummyRec = string.Format("{0, -63}", "");
        }

        /// <summary>
        /// 依頼データをファイルに出力する
        /// </summary>
        public int FileOut(string strFullPathName, string strDispenceDay)
        {
            // Stays 0 unless a drive check or the write fails.
            int result = 0;
            try
            {
                string line = string.Empty;
                string[] dataLines = new string[0];
                // The two formats keep the transfer date in different header fields.
                if (mobjSetting.SettingFile.DataFormat != DataFormatTypes.YUUBIN)
                {
                    // The day is stored without padding, so its length goes straight into the
                    // header record.
                    mobjBankDataSet.H06Cash_DispenceDay = strDispenceDay;
                }
                else
                {
                    mobjBankDataSet.HY07Cash_DispenceDay = strDispenceDay;
                }

                // 出力先ドライブの確認
                string root = Path.GetPathRoot(strFullPathName);
                // GetPathRoot gives something like "C:\", which is compared with each drive name.
                // A path whose root matches no drive, such as a network path, skips both checks
                // and is written directly.
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    if (drive.Name.Equals(root))
                    {
                        // A drive that is not ready, such as an empty removable drive, returns -1
                        // before any file is created.
                        if (!drive.IsReady)
                        {
                            result = -1;
                            return result;
                        }
                        // The expected size is compared with the free space before writing, so a
                        // full disk is reported as -2 and no partial file is written.
                        if (GetFileLength() > drive.TotalFreeSpace)
                        {
                            result = -2;
                            return result;
                        }
                    }
                }

                // Code page 932 keeps half-width kana at one byte each, so each 120-character
                // record is 120 bytes.
                using (StreamWriter writer = new StreamWriter(strFullPathName, false, Encoding.GetEncoding(932)))
                {
                    // The order is header, data, trailer, end. The reader relies on the first
                    // character of each record to tell the kinds apart.
                    line = mobjBankDataSet.GetHeaderRecord(mobjSetting.SettingFile.DataFormat);
                    // Each record is also echoed to the console.
                    writer.WriteLine(line);
                    Console.WriteLine(line);
                    // One string per remaining row, in the layout of the current format.
                    dataLines = mobjBankDataSet.GetDataRecord(mobjSetting.SettingFile.DataFormat);
                    for (int i = 0; i < dataLines.Length; i++)
                    {
                        writer.WriteLine(dataLines[i]);
                        Console.WriteLine(dataLines[i]);
                    }
                    // The trailer comes from the fields that RefreshTrailerRecord set, so that
                    // method must run first.
                    line = mobjBankDataSet.GetTrailerRecord();
                    writer.WriteLine(line);
                    Console.WriteLine(line);
                    line = mobjBankDataSet.GetEndRecord();
                    writer.WriteLine(line);
                    Console.WriteLine(line);
                    // Flushes before the using block closes the writer.
                    writer.Flush();
                }
                // Return codes: 0 means written, -1 means the drive is not ready, -2 means not
                // enough space, -3 means a write error (already shown to the user).
                return result;
            }
            catch (Exception e)
            {
                // Any exception while opening or writing ends here. The user sees the message, and
                // -3 is returned.
                Console.WriteLine(e.Message);
                string message = TCConstantDefines.TC_MESSAGE_MAKEDATA_FD_ERR3 + Environment.NewLine + e.Message;
                MessageBox.Show(message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                result = -3;
                return result;
            }
        }

        /// <summary>
        /// 出力ファイルのサイズを求める
        /// </summary>
        public int GetFileLength()
        {
            // Three fixed records (header, trailer, end) plus one per data row, plus one
            // end-of-file byte. Example: 10 rows give 3*120 + 10*120 + 1 = 1561.
            int recordLength = 120;
            // Counts one extra byte for the end-of-file mark on top of the records.
            int eofLength = 1;
            return 3 * recordLength + mobjBankDataSet.D01BankDataRec.Count() * recordLength + eofLength;
        }

        /// <summary>
        /// Sums the gross amounts. Rows whose amount does not parse are skipped rather than failing
        /// the total.
        /// </summary>
        public long GetSumMoney()
        {
            long sum = 0L;
            try
            {
                foreach (TCBankDataItem item in mobjBankDataSet.D01BankDataRec)
                {
                    long money;
                    // Bank and JA rows carry their amount in d10, post office rows in d31.
                    // Example: "0000005000" and "0000003000" give 8000.
                    if (mobjSetting.SettingFile.DataFormat != DataFormatTypes.YUUBIN)
                    {
                        if (long.TryParse(item.d10Deposit_Costs, out money))
                        {
                            sum += money;
                        }
                    }
                    else if (long.TryParse(item.d31Deposit_Costs, out money))
                    {
                        sum += money;
                    }
                }
                return sum;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return sum;
            }
        }

        /// <summary>
        /// Sums fees for rows whose fee is not borne by the payee (kubun other than "1").
        /// </summary>
        public long GetSumTMoney2()
        {
            long sum = 0L;
            try
            {
                foreach (TCBankDataItem item in mobjBankDataSet.D01BankDataRec)
                {
                    long fee;
                    // Post office rows never count, so this total is 0 for that format. Rows
                    // marked "99" count here because they are not "1".
                    if (mobjSetting.SettingFile.DataFormat != DataFormatTypes.YUUBIN && long.TryParse(item.d16TransferFee, out fee) && item.d15TransferFee_Kbn != cstrTransferFeeKbn)
                    {
                        sum += fee;
                    }
                }
                return sum;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return sum;
            }
        }

        /// <summary>
        /// Sums fees for rows where the payee bears the fee (kubun "1").
        /// </summary>
        public long GetSumTMoney()
        {
            long sum = 0L;
            try
            {
                foreach (TCBankDataItem item in mobjBankDataSet.D01BankDataRec)
                {
                    long fee;
                    // Rows without a linked L11 column keep kubun "0" and fee "0", so they add
                    // nothing here.
                    if (mobjSetting.SettingFile.DataFormat != DataFormatTypes.YUUBIN && long.TryParse(item.d16TransferFee, out fee) && item.d15TransferFee_Kbn == cstrTransferFeeKbn)
                    {
                        sum += fee;
                    }
                }
                return sum;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return sum;
            }
        }

        /// <summary>
        /// Net total written to the trailer. For payee-borne rows the fee comes off the amount.
        /// Example: 10000 with a fee of 216 and kubun "1" adds 9784. Other rows add their full
        /// amount.
        /// </summary>
        public long GetSumFMoney()
        {
            long sum = 0L;
            try
            {
                foreach (TCBankDataItem item in mobjBankDataSet.D01BankDataRec)
                {
                    long money;
                    if (mobjSetting.SettingFile.DataFormat != DataFormatTypes.YUUBIN)
                    {
                        long fee;
                        // A bank row counts only when both the amount and the fee parse.
                        if (long.TryParse(item.d10Deposit_Costs, out money) && long.TryParse(item.d16TransferFee, out fee))
                        {
                            if (item.d15TransferFee_Kbn == cstrTransferFeeKbn)
                            {
                                sum += money - fee;
                            }
                            else
                            {
                                sum += money;
                            }
                        }
                    }
                    else if (long.TryParse(item.d31Deposit_Costs, out money))
                    {
                        sum += money;
                    }
                }
                return sum;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return sum;
            }
        }

        /// <summary>
        /// 結果をExcelシートに振り分ける
        /// </summary>
        public int ResultDistributionProc()
        {
            int result = 0;
            try
            {
                // A new collection, so only mismatches from this run are reported.
                mobjErrors = new TCErrors();
                int errCount = 0;
                int rowNo = 0;
                string resultCol = string.Empty;
                bool excelRows = false;

                // The same linked workbook the request was built from. It is saved back to the
                // same path below.
                Workbook book = Workbook.Load(mobjSetting.SettingFile.LinkExcelFileName);
                int sheetIndex = TCFileIO.GetExcelSheetIndex(book, mobjSetting.SettingFile.LinkSheetName);
                if (sheetIndex < 0)
                {
                    MessageBox.Show(TCConstantDefines.TC_MESSAGE_EXCEL_SHEET_ERR, "表示エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    result = 2;
                    return result;
                }
                Worksheet sheet = book.Worksheets[sheetIndex];

                // maxCol is used only for the empty-sheet test below.
                int maxRow = int.MinValue;
                int maxCol = int.MinValue;
                foreach (WorksheetRow row in sheet.Rows)
                {
                    foreach (WorksheetCell cell in row.Cells)
                    {
                        if (cell.Value != null)
                        {
                            maxRow = Math.Max(maxRow, cell.RowIndex);
                            maxCol = Math.Max(maxCol, cell.ColumnIndex);
                        }
                    }
                }
                // Both maximums stay int.MinValue only when no cell has a value, so this test
                // catches an empty sheet.
                if (maxRow < 0 && maxCol < 0)
                {
                    MessageBox.Show(TCConstantDefines.TC_MESSAGE_EXCEL_LOAD_ERR, "表示エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    result = 2;
                    return result;
                }

                if (mobjSetting.SettingFile.DataFormat != DataFormatTypes.YUUBIN)
                {
                    // L08 (or L05 for the post office) is the column that receives the result
                    // text.
                    resultCol = mobjSetting.SettingFile.DataSet.Item("L08").LinkColName;
                }
                else
                {
                    // Post office result text goes into the column linked to L05.
                    resultCol = mobjSetting.SettingFile.DataSet.Item("L05").LinkColName;
                }

                // ExcelRows decides where the request file carried the sheet row number: the last
                // 5 characters of the customer number, or of the dummy/spare field. The same
                // setting must be in force as when the request was made.
                excelRows = Properties.Settings.Default.ExcelRows;
                // Rows are handled in file order. Each one finds its sheet row from the number
                // stored in the request.
                foreach (TCBankDataItem item in mobjBankDataSetResult.D01BankDataRec)
                {
                    // 行番号を取り出す
                    if (mobjSetting.SettingFile.DataFormat != DataFormatTypes.YUUBIN)
                    {
                        if (excelRows)
                        {
                            // Example: a customer number ending "00012" maps back to sheet row 12.
                            rowNo = int.Parse(item.d12Customer_Number.Substring(item.d12Customer_Number.Length - 5, 5));
                        }
                        else
                        {
                            // Example: a dummy field of "   00012" maps back to sheet row 12.
                            rowNo = int.Parse(item.d14DummyRec2.Substring(item.d14DummyRec2.Length - 5, 5));
                        }
                    }
                    else if (excelRows)
                    {
                        // Post office rows with ExcelRows carry the row in the last 5 characters
                        // of the 20-character customer number.
                        rowNo = int.Parse(item.d33Customer_Number.Substring(item.d33Customer_Number.Length - 5, 5));
                    }
                    else
                    {
                        // Otherwise the row is in the last 5 characters of the 15-character spare
                        // field.
                        rowNo = int.Parse(item.d25Yobi1.Substring(item.d25Yobi1.Length - 5, 5));
                    }

                    // rowNo is the one-based sheet row, the same number the request key was built
                    // from.
                    string resultAddress = "$" + resultCol + "$" + rowNo;
                    // A result cell that already has a value is never overwritten. It is recorded
                    // as error 2001 instead.
                    if (sheet.GetCell(resultAddress).Value != null)
                    {
                        // Same running counter as AddMismatchError, so error keys stay unique
                        // within one run.
                        TCError error = mobjErrors.Add(errCount.ToString("d3"));
                        error.Description = "結果をセットしようとしているセルに何らかの値がセットされており、処理を実行できません。";
                        error.Number = 2001;
                        error.Reason = "セルが空ではありません。セルのアドレス " + resultAddress.Replace("$", "");
                        error.Solution = "セルの内容をクリアーしてから再実行してください。";
                        error.ErrorLevel = ErrorLevelTypes.ERROR_CRITICAL;
                        // Keeps the value found in the cell, so the user can see what blocked it.
                        error.Value = sheet.GetCell(resultAddress).Value.ToString();
                        errCount++;
                    }
                    else if (mobjSetting.SettingFile.DataFormat != DataFormatTypes.YUUBIN)
                    {
                        // Sheet values are padded and narrowed the same way the request was built,
                        // so "123" in the sheet compares as "0123" with the file's bank code.
                        string bankCode = ReadCellNarrow(sheet, "$" + mobjSetting.SettingFile.DataSet.Item("L01").LinkColName + "$" + rowNo, 4);
                        // The widths match the fields in the file: 4 for the bank, 3 for the
                        // branch and 7 for the account.
                        string subBankCode = ReadCellNarrow(sheet, "$" + mobjSetting.SettingFile.DataSet.Item("L02").LinkColName + "$" + rowNo, 3);
                        string kouzaNumber = ReadCellNarrow(sheet, "$" + mobjSetting.SettingFile.DataSet.Item("L04").LinkColName + "$" + rowNo, 7);
                        // Bank, branch and account must all match before the result is written.
                        // This catches rows that moved in the sheet since the request was made.
                        if (item.d02Bank_Code == bankCode)
                        {
                            if (item.d04SubBank_code == subBankCode)
                            {
                                if (item.d08kouza_Number == kouzaNumber)
                                {
                                    // Writes the bank result code d13 as text taken from the
                                    // settings list.
                                    SetResultCell(sheet, resultAddress, item.d13Result_Status);
                                }
                                else
                                {
                                    // The account check runs only after bank and branch match, so
                                    // each row gets at most one mismatch error.
                                    AddMismatchError(ref errCount, "口座番号がFDの結果と、Excelシートとで異なっており処理できません。", 2004, kouzaNumber, rowNo, item.d08kouza_Number);
                                }
                            }
                            else
                            {
                                AddMismatchError(ref errCount, "支店番号がFDの結果と、Excelシートとで異なっており処理できません。", 2003, subBankCode, rowNo, item.d04SubBank_code);
                            }
                        }
                        else
                        {
                            // A differing bank code stops the row before branch and account are
                            // read.
                            AddMismatchError(ref errCount, "金融機関番号がFDの結果と、Excelシートとで異なっており処理できません。", 2002, bankCode, rowNo, item.d02Bank_Code);
                        }
                    }
                    else
                    {
                        // Symbol and number are padded to 5 and 8 before they are cut down to the
                        // file widths below.
                        string kigo = ReadCellNarrow(sheet, "$" + mobjSetting.SettingFile.DataSet.Item("L01").LinkColName + "$" + rowNo, 5);
                        string yokinNo = ReadCellNarrow(sheet, "$" + mobjSetting.SettingFile.DataSet.Item("L02").LinkColName + "$" + rowNo, 8);
                        // The sheet holds the 5-digit symbol, while the file holds its middle
                        // three digits. Example: "10120" becomes "012". The number is likewise
                        // padded to 8 and cut to its first 7 digits, as in DataErrorCheckYB.
                        // An empty cell stays empty and is reported as a mismatch below.
                        kigo = kigo.Length == 0 ? kigo : kigo.Substring(1, 3);
                        yokinNo = yokinNo.Length == 0 ? yokinNo : yokinNo.Substring(0, 7);
                        if (item.d24TYokinKigo.Equals(kigo))
                        {
                            if (item.d29TYokinNo.Equals(yokinNo))
                            {
                                // Post office rows use result code d34.
                                SetResultCell(sheet, resultAddress, item.d34Result_Status);
                            }
                            else
                            {
                                AddMismatchError(ref errCount, "通常貯金番号がFDの結果と、Excelシートとで異なっており処理できません。", 2052, yokinNo, rowNo, item.d29TYokinNo);
                            }
                        }
                        else
                        {
                            AddMismatchError(ref errCount, "通常貯金記号がFDの結果と、Excelシートとで異なっており処理できません。", 2051, kigo, rowNo, item.d24TYokinKigo);
                        }
                    }
                }

                // The workbook is saved only when every row matched, so a run with errors leaves
                // the file unchanged. The cells already set stay in memory only.
                if (errCount == 0)
                {
                    // Overwrites the linked workbook with the result texts and colours set in this
                    // run.
                    book.Save(mobjSetting.SettingFile.LinkExcelFileName);
                }
                else
                {
                    // Return codes: 0 means saved, 1 means mismatches (details in Error), 2 means
                    // a load or sheet failure.
                    result = 1;
                    return result;
                }
                return result;
            }
            catch (Exception e)
            {
                // Catches, for example, a row number that does not parse or a result code outside
                // the settings list.
                Console.WriteLine(e.Message);
                string message = TCConstantDefines.TC_MESSAGE_RESULT_ERR2 + Environment.NewLine + e.Message;
                MessageBox.Show(message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                result = 2;
                return result;
            }
        }

        // セルの値を半角にして取り出す
        private string ReadCellNarrow(Worksheet sheet, string address, int totalWidth)
        {
            // An empty cell gives an empty string, which never equals the padded value from the
            // file, so it is reported as a mismatch.
            object value = sheet.GetCell(address).Value;
            // A null cell gives an empty string, and no padding is applied to it.
            if (value == null)
            {
                return string.Empty;
            }
            // Pads before narrowing. Example: "１２３" (three characters) becomes "0１２３" and then
            // "0123". A numeric cell holding 123 gives "123" and then "0123".
            return ToNarrow(value.ToString().PadLeft(totalWidth, '0'));
        }

        // 結果をセルに書き込む
        private void SetResultCell(Worksheet sheet, string address, string resultStatus)
        {
            // The address is resolved once for its indices, and the value is then written through
            // the row and cell collections.
            int col = sheet.GetCell(address).ColumnIndex;
            int row = sheet.GetCell(address).RowIndex;
            // GetResultString parses the code as an index, so an unexpected code throws before the
            // colour is set.
            sheet.Rows[row].Cells[col].Value = GetResultString(resultStatus);
            // Any code other than "0" is shown in red. The colour is also set back to black, so a
            // reused cell does not keep an earlier red.
            if (resultStatus != cstrResult)
            {
                sheet.Rows[row].Cells[col].CellFormat.Font.Color = Color.Red;
            }
            else
            {
                sheet.Rows[row].Cells[col].CellFormat.Font.Color = Color.Black;
            }
        }

        // FDとシートの不一致エラーを登録する
        private void AddMismatchError(ref int errCount, string description, int number, string cellText, int rowNo, string value)
        {
            // The caller's counter is the key and is raised here, which is why it is passed by
            // ref.
            TCError error = mobjErrors.Add(errCount.ToString("d3"));
            error.Description = description;
            error.Number = number;
            // Names the sheet value and the sheet row that disagreed.
            error.Reason = "セルの内容 " + cellText + " " + rowNo + "行目";
            error.Solution = "依頼を行ったときと、結果を受け取った時とでシートの行の位置が異なっていないか確認してください。";
            error.ErrorLevel = ErrorLevelTypes.ERROR_CRITICAL;
            // Value holds the file's value, so both sides appear in the error.
            error.Value = value;
            errCount++;
        }

        /// <summary>
        /// 結果コードを文字列にする
        /// </summary>
        public string GetResultString(string strResultCode)
        {
            // This text is kept only when the format matches no case below.
            string text = "結果が判定不能";
            // Each format has its own list in the application settings.
            switch (mobjSetting.SettingFile.DataFormat)
            {
                case DataFormatTypes.BANK:
                    // The result code is used as an index into the settings list. A code outside
                    // the list throws, and the caller's catch reports it.
                    text = Properties.Settings.Default.ResultSet_Z[int.Parse(strResultCode)];
                    break;
                case DataFormatTypes.JA:
                    // Example: code "7" picks entry 7 of the list, the eighth text.
                    text = Properties.Settings.Default.ResultSet_JA[int.Parse(strResultCode)];
                    break;
                case DataFormatTypes.YUUBIN:
                    text = Properties.Settings.Default.ResultSet_YB[int.Parse(strResultCode)];
                    break;
            }
            return text;
        }

        /// <summary>
        /// 結果データを読み込む
        /// </summary>
        public bool ResultDataInportProc(string strFullPath)
        {
            // Stays false on every failure path. A message has already been shown then.
            bool result = false;
            try
            {
                // ReadFD returns -1 for a read failure or a record that cannot be restored, and -2
                // for an unknown data kind.
                int readResult = ReadFD(strFullPath);
                if (readResult == -1)
                {
                    MessageBox.Show(TCConstantDefines.TC_MESSAGE_RESULT_FD_ERR3, "FDエラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return result;
                }
                if (readResult == -2)
                {
                    string message = TCConstantDefines.TC_MESSAGE_RESULT_FD_ERR3 + Environment.NewLine + "データ区分が不正です。";
                    MessageBox.Show(message, "FDエラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return result;
                }
                // A file whose trailer has zero (or blank) success and failure counts has not been
                // processed by the bank yet.
                if (!mblProcedured)
                {
                    MessageBox.Show(TCConstantDefines.TC_MESSAGE_RESULT_FD_ERR2, "未処理FD", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return result;
                }

                // Must match the setting used when the request was written, which the first-row
                // test below checks.
                bool excelRows = Properties.Settings.Default.ExcelRows;
                bool customerError;
                if (mobjSetting.SettingFile.DataFormat != DataFormatTypes.YUUBIN)
                {
                    // The first data row shows where the row number was stored. With ExcelRows the
                    // dummy field must be blank, otherwise it must hold the row. A mismatch means
                    // the file and the current setting disagree. A file with no data rows throws
                    // here and is reported by the catch.
                    int length = mobjBankDataSetResult.D01BankDataRec.Item(0).d14DummyRec2.Trim().Length;
                    // Example: with ExcelRows true and a dummy field of "   00012", the length is
                    // 5, so the file is rejected.
                    customerError = excelRows ? length > 0 : length == 0;
                }
                else
                {
                    int length = mobjBankDataSetResult.D01BankDataRec.Item(0).d25Yobi1.Trim().Length;
                    customerError = excelRows ? length > 0 : length == 0;
                }
                if (customerError)
                {
                    MessageBox.Show(TCConstantDefines.TC_MESSAGE_RESULT_CUSTOMER_ERR, "データ取得エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return result;
                }
                result = true;
                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                string message = TCConstantDefines.TC_MESSAGE_RESULT_FD_ERR3 + Environment.NewLine + e.Message;
                MessageBox.Show(message, "FDエラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return result;
            }
        }

        /// <summary>
        /// 依頼データを読み込む
        /// </summary>
        public bool RequestDataProc(string strFullPath)
        {
            // Parses into the same set as ResultDataInportProc. This path skips the
            // unprocessed-trailer and row-number placement checks.
            bool result = false;
            try
            {
                // Any negative ReadFD result counts as a failure. The reasons are not told apart
                // here.
                if (ReadFD(strFullPath) < 0)
                {
                    MessageBox.Show("依頼データ読み込み時に、エラーが発生しました。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return result;
                }
                result = true;
                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                string message = "依頼データ読み込み時に、エラーが発生しました。" + Environment.NewLine + e.Message;
                MessageBox.Show(message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return result;
            }
        }

        // 全角を半角にする
        private static string ToNarrow(string value)
        {
            // Converts full-width letters, digits and kana to half-width with the system locale
            // (0).
            return Microsoft.VisualBasic.Strings.StrConv(value, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
        }

        // ヘッダレコードを作成する
        private void makeHeaderRecord(DataFormatTypes DataType)
        {
            // Fills the request header for the chosen format. The bank branch also sets the flags
            // and the fee table that later row handling reads.
            switch (DataType)
            {
                case DataFormatTypes.BANK:
                case DataFormatTypes.JA:
                    mobjBankDataSet.H01Data_Kubun = "1";
                    // Header values are padded to their fixed widths here: codes with leading
                    // zeros, names with trailing blanks.
                    mobjBankDataSet.H02Type_Code = mobjSetting.SettingFile.ProcTypeCode.PadLeft(2, '0');
                    mobjBankDataSet.H03Code_Kubun = "0";
                    // PadLeft never shortens, so a code longer than 10 would widen the record.
                    // HeaderErrorCheck rejects such lengths before this runs.
                    mobjBankDataSet.H04Owner_Code = mobjSetting.SettingFile.OwnerCode.PadLeft(10, '0');
                    mobjBankDataSet.H05Owner_Name = mobjSetting.SettingFile.OwnerName.PadRight(40);
                    // A placeholder. FileOut replaces it with the chosen transfer day.
                    mobjBankDataSet.H06Cash_DispenceDay = "0000";
                    mobjBankDataSet.H07bank_Code = mobjSetting.SettingFile.BankCode.PadLeft(4, '0');
                    mobjBankDataSet.H08bank_Name = TCFileIO.ConvertUpperKana(mobjSetting.SettingFile.BankName).PadRight(15);
                    mobjBankDataSet.H09Siten_Bank_Code = mobjSetting.SettingFile.SitenBankCode.PadLeft(3, '0');
                    mobjBankDataSet.H10Siten_Bank_Name = TCFileIO.ConvertUpperKana(mobjSetting.SettingFile.SitenBankName).PadRight(15);
                    // Stored as entered. HeaderErrorCheck has already required a one-digit account
                    // type.
                    mobjBankDataSet.H11Yokin_Type = mobjSetting.SettingFile.YokinType;
                    mobjBankDataSet.H12Kouza_Number = mobjSetting.SettingFile.KouzaNumber.PadLeft(7, '0');
                    // 1 + 2 + 1 + 10 + 40 + 4 + 4 + 15 + 3 + 15 + 1 + 7 + 17 = 120 characters, the
                    // offsets RestoreHeaderRecord reads.
                    mobjBankDataSet.H13Dummy = string.Format("{0, -17}", "");
                    // Must be set before SetInitData runs, because it decides the default result
                    // code ("7" or "0") for each row.
                    mblHKKBNflg = mobjSetting.SettingFile.Hurikomi;

                    // Type code 91 turns fee handling off. The fee table is then not loaded and
                    // L11 is ignored.
                    if (int.Parse(mobjSetting.SettingFile.ProcTypeCode) == (int)ProcTypes.ACCOUNT_TRANSFER)
                    {
                        // The band arrays are left as they are. They are not read while mblTFlg is
                        // false, because every GetTransferFee call is guarded by it.
                        mblTFlg = false;
                        return;
                    }

                    // 手数料テーブルを読み込む
                    mblTFlg = true;
                    // Each entry reads "from;to;same-branch;same-bank;other-bank", for example
                    // "1;9,999;100;200;300", with commas removed. Empty entries leave their band
                    // at 0, and at most five bands fit the arrays.
                    mstrTData = mobjSetting.SettingFile.Tesuuryou;
                    // Example: "1;9,999;100;200;300" gives a band from 1 to 9999 with fees 100,
                    // 200 and 300.
                    for (int i = 0; i < mstrTData.Length; i++)
                    {
                        if (mstrTData[i].Length != 0)
                        {
                            string[] values = mstrTData[i].Split(new char[] { ';' });
                            // An entry with fewer than five fields, or with text that does not
                            // parse, throws. MakeOutGoingDataProc's catch then returns 2.
                            mlngFromGak[i] = long.Parse(values[0].Replace(",", ""));
                            mlngToGak[i] = long.Parse(values[1].Replace(",", ""));
                            mlngGak1[i] = long.Parse(values[2].Replace(",", ""));
                            mlngGak2[i] = long.Parse(values[3].Replace(",", ""));
                            mlngGak3[i] = long.Parse(values[4].Replace(",", ""));
                        }
                    }
                    return;

                case DataFormatTypes.YUUBIN:
                    mobjBankDataSet.HY01Data_Kubun = "1";
                    mobjBankDataSet.HY02Type_Code = mobjSetting.SettingFile.ProcTypeCode.PadLeft(2, '0');
                    mobjBankDataSet.HY03Yobi1 = string.Format("{0, -1}", "");
                    // A blank or "00" centre code is written as two blanks.
                    if (mobjSetting.SettingFile.OwnerCode.Trim().Length == 0 || mobjSetting.SettingFile.OwnerCode == "00")
                    {
                        // Two blanks keep the field two characters wide.
                        mobjBankDataSet.HY04UkeireJimu = string.Format("{0, -2}", "");
                    }
                    else
                    {
                        mobjBankDataSet.HY04UkeireJimu = mobjSetting.SettingFile.OwnerCode.PadLeft(2, '0');
                    }
                    // For the post office, the setting fields hold other items: BankCode is the
                    // business number (8 digits), SitenBankCode the account symbol (3), and
                    // KouzaNumber the account number (6).
                    mobjBankDataSet.HY05JigyonushiNo = mobjSetting.SettingFile.BankCode.PadLeft(8, '0');
                    mobjBankDataSet.HY06JigyounusiName = TCFileIO.ConvertUpperKana(mobjSetting.SettingFile.OwnerName).PadRight(40);
                    mobjBankDataSet.HY07Cash_DispenceDay = "0000";
                    // The fixed post office bank code, which ReadFD later checks at offset 58 to
                    // recognise this format.
                    mobjBankDataSet.HY08bank_Code = cstrYBBankCode;
                    mobjBankDataSet.HY09bank_Name = cstrYBBankName;
                    mobjBankDataSet.HY10FurikaeKouzaCode = mobjSetting.SettingFile.SitenBankCode.PadLeft(3, '0');
                    mobjBankDataSet.HY11Yobi2 = string.Format("{0, -17}", "");
                    mobjBankDataSet.HY12FirukaeKouzaNo = mobjSetting.SettingFile.KouzaNumber.PadLeft(6, '0');
                    mobjBankDataSet.HY13ReFurikaeDate = string.Format("{0, -4}", "");
                    mobjBankDataSet.HY14FurikaeCount = string.Format("{0, -1}", "");
                    // 1 + 2 + 1 + 2 + 8 + 40 + 4 + 4 + 15 + 3 + 17 + 6 + 4 + 1 + 12 = 120
                    // characters.
                    mobjBankDataSet.HY15Yobi3 = string.Format("{0, -12}", "");
                    return;
            }
        }

        // データレコードを初期化する
        private void SetInitData(TCBankDataItem objData, DataFormatTypes type)
        {
            // Read once per row. It decides which field carries the sheet row number.
            bool excelRows = Properties.Settings.Default.ExcelRows;
            switch (type)
            {
                case DataFormatTypes.BANK:
                case DataFormatTypes.JA:
                    // Data kind "2" marks a data record. ReadFD dispatches on this first
                    // character.
                    objData.d01Data_Kubun = "2";
                    objData.d02Bank_Code = "0000";
                    objData.d03Bank_Name = string.Format("{0, -15}", "");
                    objData.d04SubBank_code = "000";
                    objData.d05SubBank_name = string.Format("{0, -15}", "");
                    objData.d06DummyRec = string.Format("{0, -4}", "");
                    // Type "0" is a placeholder that an L03 column replaces. DataErrorCheck maps
                    // it to a known account type or reports error 1109.
                    objData.d07Yokin_type = "0";
                    objData.d08kouza_Number = "0000000";
                    objData.d09Customer_Name = string.Format("{0, -30}", "");
                    objData.d10Deposit_Costs = "0000000000";
                    objData.d11Newer_Code = "0";
                    if (excelRows)
                    {
                        // With ExcelRows the row number goes at the right end of the customer
                        // number. Otherwise it goes in the dummy field and the customer number
                        // stays blank.
                        objData.d12Customer_Number = objData.Key.PadLeft(5, '0').PadLeft(20);
                        objData.d14DummyRec2 = string.Format("{0, -8}", "");
                    }
                    else
                    {
                        objData.d12Customer_Number = string.Format("{0, -20}", "");
                        // Example: key "0012" becomes "00012" and then "   00012" in the
                        // 8-character dummy field.
                        objData.d14DummyRec2 = objData.Key.PadLeft(5, '0').PadLeft(8);
                    }
                    if (mblHKKBNflg)
                    {
                        // In transfer mode every row starts with result code "7" instead of "0".
                        objData.d13Result_Status = cstrResultHurikomi;
                    }
                    else
                    {
                        objData.d13Result_Status = cstrResult;
                    }
                    objData.d15TransferFee_Kbn = cstrTransferFeeKbnEtc;
                    // Unpadded "0" still parses in the sum methods. An L11 column replaces it with
                    // a 10-digit fee.
                    objData.d16TransferFee = "0";
                    return;

                case DataFormatTypes.YUUBIN:
                    objData.d21Data_Kubun = "2";
                    objData.d22YuuseiNo = cstrYBBankCode;
                    objData.d23YuuseiName = cstrYBBankName;
                    objData.d24TYokinKigo = "000";
                    objData.d25Yobi1 = string.Format("{0, -15}", "");
                    objData.d26FurikaeKouzaDisp = string.Format("{0, -2}", "");
                    // Copies the header's type code, so makeHeaderRecord must run before any row
                    // is set up.
                    objData.d27KeiyakuSBT = mobjBankDataSet.HY02Type_Code;
                    objData.d28Yobi2 = string.Format("{0, -1}", "");
                    objData.d29TYokinNo = "0000000";
                    objData.d30Simei = string.Format("{0, -30}", "");
                    objData.d31Deposit_Costs = "0000000000";
                    objData.d32SyokaiDisp = cstrSyokaiDisp;
                    // Post office rows always start with result code "0". The transfer flag is not
                    // used here.
                    objData.d34Result_Status = cstrResult;
                    objData.d35YuusenYM = string.Format("{0, -4}", "");
                    objData.d36YuusenCode = string.Format("{0, -2}", "");
                    objData.d37HojyoBunsyoDisp = string.Format("{0, -2}", "");
                    if (excelRows)
                    {
                        // Example: key "0012" becomes "00012", right-aligned in 20 characters.
                        objData.d33Customer_Number = objData.Key.PadLeft(5, '0').PadLeft(20);
                        return;
                    }
                    objData.d33Customer_Number = string.Format("{0, -20}", "");
                    // Without ExcelRows the row number is carried in the 15-character spare field.
                    objData.d25Yobi1 = objData.Key.PadLeft(5, '0').PadLeft(15);
                    return;
            }
        }

        // セルの値をデータレコードにセットする
        private void SetDataRecord(string strDefineIndex, string strCellData)
        {
            // Only a known L-index changes a field. Any other index returns with the row
            // unchanged.
            switch (mobjSetting.SettingFile.DataFormat)
            {
                case DataFormatTypes.BANK:
                case DataFormatTypes.JA:
                    switch (strDefineIndex)
                    {
                        case "L01":
                            // The code is narrowed but not padded here. DataErrorCheck pads it
                            // after validation, and the merge compares it as entered.
                            mobjDataItem.d02Bank_Code = ToNarrow(strCellData);
                            return;
                        case "L02":
                            mobjDataItem.d04SubBank_code = ToNarrow(strCellData);
                            return;
                        case "L03":
                            // Kept as raw sheet text. DataErrorCheck maps it to an AccountTypes
                            // value.
                            mobjDataItem.d07Yokin_type = strCellData;
                            return;
                        case "L04":
                            mobjDataItem.d08kouza_Number = ToNarrow(strCellData);
                            return;
                        case "L05":
                            // PadRight only widens, so a name longer than 30 stays long and is
                            // reported as error 1112.
                            mobjDataItem.d09Customer_Name = TCFileIO.ConvertUpperKana(strCellData).PadRight(30);
                            return;
                        case "L06":
                            {
                                // A blank amount means 0, and that row is dropped later as a zero
                                // row.
                                string costs = ToNarrow(strCellData);
                                // Checked after narrowing, so a cell with only full-width blanks
                                // also counts as blank.
                                if (costs.Trim().Length == 0)
                                {
                                    mobjDataItem.d10Deposit_Costs = "0000000000";
                                    return;
                                }
                                double value;
                                // Text that does not parse leaves the default zero amount, so the
                                // row is dropped later rather than reported.
                                if (!double.TryParse(costs, out value))
                                {
                                    return;
                                }
                                // The length counts a sign or decimal point too. Example:
                                // "12345678901" (11 characters) sets ErrorCosts.
                                if (costs.Length > 10)
                                {
                                    mobjDataItem.ErrorCosts = true;
                                }
                                if (value < 0d)
                                {
                                    mobjDataItem.ErrorCostsLoss = true;
                                }
                                // The fixed-digit format rounds any fraction. Example: "1234.6"
                                // becomes "0000001235".
                                mobjDataItem.d10Deposit_Costs = string.Format("{0:0000000000}", value);
                                return;
                            }
                        case "L07":
                            // Replaces the blank or row-bearing default. DataErrorCheck later
                            // decides the final 20 characters.
                            mobjDataItem.d12Customer_Number = ToNarrow(strCellData);
                            return;
                        case "L09":
                            // Narrowed to upper kana and padded to 15. Longer names are reported
                            // as error 1122.
                            mobjDataItem.d03Bank_Name = TCFileIO.ConvertUpperKana(strCellData).PadRight(15);
                            return;
                        case "L10":
                            mobjDataItem.d05SubBank_name = TCFileIO.ConvertUpperKana(strCellData).PadRight(15);
                            return;
                        case "L11":
                            {
                                if (!mblTFlg)
                                {
                                    return;
                                }
                                // Narrowed so a full-width "１" also selects payee-borne.
                                string feeKbn = ToNarrow(strCellData);
                                // The fee uses the amount and bank codes already set on this row,
                                // so L01, L02 and L06 must be applied before L11.
                                mobjDataItem.d16TransferFee = GetTransferFee(mobjDataItem.d10Deposit_Costs, mobjSetting.SettingFile.BankCode, mobjSetting.SettingFile.SitenBankCode, mobjDataItem.d02Bank_Code, mobjDataItem.d04SubBank_code).ToString().PadLeft(10, '0');
                                // Only "1" means the payee bears the fee. Any other value counts
                                // as "0".
                                if (feeKbn == cstrTransferFeeKbn)
                                {
                                    mobjDataItem.d15TransferFee_Kbn = cstrTransferFeeKbn;
                                }
                                else
                                {
                                    mobjDataItem.d15TransferFee_Kbn = cstrTransferFeeKbnEtc;
                                }
                                return;
                            }
                        case "L12":
                            // Checked later in DataErrorCheck, where it must parse as 0, 1 or 2.
                            mobjDataItem.d11Newer_Code = ToNarrow(strCellData);
                            return;
                    }
                    return;

                case DataFormatTypes.YUUBIN:
                    switch (strDefineIndex)
                    {
                        case "L01":
                            // Kept at its sheet width. DataErrorCheckYB checks that it has 5
                            // digits and keeps the middle three.
                            mobjDataItem.d24TYokinKigo = ToNarrow(strCellData);
                            return;
                        case "L02":
                            // DataErrorCheckYB pads this to 8 digits and keeps the first 7.
                            mobjDataItem.d29TYokinNo = ToNarrow(strCellData);
                            return;
                        case "L03":
                            // A name over 30 characters stays long and is reported as error 1162.
                            mobjDataItem.d30Simei = TCFileIO.ConvertUpperKana(strCellData).PadRight(30);
                            return;
                        case "L04":
                            {
                                // Same amount handling as bank L06: a blank means zero, text that
                                // does not parse is ignored, and flags are set for length and
                                // sign.
                                string costs = ToNarrow(strCellData);
                                if (costs.Trim().Length == 0)
                                {
                                    mobjDataItem.d31Deposit_Costs = "0000000000";
                                    return;
                                }
                                double value;
                                if (!double.TryParse(costs, out value))
                                {
                                    return;
                                }
                                if (costs.Length > 10)
                                {
                                    mobjDataItem.ErrorCosts = true;
                                }
                                if (value < 0d)
                                {
                                    mobjDataItem.ErrorCostsLoss = true;
                                }
                                mobjDataItem.d31Deposit_Costs = string.Format("{0:0000000000}", value);
                                return;
                            }
                        case "L06":
                            // Replaces the default. DataErrorCheckYB builds the final field from
                            // it.
                            mobjDataItem.d33Customer_Number = ToNarrow(strCellData);
                            return;
                    }
                    return;
            }
        }

        // 振込手数料を求める
        private long GetTransferFee(string strCost, string strBCode1, string strSCode1, string strBCode2, string strSCode2)
        {
            // Returns the fee for one row from the loaded band table, or long.MinValue when the
            // amount does not parse.
            try
            {
                long cost;
                int feeType = 0;
                int range = 0;
                long fee = 0L;
                long parsed;
                // An amount that does not parse gives long.MinValue.
                if (!long.TryParse(strCost, out parsed))
                {
                    return long.MinValue;
                }
                // Parsed again after TryParse succeeded, so this cannot fail.
                cost = long.Parse(strCost);

                // 同一店・本支店・他行の判定
                if (strBCode1.PadLeft(4, '0').Equals(strBCode2.PadLeft(4, '0')))
                {
                    // Example: own bank "5" and branch "1" against a row with "0005" and "001"
                    // match after padding, which gives type 1 (same branch).
                    if (strSCode1.PadLeft(3, '0').Equals(strSCode2.PadLeft(3, '0')))
                    {
                        feeType = 1;
                    }
                    else
                    {
                        feeType = 2;
                    }
                }
                else
                {
                    feeType = 3;
                }

                // 金額の範囲を求める
                if (cost >= mlngFromGak[0] && cost <= mlngToGak[0])
                {
                    range = 0;
                }
                else if (cost >= mlngFromGak[1] && cost <= mlngToGak[1])
                {
                    range = 1;
                }
                else if (cost >= mlngFromGak[2] && cost <= mlngToGak[2])
                {
                    range = 2;
                }
                else if (cost >= mlngFromGak[3] && cost <= mlngToGak[3])
                {
                    range = 3;
                }
                else if (cost >= mlngFromGak[4] && cost <= mlngToGak[4])
                {
                    range = 4;
                }

                // feeType is always 1, 2 or 3 here, so one array is always chosen.
                switch (feeType)
                {
                    case 1:
                        fee = mlngGak1[range];
                        break;
                    case 2:
                        fee = mlngGak2[range];
                        break;
                    case 3:
                        fee = mlngGak3[range];
                        break;
                }
                return fee;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // Any unexpected failure also yields long.MinValue instead of throwing to the
                // caller.
                return long.MinValue;
            }
        }

        // FDのデータを読み込む
        private int ReadFD(string strFullPathName)
        {
            // -1 is returned for an exception or a failed restore, unless an unknown kind has set
            // -2 first.
            int result = -1;
            try
            {
                int dataCount = 0;
                bool restored = false;
                int recordLength = 120;
                // The same code page FileOut writes with, so half-width kana read back one
                // character per byte.
                using (StreamReader reader = new StreamReader(strFullPathName, Encoding.GetEncoding(932)))
                {
                    // A new result set starts each read, so rows from an earlier file never mix
                    // in.
                    mobjBankDataSetResult = new TCBankDataSet();
                    mblProcedured = false;
                    // Peek returns -1 at the end of the stream, which ends the loop.
                    while (reader.Peek() > -1)
                    {
                        string line = reader.ReadLine();
                        Console.WriteLine(line);

                        // 120桁ごとにレコードを切り出す
                        List<string> records = new List<string>();
                        int position = 0;
                        while (position < line.Length)
                        {
                            int length = recordLength;
                            if (line.Length - position < recordLength)
                            {
                                length = line.Length - position;
                            }
                            records.Add(line.Substring(position, length));
                            position += length;
                        }

                        foreach (string record in records)
                        {
                            // A lone 0x1A end-of-file character at the very end of the file is
                            // ignored.
                            if (record.Length == 1 && record[0] == '\u001a' && reader.EndOfStream)
                            {
                                break;
                            }
                            // -1 is the starting value. TryParse also gives 0 on failure, which
                            // does not match a data kind here and lands in default.
                            int dataKubun = -1;
                            // A first character that is not a digit leaves -1, which falls to the
                            // default case as an invalid data kind.
                            int.TryParse(record.Substring(0, 1), out dataKubun);
                            switch (dataKubun)
                            {
                                case (int)DataKbn.HEADER:
                                    // With no definition loaded, a header carrying the post office
                                    // bank code switches the format to post office before the
                                    // header is restored.
                                    if (mobjSetting.SettingFile.DefineTitle.Length == 0 && record.Substring(58, 4) == cstrYBBankCode)
                                    {
                                        mobjSetting.SettingFile.DataFormat = DataFormatTypes.YUUBIN;
                                    }
                                    // The format may have just been switched above, so the header
                                    // is read with the matching layout.
                                    restored = RestoreHeaderRecord(record);
                                    break;
                                case (int)DataKbn.DATA:
                                    // dataCount counts data records across the whole file and
                                    // gives each row its key.
                                    dataCount++;
                                    // Results are keyed by their order in the file as three
                                    // digits, not by sheet row.
                                    restored = RestoreDataRecord(record, dataCount);
                                    break;
                                case (int)DataKbn.TRAILER:
                                    // The trailer is restored first, then its counts decide
                                    // mblProcedured.
                                    restored = RestoreTrailerRecord(record);
                                    // Blank counts are handled first, because int.Parse would
                                    // throw on them.
                                    if (mobjBankDataSetResult.T04Success_Number.Trim().Length == 0 && mobjBankDataSetResult.T06Illegal_Number.Trim().Length == 0)
                                    {
                                        mblProcedured = false;
                                        break;
                                    }
                                    // Example: success "000010" and failure "000000" set
                                    // mblProcedured to true. Both "000000" leave it false.
                                    if (int.Parse(mobjBankDataSetResult.T04Success_Number) == 0 && int.Parse(mobjBankDataSetResult.T06Illegal_Number) == 0)
                                    {
                                        mblProcedured = false;
                                        break;
                                    }
                                    mblProcedured = true;
                                    break;
                                case (int)DataKbn.END:
                                    // The end record leaves restored as it was, so reading
                                    // continues.
                                    break;
                                default:
                                    restored = false;
                                    result = -2;
                                    break;
                            }
                            // Any record that fails to restore stops the read and returns the
                            // current code (-1, or -2 for an unknown kind).
                            if (!restored)
                            {
                                return result;
                            }
                        }
                    }
                }
                // Reached only after every record restored.
                result = 0;
                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // An exception, such as a trailer count that does not parse, returns -1.
                return result;
            }
        }

        // ヘッダレコードを復元する
        private bool RestoreHeaderRecord(string strData)
        {
            // Stays false if any Substring fails.
            bool result = false;
            try
            {
                // The format decides the layout, and ReadFD may have changed it for this header.
                switch (mobjSetting.SettingFile.DataFormat)
                {
                    case DataFormatTypes.BANK:
                    case DataFormatTypes.JA:
                        // The kind is set to "1" and is not read from the record.
                        mobjBankDataSetResult.H01Data_Kubun = "1";
                        // Offsets follow the 120-character layout used when writing. A short
                        // record throws, and false is returned.
                        mobjBankDataSetResult.H02Type_Code = strData.Substring(1, 2);
                        mobjBankDataSetResult.H03Code_Kubun = strData.Substring(3, 1);
                        mobjBankDataSetResult.H04Owner_Code = strData.Substring(4, 10);
                        mobjBankDataSetResult.H05Owner_Name = strData.Substring(14, 40);
                        mobjBankDataSetResult.H06Cash_DispenceDay = strData.Substring(54, 4);
                        // Offset 58 is the bank code, the same position ReadFD checks for the post
                        // office code.
                        mobjBankDataSetResult.H07bank_Code = strData.Substring(58, 4);
                        mobjBankDataSetResult.H08bank_Name = strData.Substring(62, 15);
                        mobjBankDataSetResult.H09Siten_Bank_Code = strData.Substring(77, 3);
                        mobjBankDataSetResult.H10Siten_Bank_Name = strData.Substring(80, 15);
                        mobjBankDataSetResult.H11Yokin_Type = strData.Substring(95, 1);
                        mobjBankDataSetResult.H12Kouza_Number = strData.Substring(96, 7);
                        mobjBankDataSetResult.H13Dummy = strData.Substring(103, 17);
                        break;
                    case DataFormatTypes.YUUBIN:
                        // Same offsets as written by makeHeaderRecord for the post office layout.
                        mobjBankDataSetResult.HY01Data_Kubun = "1";
                        mobjBankDataSetResult.HY02Type_Code = strData.Substring(1, 2);
                        mobjBankDataSetResult.HY03Yobi1 = strData.Substring(3, 1);
                        mobjBankDataSetResult.HY04UkeireJimu = strData.Substring(4, 2);
                        mobjBankDataSetResult.HY05JigyonushiNo = strData.Substring(6, 8);
                        mobjBankDataSetResult.HY06JigyounusiName = strData.Substring(14, 40);
                        mobjBankDataSetResult.HY07Cash_DispenceDay = strData.Substring(54, 4);
                        mobjBankDataSetResult.HY08bank_Code = strData.Substring(58, 4);
                        mobjBankDataSetResult.HY09bank_Name = strData.Substring(62, 15);
                        mobjBankDataSetResult.HY10FurikaeKouzaCode = strData.Substring(77, 3);
                        mobjBankDataSetResult.HY11Yobi2 = strData.Substring(80, 17);
                        mobjBankDataSetResult.HY12FirukaeKouzaNo = strData.Substring(97, 6);
                        mobjBankDataSetResult.HY13ReFurikaeDate = strData.Substring(103, 4);
                        mobjBankDataSetResult.HY14FurikaeCount = strData.Substring(107, 1);
                        mobjBankDataSetResult.HY15Yobi3 = strData.Substring(108, 12);
                        break;
                }
                result = true;
                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return result;
            }
        }

        // データレコードを復元する
        private bool RestoreDataRecord(string strData, int cnt)
        {
            bool result = false;
            try
            {
                // The Add key restarts with each call to ReadFD, so three digits can hold up to
                // 999 rows.
                TCBankDataItem item = mobjBankDataSetResult.D01BankDataRec.Add(cnt.ToString("d3"));
                switch (mobjSetting.SettingFile.DataFormat)
                {
                    case DataFormatTypes.BANK:
                    case DataFormatTypes.JA:
                        // Offsets mirror the 120-character layout built in SetInitData, fields in
                        // order.
                        item.d01Data_Kubun = strData.Substring(0, 1);
                        item.d02Bank_Code = strData.Substring(1, 4);
                        item.d03Bank_Name = strData.Substring(5, 15);
                        item.d04SubBank_code = strData.Substring(20, 3);
                        item.d05SubBank_name = strData.Substring(23, 15);
                        item.d06DummyRec = strData.Substring(38, 4);
                        item.d07Yokin_type = strData.Substring(42, 1);
                        item.d08kouza_Number = strData.Substring(43, 7);
                        item.d09Customer_Name = strData.Substring(50, 30);
                        item.d10Deposit_Costs = strData.Substring(80, 10);
                        item.d11Newer_Code = strData.Substring(90, 1);
                        item.d12Customer_Number = strData.Substring(91, 20);
                        // Offset 111 holds the result code that ResultDistributionProc turns into
                        // text.
                        item.d13Result_Status = strData.Substring(111, 1);
                        // Offset 112 holds the 8-character dummy field that carries the row number
                        // when ExcelRows is off.
                        item.d14DummyRec2 = strData.Substring(112, 8);
                        break;
                    case DataFormatTypes.YUUBIN:
                        item.d21Data_Kubun = strData.Substring(0, 1);
                        item.d22YuuseiNo = strData.Substring(1, 4);
                        item.d23YuuseiName = strData.Substring(5, 15);
                        item.d24TYokinKigo = strData.Substring(20, 3);
                        // The 15-character spare field that carries the row number when ExcelRows
                        // is off.
                        item.d25Yobi1 = strData.Substring(23, 15);
                        item.d26FurikaeKouzaDisp = strData.Substring(38, 2);
                        item.d27KeiyakuSBT = strData.Substring(40, 2);
                        item.d28Yobi2 = strData.Substring(42, 1);
                        item.d29TYokinNo = strData.Substring(43, 7);
                        item.d30Simei = strData.Substring(50, 30);
                        item.d31Deposit_Costs = strData.Substring(80, 10);
                        item.d32SyokaiDisp = strData.Substring(90, 1);
                        item.d33Customer_Number = strData.Substring(91, 20);
                        // The post office result code sits at offset 111, the same position as the
                        // bank layout.
                        item.d34Result_Status = strData.Substring(111, 1);
                        item.d35YuusenYM = strData.Substring(112, 4);
                        item.d36YuusenCode = strData.Substring(116, 2);
                        item.d37HojyoBunsyoDisp = strData.Substring(118, 2);
                        break;
                }
                result = true;
                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return result;
            }
        }

        // トレーラレコードを復元する
        private bool RestoreTrailerRecord(string strData)
        {
            bool result = false;
            try
            {
                // The kind is set to "8" and is not read from the record.
                mobjBankDataSetResult.T01Data_Kubun = "8";
                mobjBankDataSetResult.T02Summary_count = strData.Substring(1, 6);
                mobjBankDataSetResult.T03Summary_Money = strData.Substring(7, 12);
                // Blank or all-zero success and failure counts are what ReadFD treats as an
                // unprocessed file.
                mobjBankDataSetResult.T04Success_Number = strData.Substring(19, 6);
                mobjBankDataSetResult.T05Success_Money = strData.Substring(25, 12);
                mobjBankDataSetResult.T06Illegal_Number = strData.Substring(37, 6);
                mobjBankDataSetResult.T07Illegal_Money = strData.Substring(43, 12);
                mobjBankDataSetResult.T08Error_Code = strData.Substring(55, 2);
                mobjBankDataSetResult.T09DummyRec = strData.Substring(57, 63);
                result = true;
                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return result;
            }
        }

        // エラーチェックを行う
        private int ErrorCheckProc(TCSetting objSetting, TCBankDataRecord objBank, ErrorTypes ErrorCheckType)
        {
            // Returns the number of errors added. Data errors are keyed by a running count, so
            // keys stay unique across rows.
            int errCount = 0;
            // A header check looks only at settings. A data check visits every row passed in.
            switch (ErrorCheckType)
            {
                case ErrorTypes.ERROR_HEADER:
                    switch (objSetting.SettingFile.DataFormat)
                    {
                        case DataFormatTypes.BANK:
                        case DataFormatTypes.JA:
                            HeaderErrorCheck(objSetting, ref errCount);
                            break;
                        case DataFormatTypes.YUUBIN:
                            HeaderErrorCheckYB(objSetting, ref errCount);
                            break;
                    }
                    break;
                case ErrorTypes.ERROR_DATA:
                    // Called with the rows left after merging and removal, so only rows that would
                    // be written are checked.
                    foreach (TCBankDataItem item in objBank)
                    {
                        switch (objSetting.SettingFile.DataFormat)
                        {
                            case DataFormatTypes.BANK:
                            case DataFormatTypes.JA:
                                DataErrorCheck(item, ref errCount);
                                break;
                            case DataFormatTypes.YUUBIN:
                                DataErrorCheckYB(item, ref errCount);
                                break;
                        }
                    }
                    break;
            }
            return errCount;
        }

        // エラーを登録する
        private void AddError(ref int intErrCnt, ErrorTypes errorType, string description, int number, string reason, string solution, string value)
        {
            // The running count is the key, so it must be passed by ref and kept across calls.
            TCError objError = mobjErrors.Add(intErrCnt.ToString("d3"));
            // Every error added here is marked critical.
            objError.ErrorType = errorType;
            objError.Description = description;
            objError.Number = number;
            objError.Reason = reason;
            objError.Solution = solution;
            objError.ErrorLevel = ErrorLevelTypes.ERROR_CRITICAL;
            objError.Value = value;
            intErrCnt = intErrCnt + 1;
        }

        // ヘッダのエラーチェック（銀行・農協）
        private void HeaderErrorCheck(TCSetting objSetting, ref int intErrCnt)
        {
            // Checks the owner and account settings for the bank and JA header. Each failed check
            // adds one error, and one value can add several.
            const string remake = "定義を作成しなおしてください";
            const string notNumber = "数字以外（アルファベット、記号などの文字が検出されました）";
            int number;

            // 預金種別
            if (!int.TryParse(objSetting.SettingFile.YokinType, out number))
            {
                // A non-numeric type, such as "a", adds 1001, and the allowed-value test is
                // skipped.
                AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "預金種別が異常です。", 1001, "預金種別が正しく設定されていません", remake, objSetting.SettingFile.YokinType);
            }
            else if (int.Parse(objSetting.SettingFile.YokinType) != (int)AccountTypes.NORMAL && int.Parse(objSetting.SettingFile.YokinType) != (int)AccountTypes.TOUZA
                     && int.Parse(objSetting.SettingFile.YokinType) != (int)AccountTypes.CYOCHIKU && int.Parse(objSetting.SettingFile.YokinType) != (int)AccountTypes.ETC)
            {
                // The type must equal one of the four AccountTypes values NORMAL, TOUZA, CYOCHIKU
                // or ETC.
                AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "預金種別が指定の種類以外です。", 1002, "預金種別が正しく設定されていません", remake, objSetting.SettingFile.YokinType);
            }

            // 委託者コード
            long ownerCode;
            // Parsed as long so an 11-digit code still parses and reaches the length check below
            // as 1005.
            if (!long.TryParse(objSetting.SettingFile.OwnerCode, out ownerCode))
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "委託者コードが異常です。", 1003, notNumber, remake, objSetting.SettingFile.OwnerCode);
            }
            else
            {
                // Only an exact ten-zero code is caught here. A shorter all-zero code passes.
                if (objSetting.SettingFile.OwnerCode == "0000000000")
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "委託者コードが全部0です。", 1004, "委託者コードが正しく設定されていません", remake, objSetting.SettingFile.OwnerCode);
                }
                // Example: "12345678901" is numeric but 11 digits long, so it adds 1005.
                if (objSetting.SettingFile.OwnerCode.Length > 10)
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "委託者コードの桁数が不正です。", 1005, "委託者コードが正しく設定されていません", remake, objSetting.SettingFile.OwnerCode);
                }
            }

            // 取引銀行番号
            if (!int.TryParse(objSetting.SettingFile.BankCode, out number))
            {
                // Example: "12a4" does not parse and adds 1006. The zero and length checks are
                // skipped.
                AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "取引銀行番号が異常です。", 1006, notNumber, remake, objSetting.SettingFile.BankCode);
            }
            else
            {
                // Zero and length checks both run, so "00000" adds both 1007 and 1008.
                if (int.Parse(objSetting.SettingFile.BankCode) == 0)
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "取引銀行番号が0です。", 1007, "取引銀行番号が正しく設定されていません", remake, objSetting.SettingFile.BankCode);
                }
                if (objSetting.SettingFile.BankCode.Length > 4)
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "取引銀行番号の桁数が不正です。", 1008, "取引銀行番号が正しく設定されていません", remake, objSetting.SettingFile.BankCode);
                }
            }

            // 取引支店番号
            if (!int.TryParse(objSetting.SettingFile.SitenBankCode, out number))
            {
                // Same pattern as the bank code, with a 3-digit limit for the branch.
                AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "取引支店番号が異常です。", 1009, notNumber, remake, objSetting.SettingFile.SitenBankCode);
            }
            else
            {
                if (int.Parse(objSetting.SettingFile.SitenBankCode) == 0)
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "取引支店番号が0です。", 1010, "取引支店番号が正しく設定されていません", remake, objSetting.SettingFile.SitenBankCode);
                }
                if (objSetting.SettingFile.SitenBankCode.Length > 3)
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "取引支店番号の桁数が不正です。", 1011, "取引支店番号が正しく設定されていません", remake, objSetting.SettingFile.SitenBankCode);
                }
            }

            // 口座番号
            if (!int.TryParse(objSetting.SettingFile.KouzaNumber, out number))
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "口座番号が異常です。", 1012, notNumber, remake, objSetting.SettingFile.KouzaNumber);
                // Stops here when the account number is not numeric, so the zero and length checks
                // do not parse it.
                return;
            }
            // Example: "0000000" adds 1013 only. "00000000" adds 1013 and 1014.
            if (int.Parse(objSetting.SettingFile.KouzaNumber) == 0)
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "口座番号が0です。", 1013, "口座番号が正しく設定されていません", remake, objSetting.SettingFile.KouzaNumber);
            }
            if (objSetting.SettingFile.KouzaNumber.Length > 7)
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "口座番号の桁数が不正です。", 1014, "口座番号が正しく設定されていません", remake, objSetting.SettingFile.KouzaNumber);
            }
        }

        // ヘッダのエラーチェック（ゆうちょ）
        private void HeaderErrorCheckYB(TCSetting objSetting, ref int intErrCnt)
        {
            // Same structure as HeaderErrorCheck, but for the post office fields that share the
            // bank setting names.
            const string remake = "定義を作成しなおしてください";
            const string modify = "定義を修正するか、作成しなおしてください";
            const string notNumber = "数字以外（アルファベット、記号などの文字が検出されました）";
            int number;

            // 受入事務センターコード
            if (objSetting.SettingFile.OwnerCode.Trim().Length > 0)
            {
                // The centre code is optional: a blank skips both checks, and makeHeaderRecord
                // writes two blanks.
                if (!int.TryParse(objSetting.SettingFile.OwnerCode, out number))
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "受入事務センターコードが異常です。", 1050, notNumber, remake, objSetting.SettingFile.OwnerCode);
                }
                else if (objSetting.SettingFile.OwnerCode.Length > 2)
                {
                    // Example: "123" parses but is 3 digits long, so it adds 1052.
                    AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "受入事務センターコードの桁数が不正です。", 1052, "受入事務センターコードが正しく設定されていません", modify, objSetting.SettingFile.OwnerCode);
                }
            }

            // 事業主番号
            if (!int.TryParse(objSetting.SettingFile.BankCode, out number))
            {
                // int.Parse accepts up to 10 digits, so 9- or 10-digit numbers reach the length
                // check below. 11 or more digits fail here with 1053.
                AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "事業主番号が異常です。", 1053, notNumber, remake, objSetting.SettingFile.BankCode);
            }
            else
            {
                if (int.Parse(objSetting.SettingFile.BankCode) == 0)
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "事業主番号が0です。", 1054, "事業主番号が正しく設定されていません", modify, objSetting.SettingFile.BankCode);
                }
                if (objSetting.SettingFile.BankCode.Length > 8)
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "事業主番号の桁数が不正です。", 1055, "事業主番号が正しく設定されていません", modify, objSetting.SettingFile.BankCode);
                }
            }

            // 振替口座記号
            if (!int.TryParse(objSetting.SettingFile.SitenBankCode, out number))
            {
                // The account symbol must be numeric, non-zero and at most 3 digits.
                AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "振替口座記号が異常です。", 1056, notNumber, remake, objSetting.SettingFile.SitenBankCode);
            }
            else
            {
                if (int.Parse(objSetting.SettingFile.SitenBankCode) == 0)
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "振替口座記号が0です。", 1057, "振替口座記号が正しく設定されていません", modify, objSetting.SettingFile.SitenBankCode);
                }
                if (objSetting.SettingFile.SitenBankCode.Length > 3)
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "振替口座記号の桁数が不正です。", 1058, "振替口座記号が正しく設定されていません", modify, objSetting.SettingFile.SitenBankCode);
                }
            }

            // 振替口座番号
            if (!int.TryParse(objSetting.SettingFile.KouzaNumber, out number))
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "振替口座番号が異常です。", 1059, notNumber, remake, objSetting.SettingFile.KouzaNumber);
                // Skips the zero and length checks for a non-numeric number, as in the bank check.
                return;
            }
            if (int.Parse(objSetting.SettingFile.KouzaNumber) == 0)
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "振替口座番号が0です。", 1060, "振替口座番号が正しく設定されていません", modify, objSetting.SettingFile.KouzaNumber);
            }
            if (objSetting.SettingFile.KouzaNumber.Length > 6)
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_HEADER, "振替口座番号の桁数が不正です。", 1061, "振替口座番号が正しく設定されていません", modify, objSetting.SettingFile.KouzaNumber);
            }
        }

        // データのエラーチェック（銀行・農協）
        private void DataErrorCheck(TCBankDataItem objDataItem, ref int intErrCnt)
        {
            int number;
            long kouza;
            // Example: key "0012" gives "0012行目", the text every message for this row carries.
            string rowText = objDataItem.Key + "行目";

            // 金融機関番号
            if (objDataItem.d02Bank_Code.Trim().Length == 0)
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "金融機関番号が異常です。", 1101, "データが未入力です", "シートに正しい金融機関番号を入力してください。", rowText);
            }
            else if (!int.TryParse(objDataItem.d02Bank_Code, out number))
            {
                // Example: "12A4" adds 1102 and keeps its raw form in the message.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "金融機関番号が数値ではありません。", 1102, "金融機関番号に数値以外の情報が入っています。", "シートに正しい金融機関番号を入力してください。", rowText + " 値[" + objDataItem.d02Bank_Code + "]");
            }
            else if (int.Parse(objDataItem.d02Bank_Code) == 0)
            {
                // A row with no linked L01 column keeps "0000" from SetInitData and is reported
                // here.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "金融機関番号が0です", 1103, "0番の銀行は存在しません。", "シートに正しい金融機関番号を入力してください。", rowText + " 値[" + objDataItem.d02Bank_Code + "]");
            }
            else if (objDataItem.d02Bank_Code.Length > 4)
            {
                // Example: "12345" parses but is 5 digits long, so it adds 1104.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "金融機関番号に4桁より長いデータが発見されました。", 1104, "5桁以上の金融機関番号は存在しません。", "シートに正しい金融機関番号を入力してください。", rowText + " 値[" + objDataItem.d02Bank_Code + "]");
            }
            else
            {
                // Values are padded only after they pass, so an invalid value keeps its raw form
                // for the message.
                objDataItem.d02Bank_Code = objDataItem.d02Bank_Code.PadLeft(4, '0');
            }

            // 支店番号
            if (objDataItem.d04SubBank_code.Trim().Length == 0)
            {
                // Same checks as the bank code. The branch has no zero test.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "支店番号が異常です。", 1105, "データが未入力です。", "シートに正しい支店番号を入力してください。", rowText);
            }
            else if (!int.TryParse(objDataItem.d04SubBank_code, out number))
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "支店番号が数値ではありません。", 1106, "支店番号に数値以外の情報が入っています。", "シートに正しい支店番号を入力してください。", rowText + " 値[" + objDataItem.d04SubBank_code + "]");
            }
            else if (objDataItem.d04SubBank_code.Length > 3)
            {
                // Example: "1234" adds 1107. "12" passes and becomes "012".
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "支店番号に3桁より長いデータが発見されました。", 1107, "4桁以上の支店番号は存在しません。", "シートに正しい支店番号を入力してください。", rowText + " 値[" + objDataItem.d04SubBank_code + "]");
            }
            else
            {
                objDataItem.d04SubBank_code = objDataItem.d04SubBank_code.PadLeft(3, '0');
            }

            // 預金種別
            if (objDataItem.d07Yokin_type == null || objDataItem.d07Yokin_type.Trim().Length == 0)
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "預金種別が不正です。", 1108, "データの異常で識別が行えません。", "シートに正しい預金種目を入力してください。預金種目読み替え設定も確認してください。", rowText);
            }
            else if (TCYokinTypeInfo.GetYokinTypesFromExcel(objDataItem.d07Yokin_type) == AccountTypes.UNKNOWN)
            {
                // The sheet text is mapped to an AccountTypes value. UNKNOWN means no mapping
                // matched.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "預金種別が識別できません。", 1109, "指定された預金種目ではありません。", "シートに正しい預金種目を入力してください。預金種目読み替え設定も確認してください。", rowText + " 値[" + objDataItem.d07Yokin_type + "]");
            }
            else
            {
                // Stored as the numeric value of the mapped type, one digit as text.
                objDataItem.d07Yokin_type = ((int)TCYokinTypeInfo.GetYokinTypesFromExcel(objDataItem.d07Yokin_type)).ToString();
            }

            // 預金名義
            if (objDataItem.d09Customer_Name == null || objDataItem.d09Customer_Name.Trim().Length == 0)
            {
                // The name was padded to 30 by SetDataRecord, so only blank text reaches this
                // error.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "対象者の預金名義が未入力です。", 1110, "指定が必要です。", "半角で入力してください。", rowText);
            }
            else if (!TCFileIO.IsAllNarrowCharacter(objDataItem.d09Customer_Name))
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "対象者の預金名義に全角が含まれています。", 1111, "全角は扱うことが出来ません。", "半角で入力してください。", rowText + " 値[" + objDataItem.d09Customer_Name + "]");
            }
            else if (objDataItem.d09Customer_Name.Length > 30)
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "対象者の預金名義に30桁より長いデータが発見されました。", 1112, "31桁以上は扱うことが出来ません。", "30文字以内で入力してください。", rowText + " 値[" + objDataItem.d09Customer_Name + "]");
            }
            else
            {
                // The name is padded on the left to 30 characters.
                objDataItem.d09Customer_Name = TCFileIO.ConvertUpperKana(objDataItem.d09Customer_Name).PadLeft(30);
            }

            // 引落金額
            if (objDataItem.ErrorCosts)
            {
                // ErrorCosts is tested first, so an over-long amount is reported once, whatever
                // else is wrong with it.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "引落金額に10桁より長いデータが発見されました。", 1113, "11桁以上の引落金額は設定できません。", "10文字以内で入力してください。", rowText + " ");
            }
            else if (!TCFileIO.IsAllNarrowCharacter(objDataItem.d10Deposit_Costs))
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "引落金額が不正です。", 1114, "全角は扱うことが出来ません。", "半角で入力してください。", rowText + " 値[" + objDataItem.d10Deposit_Costs + "]");
            }
            else if (objDataItem.ErrorCostsLoss)
            {
                // A negative amount flagged in SetDataRecord or while merging is reported here.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "0円以下の引落金額が検出されました。", 1116, "0円以下の金額はエラーとなります。", "正しい書式や、数値に修正してください。", rowText);
            }
            else if (objDataItem.d10Deposit_Costs.IndexOf(".") > 0)
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "小数点以下の引落金額が検出されました。", 1115, "小数点以下の金額はエラーとなります。", "正しい書式や、数値に修正してください。", rowText + " 値[" + objDataItem.d10Deposit_Costs + "]");
            }
            else if (long.Parse(objDataItem.d10Deposit_Costs) != 0L)
            {
                // Own-borne rows only need padding. Other kubun values, including "99", must keep
                // at least 1 after the fee.
                if (objDataItem.d15TransferFee_Kbn == cstrTransferFeeKbnEtc)
                {
                    objDataItem.d10Deposit_Costs = objDataItem.d10Deposit_Costs.PadLeft(10, '0');
                }
                else if (long.Parse(objDataItem.d10Deposit_Costs) - long.Parse(objDataItem.d16TransferFee) < 1L)
                {
                    // Example: amount 200 with fee 216 and kubun "1" leaves -16, so error 1116 is
                    // added.
                    AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "0円以下の引落金額が検出されました。", 1116, "0円以下の金額はエラーとなります。", "正しい書式や、数値に修正してください。", rowText + " 値[" + objDataItem.d10Deposit_Costs + "]");
                }
                else
                {
                    objDataItem.d10Deposit_Costs = objDataItem.d10Deposit_Costs.PadLeft(10, '0');
                }
            }

            // 顧客番号
            if (Properties.Settings.Default.ExcelRows)
            {
                // Unchanged from SetInitData means no customer column was linked, so the row-only
                // value stays.
                if (objDataItem.d12Customer_Number.Equals(objDataItem.Key.PadLeft(5, '0').PadLeft(20)))
                {
                    // Unchanged from SetInitData, so the default row-only value is kept.
                    objDataItem.d12Customer_Number = objDataItem.Key.PadLeft(5, '0').PadLeft(20);
                }
                else if (objDataItem.d12Customer_Number.Trim().Length == 0 || objDataItem.d12Customer_Number == null)
                {
                    // A linked customer column whose cell was empty ends up here.
                    AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "顧客番号が取得できませんでした。", 1117, "顧客番号が正しく取得できませんでした。", "セルの関連付けの確認をしてください。", rowText + " 値[" + objDataItem.d12Customer_Number + "]");
                }
                else
                {
                    if (objDataItem.d12Customer_Number.Length > 15)
                    {
                        objDataItem.d12Customer_Number = objDataItem.d12Customer_Number.Substring(0, 15);
                    }
                    // The first 15 characters of the customer number are kept and the 5-digit row
                    // is appended. Example: "ABC" in row 12 becomes "ABC" padded to 15, then
                    // "00012".
                    objDataItem.d12Customer_Number = objDataItem.d12Customer_Number.PadRight(15) + objDataItem.Key.PadLeft(5, '0').PadLeft(5);
                }
            }
            else if (objDataItem.d12Customer_Number.Equals(string.Format("{0, -20}", "")))
            {
                // Without ExcelRows and without a customer column, the field stays 20 blanks.
                objDataItem.d12Customer_Number = objDataItem.d12Customer_Number.PadRight(20);
            }
            else if (objDataItem.d12Customer_Number.Trim().Length == 0 || objDataItem.d12Customer_Number == null)
            {
                // An entered value that is all blanks but not exactly 20 characters ends up here.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "顧客番号が取得できませんでした。", 1117, "顧客番号が正しく取得できませんでした。", "セルの関連付けの確認をしてください。", rowText + " 値[" + objDataItem.d12Customer_Number + "]");
            }
            else
            {
                if (objDataItem.d12Customer_Number.Length > 20)
                {
                    // Longer values are cut to 20. The row number is then carried in the dummy
                    // field.
                    objDataItem.d12Customer_Number = objDataItem.d12Customer_Number.Substring(0, 20);
                }
                objDataItem.d12Customer_Number = objDataItem.d12Customer_Number.PadRight(20);
            }

            // 口座番号
            if (objDataItem.d08kouza_Number.Trim().Length == 0 || objDataItem.d08kouza_Number == null)
            {
                // Account checks run on the narrowed but unpadded value from L04.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "口座番号がセットされていません。", 1118, "口座番号が空です", "口座番号を正しく入力してください。", rowText);
            }
            else if (!long.TryParse(objDataItem.d08kouza_Number, out kouza))
            {
                // Example: "12-345" does not parse and adds 1119.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "口座番号が異常なデータです。", 1119, "口座番号に数値以外の情報が入っています。", "口座番号を正しく入力してください。", rowText + " 値[" + objDataItem.d08kouza_Number + "]");
            }
            else if (objDataItem.d08kouza_Number.Length > 7)
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "口座番号に7桁より長いデータが発見されました。", 1120, "8桁以上の口座番号は存在しません。", "口座番号を正しく入力してください。", rowText + " 値[" + objDataItem.d08kouza_Number + "]");
            }
            else
            {
                // Example: "1234" becomes "0001234".
                objDataItem.d08kouza_Number = objDataItem.d08kouza_Number.PadLeft(7, '0');
            }

            // 銀行名
            if (objDataItem.d03Bank_Name.Length != 0 || objDataItem.d03Bank_Name != null)
            {
                // Bank and branch names are only checked for width and full-width characters.
                // Blank names pass.
                if (!TCFileIO.IsAllNarrowCharacter(objDataItem.d03Bank_Name))
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "対象者の銀行名に全角が含まれています。", 1121, "全角は扱うことが出来ません。", "半角で入力してください。", rowText + " 値[" + objDataItem.d03Bank_Name + "]");
                }
                else if (objDataItem.d03Bank_Name.Length > 15)
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "対象者の銀行名に15桁より長いデータが発見されました。", 1122, "16桁以上は扱うことが出来ません。", "15文字以内で入力してください。", rowText + " 値[" + objDataItem.d03Bank_Name + "]");
                }
            }

            // 支店名
            if (objDataItem.d05SubBank_name.Length != 0 || objDataItem.d05SubBank_name == null)
            {
                // Same rule as the bank name, with error codes 1123 and 1124.
                if (!TCFileIO.IsAllNarrowCharacter(objDataItem.d05SubBank_name))
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "対象者の支店名に全角が含まれています。", 1123, "全角は扱うことが出来ません。", "半角で入力してください。", rowText + " 値[" + objDataItem.d05SubBank_name + "]");
                }
                else if (objDataItem.d05SubBank_name.Length > 15)
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "対象者の支店名に15桁より長いデータが発見されました。", 1124, "16桁以上は扱うことが出来ません。", "15文字以内で入力してください。", rowText + " 値[" + objDataItem.d05SubBank_name + "]");
                }
            }

            // 手数料区分
            if (objDataItem.d15TransferFee_Kbn == cstrTransferFeeKbnErr)
            {
                // "99" comes from merging rows that disagree on who bears the fee.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "合算対象同士の手数料区分が違います。", 1125, "手数料計算が出来ません。", "手数料区分を統一してください", rowText);
            }

            // 新規コード
            if (!int.TryParse(objDataItem.d11Newer_Code, out number))
            {
                // This is the last check, so returning skips only the allowed-value test below.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "新規コードが数値ではありません。", 1126, "新規コードが正しく設定されていません。", "新規コードを指定の種類で入力してください。", rowText + " 値[" + objDataItem.d11Newer_Code + "]");
                return;
            }
            // The new code must be 0, 1 or 2.
            if (int.Parse(objDataItem.d11Newer_Code) != 1 && int.Parse(objDataItem.d11Newer_Code) != 2 && int.Parse(objDataItem.d11Newer_Code) != 0)
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "新規コードが指定の種類以外です。", 1127, "新規コードが正しく設定されていません。", "新規コードを指定の種類で入力してください。", rowText + " 値[" + objDataItem.d11Newer_Code + "]");
            }
        }

        // データのエラーチェック（ゆうちょ）
        private void DataErrorCheckYB(TCBankDataItem objDataItem, ref int intErrCnt)
        {
            int number;
            // Example: key "0012" gives "0012行目".
            string rowText = objDataItem.Key + "行目";

            // 通常貯金記号
            if (objDataItem.d24TYokinKigo.Trim().Length == 0 || objDataItem.d24TYokinKigo == null)
            {
                // Only a linked L01 column whose cell was empty gives a blank symbol, and the
                // removal pass already drops those rows.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "通常貯金記号がセットされていません。", 1150, "通常貯金記号が空です。", "通常貯金記号を正しく入力してください。", rowText);
            }
            else
            {
                // Full-width digits are narrowed here before the numeric check, instead of being
                // reported.
                if (!TCFileIO.IsAllNarrowCharacter(objDataItem.d24TYokinKigo))
                {
                    // The narrowed value replaces the stored one, so the following checks and the
                    // file both use half-width digits.
                    objDataItem.d24TYokinKigo = ToNarrow(objDataItem.d24TYokinKigo);
                }
                if (!int.TryParse(objDataItem.d24TYokinKigo, out number))
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "通常貯金記号が異常なデータです。", 1151, "通常貯金記号に数値以外の情報が入っています。", "通常貯金記号を正しく入力してください。", rowText + " 値[" + objDataItem.d24TYokinKigo + "]");
                }
                else if (objDataItem.d24TYokinKigo.Length != 5)
                {
                    // Example: "1012" has 4 digits and adds 1152.
                    AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "通常貯金記号に5桁でないデータが発見されました。", 1152, "5桁以外の通常貯金記号は存在しません。", "通常貯金記号を正しく入力してください。", rowText + " 値[" + objDataItem.d24TYokinKigo + "]");
                }
                else
                {
                    // Only the middle three digits go into the file, which ResultDistributionProc
                    // reproduces from the sheet.
                    objDataItem.d24TYokinKigo = objDataItem.d24TYokinKigo.Substring(1, 3);
                }
            }

            // 通常貯金番号
            if (objDataItem.d29TYokinNo.Trim().Length == 0 || objDataItem.d29TYokinNo == null)
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "通常貯金番号がセットされていません。", 1153, "通常貯金番号が空です。", "通常貯金番号を正しく入力してください。", rowText);
            }
            else
            {
                if (!TCFileIO.IsAllNarrowCharacter(objDataItem.d29TYokinNo))
                {
                    // Narrowed in place as for the symbol.
                    objDataItem.d29TYokinNo = ToNarrow(objDataItem.d29TYokinNo);
                }
                if (!int.TryParse(objDataItem.d29TYokinNo, out number))
                {
                    AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "通常貯金番号が異常なデータです。", 1154, "通常貯金番号に数値以外の情報が入っています。", "通常貯金番号を正しく入力してください。", rowText + " 値[" + objDataItem.d29TYokinNo + "]");
                }
                else if (objDataItem.d29TYokinNo.Length > 8)
                {
                    // Example: "123456789" (9 digits) adds 1155.
                    AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "通常貯金番号に8桁以上のデータが発見されました。", 1155, "8桁以外の通常貯金番号は存在しません。", "通常貯金番号を正しく入力してください。", rowText + " 値[" + objDataItem.d29TYokinNo + "]");
                }
                else
                {
                    // Up to 8 digits are padded to 8 and the first 7 are kept. Example: "1234561"
                    // becomes "01234561", then "0123456".
                    objDataItem.d29TYokinNo = objDataItem.d29TYokinNo.PadLeft(8, '0').Substring(0, 7);
                }
            }

            // 請求金額
            if (objDataItem.ErrorCosts)
            {
                // Tested first, so an over-long amount gives one error even if it is also
                // negative.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "請求金額に10桁より長いデータが発見されました。", 1156, "11桁以上の請求金額は設定できません。", "10文字以内で入力してください。", rowText + " ");
            }
            else if (!TCFileIO.IsAllNarrowCharacter(objDataItem.d31Deposit_Costs))
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "請求金額が不正です。", 1157, "全角は扱うことが出来ません。", "半角で入力してください。", rowText + " 値[" + objDataItem.d31Deposit_Costs + "]");
            }
            else if (objDataItem.ErrorCostsLoss)
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "マイナスの請求金額が検出されました。", 1159, "マイナスの金額はエラーとなります。", "正しい書式や、数値に修正してください。", rowText);
            }
            else if (objDataItem.d31Deposit_Costs.IndexOf(".") > 0)
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "小数点以下の請求金額が検出されました。", 1158, "小数点以下の金額はエラーとなります。", "正しい書式や、数値に修正してください。", rowText + " 値[" + objDataItem.d31Deposit_Costs + "]");
            }
            else if (objDataItem.d31Deposit_Costs.IndexOf("-") >= 0)
            {
                // A minus sign anywhere in the text is reported, even when ErrorCostsLoss was not
                // set.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "マイナスの請求金額が検出されました。", 1159, "マイナスの金額はエラーとなります。", "正しい書式や、数値に修正してください。", rowText + " 値[" + objDataItem.d31Deposit_Costs + "]");
            }
            else
            {
                // Example: "5000" becomes "0000005000". Values already formatted by SetDataRecord
                // stay unchanged.
                objDataItem.d31Deposit_Costs = objDataItem.d31Deposit_Costs.PadLeft(10, '0');
            }

            // 氏名
            if (objDataItem.d30Simei == null || objDataItem.d30Simei.Trim().Length == 0)
            {
                // A name over 30 characters keeps its length, because the YB check does not pad it
                // afterwards.
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "氏名が未入力です。", 1160, "指定が必要です。", "半角で入力してください。", rowText);
            }
            else if (!TCFileIO.IsAllNarrowCharacter(objDataItem.d30Simei))
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "氏名に全角が含まれてます。", 1161, "全角は扱うことが出来ません。", "半角で入力してください。", rowText + " 値[" + objDataItem.d30Simei + "]");
            }
            else if (objDataItem.d30Simei.Length > 30)
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "氏名に30桁より長いデータが発見されました。", 1162, "31桁以上は扱うことが出来ません。", "30文字以内で入力してください。", rowText + " 値[" + objDataItem.d30Simei + "]");
            }

            // 顧客番号
            if (Properties.Settings.Default.ExcelRows)
            {
                // Same rule as the bank check: 15 characters of customer number plus the 5-digit
                // row with ExcelRows, otherwise 20 characters.
                if (objDataItem.d33Customer_Number.Equals(objDataItem.Key.PadLeft(5, '0').PadLeft(20)))
                {
                    // Unchanged from SetInitData: the row-only value is kept and checking ends.
                    objDataItem.d33Customer_Number = objDataItem.Key.PadLeft(5, '0').PadLeft(20);
                    return;
                }
                if (objDataItem.d33Customer_Number.Trim().Length == 0 || objDataItem.d33Customer_Number == null)
                {
                    // A linked customer column whose cell was empty ends up here.
                    AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "顧客番号が取得できませんでした。", 1163, "顧客番号が正しく取得できませんでした。", "セルの関連付けの確認をしてください。", rowText + " 値[" + objDataItem.d33Customer_Number + "]");
                    return;
                }
                if (objDataItem.d33Customer_Number.Length > 15)
                {
                    objDataItem.d33Customer_Number = objDataItem.d33Customer_Number.Substring(0, 15);
                }
                // Example: "ABC" in row 12 becomes "ABC" plus 12 blanks, then "00012", 20
                // characters in all.
                objDataItem.d33Customer_Number = objDataItem.d33Customer_Number.PadRight(15) + objDataItem.Key.PadLeft(5, '0').PadLeft(5);
                return;
            }
            if (objDataItem.d33Customer_Number.Equals(string.Format("{0, -20}", "")))
            {
                // Without ExcelRows and without a customer column, the field stays 20 blanks.
                objDataItem.d33Customer_Number = objDataItem.d33Customer_Number.PadRight(20);
                return;
            }
            if (objDataItem.d33Customer_Number.Trim().Length == 0 || objDataItem.d33Customer_Number == null)
            {
                AddError(ref intErrCnt, ErrorTypes.ERROR_DATA, "顧客番号が取得できませんでした。", 1163, "顧客番号が正しく取得できませんでした。", "セルの関連付けの確認をしてください。", rowText + " 値[" + objDataItem.d33Customer_Number + "]");
                return;
            }
            if (objDataItem.d33Customer_Number.Length > 20)
            {
                // Longer values are cut to 20. The row number is then carried in the spare field.
                objDataItem.d33Customer_Number = objDataItem.d33Customer_Number.Substring(0, 20);
            }
            objDataItem.d33Customer_Number = objDataItem.d33Customer_Number.PadRight(20);
        }
    }
}
