/*
 * Holds the field values of a transfer data file's header, data, trailer and end records and turns
 * them into record strings. Each record is built by joining its string fields in a fixed order,
 * with no padding, trimming or separator. A record's length is therefore the sum of its field
 * lengths, and any width a layout needs must already be in the values set. The header has two
 * layouts chosen by DataFormatTypes: BANK and JA share the H fields, while YUUBIN uses the HY
 * fields. Data records come from the TCBankDataRecord in D01BankDataRec, and each item renders
 * itself for the format given. The trailer and end records take no format and have a single
 * layout.
 */
using System;
using System.Linq;

namespace com.bradebex.TranCel
{
    class TCBankDataSet
    {
        #region メンバー変数
        /// <summary>
        /// Fields H01 to H13 make up the header record for the BANK and JA formats. Every field
        /// starts as an empty string, so a field left unset adds nothing to the header and moves
        /// every later field left.
        /// </summary>
        private string mstrH01Data_Kubun = string.Empty;
        /// <summary>データ区分</summary>
        public string H01Data_Kubun
        {
            get { return mstrH01Data_Kubun; }
            // The value is stored as given. A null stored here adds nothing when GetHeaderRecord
            // joins the fields, because C# string concatenation treats null as an empty string.
            set { mstrH01Data_Kubun = value; }
        }
        private string mstrH02Type_Code = string.Empty;
        /// <summary>種別コード</summary>
        public string H02Type_Code
        {
            get { return mstrH02Type_Code; }
            set { mstrH02Type_Code = value; }
        }
        private string mstrH03Code_Kubun = string.Empty;
        /// <summary>コード区分</summary>
        public string H03Code_Kubun
        {
            get { return mstrH03Code_Kubun; }
            set { mstrH03Code_Kubun = value; }
        }
        private string mstrH04Owner_Code = string.Empty;
        /// <summary>振込先コード</summary>
        public string H04Owner_Code
        {
            get { return mstrH04Owner_Code; }
            set { mstrH04Owner_Code = value; }
        }
        private string mstrH05Owner_Name = string.Empty;
        /// <summary>振込依頼人名</summary>
        public string H05Owner_Name
        {
            get { return mstrH05Owner_Name; }
            set { mstrH05Owner_Name = value; }
        }
        private string mstrH06Cash_DispenceDay = string.Empty;
        /// <summary>取組日</summary>
        public string H06Cash_DispenceDay
        {
            // The date is kept as a string and joined exactly as set; no date parsing or
            // formatting happens in this class.
            get { return mstrH06Cash_DispenceDay; }
            set { mstrH06Cash_DispenceDay = value; }
        }
        private string mstrH07bank_Code = string.Empty;
        /// <summary>振込銀行番号</summary>
        public string H07bank_Code
        {
            get { return mstrH07bank_Code; }
            set { mstrH07bank_Code = value; }
        }
        private string mstrH08bank_Name = string.Empty;
        /// <summary>銀行名</summary>
        public string H08bank_Name
        {
            get { return mstrH08bank_Name; }
            set { mstrH08bank_Name = value; }
        }
        private string mstrH09Siten_Bank_Code = string.Empty;
        /// <summary>振込支店番号</summary>
        public string H09Siten_Bank_Code
        {
            get { return mstrH09Siten_Bank_Code; }
            set { mstrH09Siten_Bank_Code = value; }
        }
        private string mstrH10Siten_Bank_Name = string.Empty;
        /// <summary>支店名</summary>
        public string H10Siten_Bank_Name
        {
            get { return mstrH10Siten_Bank_Name; }
            set { mstrH10Siten_Bank_Name = value; }
        }
        private string mstrH11Yokin_Type = string.Empty;
        /// <summary>預金種別</summary>
        public string H11Yokin_Type
        {
            get { return mstrH11Yokin_Type; }
            set { mstrH11Yokin_Type = value; }
        }
        private string mstrH12Kouza_Number = string.Empty;
        /// <summary>口座番号</summary>
        public string H12Kouza_Number
        {
            get { return mstrH12Kouza_Number; }
            set { mstrH12Kouza_Number = value; }
        }
        private string mstrH13Dummy = string.Empty;
        /// <summary>ダミー</summary>
        public string H13Dummy
        {
            get { return mstrH13Dummy; }
            set { mstrH13Dummy = value; }
        }

        /// <summary>
        /// Fields HY01 to HY15 form the header used only for the YUUBIN format. They are separate
        /// from the H fields, so setting H06 does not fill HY07 even though both carry the same
        /// description.
        /// </summary>
        private string mstrHY01Data_Kubun = string.Empty;
        /// <summary>データ区分</summary>
        public string HY01Data_Kubun
        {
            get { return mstrHY01Data_Kubun; }
            set { mstrHY01Data_Kubun = value; }
        }
        private string mstrHY02Type_Code = string.Empty;
        /// <summary>種別コード</summary>
        public string HY02Type_Code
        {
            get { return mstrHY02Type_Code; }
            set { mstrHY02Type_Code = value; }
        }
        private string mstrHY03Yobi1 = string.Empty;
        /// <summary>予備１</summary>
        public string HY03Yobi1
        {
            get { return mstrHY03Yobi1; }
            set { mstrHY03Yobi1 = value; }
        }
        private string mstrHY04UkeireJimu = string.Empty;
        /// <summary>受入送金事務局</summary>
        public string HY04UkeireJimu
        {
            get { return mstrHY04UkeireJimu; }
            set { mstrHY04UkeireJimu = value; }
        }
        private string mstrHY05JigyonushiNo = string.Empty;
        /// <summary>事業主番号</summary>
        public string HY05JigyonushiNo
        {
            get { return mstrHY05JigyonushiNo; }
            set { mstrHY05JigyonushiNo = value; }
        }
        private string mstrHY06JigyounusiName = string.Empty;
        /// <summary>事業主名</summary>
        public string HY06JigyounusiName
        {
            get { return mstrHY06JigyounusiName; }
            set { mstrHY06JigyounusiName = value; }
        }
        private string mstrHY07Cash_DispenceDay = string.Empty;
        /// <summary>取組日</summary>
        public string HY07Cash_DispenceDay
        {
            get { return mstrHY07Cash_DispenceDay; }
            set { mstrHY07Cash_DispenceDay = value; }
        }
        private string mstrHY08bank_Code = string.Empty;
        /// <summary>振込銀行番号</summary>
        public string HY08bank_Code
        {
            get { return mstrHY08bank_Code; }
            set { mstrHY08bank_Code = value; }
        }
        private string mstrHY09bank_Name = string.Empty;
        /// <summary>銀行名</summary>
        public string HY09bank_Name
        {
            get { return mstrHY09bank_Name; }
            set { mstrHY09bank_Name = value; }
        }
        private string mstrHY10FurikaeKouzaCode = string.Empty;
        /// <summary>振替口座コード</summary>
        public string HY10FurikaeKouzaCode
        {
            get { return mstrHY10FurikaeKouzaCode; }
            set { mstrHY10FurikaeKouzaCode = value; }
        }
        private string mstrHY11Yobi2 = string.Empty;
        /// <summary>予備２</summary>
        public string HY11Yobi2
        {
            get { return mstrHY11Yobi2; }
            set { mstrHY11Yobi2 = value; }
        }
        private string mstrHY12FirukaeKouzaNo = string.Empty;
        /// <summary>振替口座番号</summary>
        public string HY12FirukaeKouzaNo
        {
            get { return mstrHY12FirukaeKouzaNo; }
            set { mstrHY12FirukaeKouzaNo = value; }
        }
        private string mstrHY13ReFurikaeDate = string.Empty;
        /// <summary>再振替可能日</summary>
        public string HY13ReFurikaeDate
        {
            get { return mstrHY13ReFurikaeDate; }
            set { mstrHY13ReFurikaeDate = value; }
        }
        private string mstrHY14FurikaeCount = string.Empty;
        /// <summary>再振替回数</summary>
        public string HY14FurikaeCount
        {
            get { return mstrHY14FurikaeCount; }
            set { mstrHY14FurikaeCount = value; }
        }
        private string mstrHY15Yobi3 = string.Empty;
        /// <summary>予備３</summary>
        public string HY15Yobi3
        {
            get { return mstrHY15Yobi3; }
            set { mstrHY15Yobi3 = value; }
        }
        /// <summary>
        /// The collection is created at construction, so GetDataRecord works on a new object
        /// without any setup call and returns an empty array. Assigning null through the setter
        /// would make GetDataRecord throw when it counts the items.
        /// </summary>
        private TCBankDataRecord mD01BankDataRec = new TCBankDataRecord();
        public TCBankDataRecord D01BankDataRec
        {
            get { return mD01BankDataRec; }
            set { mD01BankDataRec = value; }
        }
        /// <summary>
        /// Fields T01 to T09 make up the trailer record. The totals and counts are plain strings
        /// supplied by the caller, and nothing here sums the data records. They agree with the data
        /// only if the caller keeps them in step.
        /// </summary>
        private string mstrT01Data_Kubun = string.Empty;
        /// <summary>データ区分</summary>
        public string T01Data_Kubun
        {
            get { return mstrT01Data_Kubun; }
            set { mstrT01Data_Kubun = value; }
        }
        private string mstrT02Summary_count = string.Empty;
        /// <summary>合計件数</summary>
        public string T02Summary_count
        {
            get { return mstrT02Summary_count; }
            set { mstrT02Summary_count = value; }
        }
        private string mstrT03Summary_Money = string.Empty;
        /// <summary>合計金額</summary>
        public string T03Summary_Money
        {
            get { return mstrT03Summary_Money; }
            set { mstrT03Summary_Money = value; }
        }
        private string mstrT04Success_Number = string.Empty;
        /// <summary>振込済件数</summary>
        public string T04Success_Number
        {
            get { return mstrT04Success_Number; }
            set { mstrT04Success_Number = value; }
        }
        private string mstrT05Success_Money = string.Empty;
        /// <summary>振込済金額</summary>
        public string T05Success_Money
        {
            get { return mstrT05Success_Money; }
            set { mstrT05Success_Money = value; }
        }
        private string mstrT06Illegal_Number = string.Empty;
        /// <summary>引落不能件数</summary>
        public string T06Illegal_Number
        {
            get { return mstrT06Illegal_Number; }
            set { mstrT06Illegal_Number = value; }
        }
        private string mstrT07Illegal_Money = string.Empty;
        /// <summary>引落不能金額</summary>
        public string T07Illegal_Money
        {
            get { return mstrT07Illegal_Money; }
            set { mstrT07Illegal_Money = value; }
        }
        private string mstrT08Error_Code = string.Empty;
        /// <summary>エラーコード</summary>
        public string T08Error_Code
        {
            get { return mstrT08Error_Code; }
            set { mstrT08Error_Code = value; }
        }
        private string mstrT09DummyRec = string.Empty;
        /// <summary>ダミー</summary>
        public string T09DummyRec
        {
            get { return mstrT09DummyRec; }
            set { mstrT09DummyRec = value; }
        }

        /// <summary>
        /// E01 and E02 make up the end record.
        /// </summary>
        private string mstrE01Data_Kubun = string.Empty;
        /// <summary>データ区分</summary>
        public string E01Data_Kubun
        {
            get { return mstrE01Data_Kubun; }
            set { mstrE01Data_Kubun = value; }
        }
        private string mstrE02DummyRec = string.Empty;
        /// <summary>ダミー</summary>
        public string E02DummyRec
        {
            get { return mstrE02DummyRec; }
            set { mstrE02DummyRec = value; }
        }
        #endregion

        /// <summary>
        /// ヘッダーレコードを返します
        /// </summary>
        public string GetHeaderRecord(DataFormatTypes type)
        {
            // Starts empty, so a format with no case below returns an empty header.
            string strResult = string.Empty;

            // Only BANK, JA and YUUBIN have a case. For ETC the switch does nothing and the method
            // returns the empty string.
            switch (type)
            {
                // BANK and JA share one case, so both formats produce the identical header built
                // from the H fields.
                case DataFormatTypes.BANK:
                case DataFormatTypes.JA:
                    // The fields are joined in H01 to H13 order. For example, H01 "A", H02 "BC"
                    // and every other field empty give "ABC".
                    strResult = this.mstrH01Data_Kubun
                              + this.mstrH02Type_Code
                              + this.mstrH03Code_Kubun
                              + this.mstrH04Owner_Code
                              + this.mstrH05Owner_Name
                              + this.mstrH06Cash_DispenceDay
                              + this.mstrH07bank_Code
                              + this.mstrH08bank_Name
                              + this.mstrH09Siten_Bank_Code
                              + this.mstrH10Siten_Bank_Name
                              + this.mstrH11Yokin_Type
                              + this.mstrH12Kouza_Number
                              + this.mstrH13Dummy;
                    break;
                // YUUBIN builds its header from the fifteen HY fields only; the H fields are
                // ignored for this format.
                case DataFormatTypes.YUUBIN:
                    // HY08 and HY09 are read through their properties and the rest through the
                    // backing fields. Those properties return their fields unchanged, so the
                    // result is the same either way.
                    strResult = this.mstrHY01Data_Kubun
                              + this.mstrHY02Type_Code
                              + this.mstrHY03Yobi1
                              + this.mstrHY04UkeireJimu
                              + this.mstrHY05JigyonushiNo
                              + this.mstrHY06JigyounusiName
                              + this.mstrHY07Cash_DispenceDay
                              + this.HY08bank_Code
                              + this.HY09bank_Name
                              + this.mstrHY10FurikaeKouzaCode
                              + this.mstrHY11Yobi2
                              + this.mstrHY12FirukaeKouzaNo
                              + this.mstrHY13ReFurikaeDate
                              + this.mstrHY14FurikaeCount
                              + this.mstrHY15Yobi3;
                    break;
            }

            return strResult;
        }

        /// <summary>
        /// データレコードを返します
        /// </summary>
        public string[] GetDataRecord(DataFormatTypes type)
        {
            // The array is sized from the item count before it is filled. Items are then stored in
            // enumeration order, so index i holds the record of the i-th item.
            string[] records = new string[this.mD01BankDataRec.Count()];

            int idx = 0;
            foreach (TCBankDataItem item in this.mD01BankDataRec)
            {
                // Each item builds its own record text for the type passed in. Nothing links this
                // type to the one used for GetHeaderRecord, so the caller keeps the two in one
                // format by passing the same value to both.
                records[idx] = item.GetRecord(type);
                idx++;
            }

            return records;
        }

        /// <summary>
        /// トレーラーレコードを返します
        /// </summary>
        public string GetTrailerRecord()
        {
            string strResult = string.Empty;

            // The trailer has no format variants: the nine T fields are joined in T01 to T09 order
            // whatever format the file uses.
            strResult = this.mstrT01Data_Kubun
                      + this.mstrT02Summary_count
                      + this.mstrT03Summary_Money
                      + this.mstrT04Success_Number
                      + this.mstrT05Success_Money
                      + this.mstrT06Illegal_Number
                      + this.mstrT07Illegal_Money
                      + this.mstrT08Error_Code
                      + this.T09DummyRec;

            return strResult;
        }

        /// <summary>
        /// エンドレコードを返します
        /// </summary>
        public string GetEndRecord()
        {
            string strResult = string.Empty;

            // The end record is just the data-kind field followed by the filler field.
            strResult = this.mstrE01Data_Kubun
                      + this.mstrE02DummyRec;

            return strResult;
        }
    }
}
