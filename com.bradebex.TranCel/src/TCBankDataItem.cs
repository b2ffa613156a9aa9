/*
 * Holds one transfer request as strings and turns it into a single record line. Fields d01 to d16
 * feed the layout that the BANK and JA format types share. Fields d21 to d37 feed the YUUBIN
 * layout, and GetRecord picks the set from the DataFormatTypes value it is given. Values are
 * joined exactly as stored, so each field must already have its final width and padding; only the
 * BANK/JA amount is reformatted. Key and the three flags are kept on the item but play no part in
 * the output.
 */
using System;

namespace com.bradebex.TranCel
{
    /// <summary>
    /// Every field starts as String.Empty, so a property returns null only if null was assigned
    /// through its setter; a null field then adds nothing to the record.
    /// </summary>
    class TCBankDataItem
    {
        /// <summary>
        /// These are the BANK/JA layout fields, written in the order d01 to d09, then the amount,
        /// then d11 to d14.
        /// </summary>
        private string mstrD01Data_Kubun=string.Empty;
        private string mstrD02Bank_Code=string.Empty;
        private string mstrD03Bank_Name = string.Empty;
        private string mstrD04SubBank_code = string.Empty;
        private string mstrD05SubBank_name = string.Empty;
        private string mstrD06DummyRec = string.Empty;
        private string mstrD07Yokin_type = string.Empty;
        private string mstrD08kouza_Number = string.Empty;
        private string mstrD09Customer_Name = string.Empty;
        /// <summary>
        /// Amount text. Commas are removed before parsing, so "12,000" is read as 12000. It must
        /// parse as a long whenever a BANK or JA record is built, and the empty default does not.
        /// </summary>
        private string mstrD10Deposit_Costs = string.Empty;

        private string mstrD11Newer_Code = string.Empty;
        private string mstrD12Customer_Number = string.Empty;
        private string mstrD13Result_Status = string.Empty;
        private string mstrD14DummyRec2 = string.Empty;
        /// <summary>
        /// Only the exact string "1" makes GetRecord subtract the fee in d16 from the amount; any
        /// other value, including empty, leaves the amount unchanged.
        /// </summary>
        private string mstrD15TransferFee_Kbn = string.Empty;
        /// <summary>
        /// Fee text. It has its commas removed and is parsed only when d15 is "1", and it is never
        /// written into the record itself.
        /// </summary>
        private string mstrD16TransferFee = string.Empty;

        /// <summary>
        /// These are the YUUBIN layout fields, written unchanged in the order d21 to d37 with no
        /// reformatting, including the amount in d31.
        /// </summary>
        private string mstrD21Data_Kubun = string.Empty;
        private string mstrD22YuuseiNo = string.Empty;
        private string mstrD23YuuseiName = string.Empty;
        private string mstrD24TYokinKigo = string.Empty;
        private string mstrD25Yobi1 = string.Empty;
        private string mstrD26FurikaeKouzaDisp = string.Empty;
        private string mstrD27KeiyakuSBT = string.Empty;
        private string mstrD28Yobi2 = string.Empty;
        private string mstrD29TYokinNo = string.Empty;
        private string mstrD30Simei = string.Empty;

        private string mstrD31Deposit_Costs = string.Empty;
        private string mstrD32SyokaiDisp = string.Empty;
        private string mstrD33Customer_Number = string.Empty;
        private string mstrD34Result_Status = string.Empty;
        private string mstrD35YuusenYM = string.Empty;
        private string mstrD36YuusenCode = string.Empty;
        private string mstrD37HojyoBunsyoDisp = string.Empty;

        /// <summary>
        /// Key, SumFlag, ErrorCosts and ErrorCostsLoss are stored for callers; GetRecord reads none
        /// of them.
        /// </summary>
        private string mstrKey= string.Empty;
        private Boolean mblSumFlag = false;
        private Boolean mblErrorCosts = false;
        private Boolean mblErrorCostsLoss = false;


        public string d01Data_Kubun
        {
            get { return mstrD01Data_Kubun; }
            set { mstrD01Data_Kubun = value; }
        }
        public string d02Bank_Code
        {
            get { return mstrD02Bank_Code; }
            set { mstrD02Bank_Code = value; }
        }
        public string d03Bank_Name
        {
            get { return mstrD03Bank_Name; }
            set { mstrD03Bank_Name = value; }
        }
        public string d04SubBank_code
        {
            get { return mstrD04SubBank_code; }
            set { mstrD04SubBank_code = value; }
        }
        public string d05SubBank_name
        {
            get { return mstrD05SubBank_name; }
            set { mstrD05SubBank_name = value; }
        }
        public string d06DummyRec
        {
            get { return mstrD06DummyRec; }
            set { mstrD06DummyRec = value; }
        }
        public string d07Yokin_type
        {
            get { return mstrD07Yokin_type; }
            set { mstrD07Yokin_type = value; }
        }
        public string d08kouza_Number
        {
            get { return mstrD08kouza_Number; }
            set { mstrD08kouza_Number = value; }
        }
        public string d09Customer_Name
        {
            get { return mstrD09Customer_Name; }
            set { mstrD09Customer_Name = value; }
        }
        public string d10Deposit_Costs
        {
            get { return mstrD10Deposit_Costs; }
            set { mstrD10Deposit_Costs = value; }
        }
        public string d11Newer_Code
        {
            get { return mstrD11Newer_Code; }
            set { mstrD11Newer_Code = value; }
        }
        public string d12Customer_Number
        {
            get { return mstrD12Customer_Number; }
            set { mstrD12Customer_Number = value; }
        }
        public string d13Result_Status
        {
            get { return mstrD13Result_Status; }
            set { mstrD13Result_Status = value; }
        }
        public string d14DummyRec2
        {
            get { return mstrD14DummyRec2; }
            set { mstrD14DummyRec2 = value; }
        }
        public string d15TransferFee_Kbn
        {
            get { return mstrD15TransferFee_Kbn; }
            set { mstrD15TransferFee_Kbn = value; }
        }

        public string d16TransferFee
        {
            get { return mstrD16TransferFee; }
            set { mstrD16TransferFee = value; }
        }

        public string d21Data_Kubun
        {
            get { return mstrD21Data_Kubun; }
            set { mstrD21Data_Kubun = value; }
        }

        public string d22YuuseiNo
        {
            get { return mstrD22YuuseiNo; }
            set { mstrD22YuuseiNo = value; }
        }

        public string d23YuuseiName
        {
            get { return mstrD23YuuseiName; }
            set { mstrD23YuuseiName = value; }
        }

        public string d24TYokinKigo
        {
            get { return mstrD24TYokinKigo; }
            set { mstrD24TYokinKigo = value; }
        }

        public string d25Yobi1
        {
            get { return mstrD25Yobi1; }
            set { mstrD25Yobi1 = value; }
        }

        public string d26FurikaeKouzaDisp
        {
            get { return mstrD26FurikaeKouzaDisp; }
            set { mstrD26FurikaeKouzaDisp = value; }
        }

        public string d27KeiyakuSBT
        {
            get { return mstrD27KeiyakuSBT; }
            set { mstrD27KeiyakuSBT = value; }
        }

        public string d28Yobi2
        {
            get { return mstrD28Yobi2; }
            set { mstrD28Yobi2 = value; }
        }

        public string d29TYokinNo
        {
            get { return mstrD29TYokinNo; }
            set { mstrD29TYokinNo = value; }
        }

        public string d30Simei
        {
            get { return mstrD30Simei; }
            set { mstrD30Simei = value; }
        }

        public string d31Deposit_Costs
        {
            get { return mstrD31Deposit_Costs; }
            set { mstrD31Deposit_Costs = value; }
        }

        public string d32SyokaiDisp
        {
            get { return mstrD32SyokaiDisp; }
            set { mstrD32SyokaiDisp = value; }
        }

        public string d33Customer_Number
        {
            get { return mstrD33Customer_Number; }
            set { mstrD33Customer_Number = value; }
        }

        public string d34Result_Status
        {
            get { return mstrD34Result_Status; }
            set { mstrD34Result_Status = value; }
        }

        public string d35YuusenYM
        {
            get { return mstrD35YuusenYM; }
            set { mstrD35YuusenYM = value; }
        }

        public string d36YuusenCode
        {
            get { return mstrD36YuusenCode; }
            set { mstrD36YuusenCode = value; }
        }

        public string d37HojyoBunsyoDisp
        {
            get { return mstrD37HojyoBunsyoDisp; }
            set { mstrD37HojyoBunsyoDisp = value; }
        }

        public string Key
        {
            get { return mstrKey; }
            set { mstrKey = value; }
        }

        public Boolean SumFlag
        {
            get { return mblSumFlag; }
            set { mblSumFlag = value; }
        }

        public Boolean ErrorCosts
        {
            get { return mblErrorCosts; }
            set { mblErrorCosts = value; }
        }

        public Boolean ErrorCostsLoss
        {
            get { return mblErrorCostsLoss; }
            set { mblErrorCostsLoss = value; }
        }



        /// <summary>
        /// Builds the record by plain string joining. BANK and JA share one layout, YUUBIN uses the
        /// other, and any other type value returns the empty string. Nothing is padded or trimmed
        /// except the BANK/JA amount, which is rendered as ten zero-padded digits.
        /// </summary>
        public String GetRecord(DataFormatTypes type)
        {
            String strResult = String.Empty;
            switch (type)
            {
                case DataFormatTypes.BANK:
                case DataFormatTypes.JA:


                    strResult = mstrD01Data_Kubun +
                        mstrD02Bank_Code  +
                        mstrD03Bank_Name  +
                        mstrD04SubBank_code  +
                        mstrD05SubBank_name  +
                        mstrD06DummyRec  +
                        mstrD07Yokin_type  +
                        mstrD08kouza_Number  +
                        mstrD09Customer_Name 
                        ;

                    // The fee choice has to be made before the amount is appended, because d15 and
                    // d16 themselves are never written.
                    if (mstrD15TransferFee_Kbn == "1")
                    {
                        // With d10 "12,000" and d16 "420" this appends 12000 - 420 = 11580 as
                        // "0000011580". A result below zero, or one above ten digits, takes more
                        // than ten characters.
                        strResult = strResult
							+ string.Format("{0:D10}", long.Parse(mstrD10Deposit_Costs.Replace(",", "")) - long.Parse(mstrD16TransferFee.Replace(",", ""))) 
						;
                    }
                    else
                    {
                        // With d10 "12,000" this appends "0000012000". An empty or non-numeric
                        // amount makes long.Parse throw FormatException, which passes up to the
                        // caller.
                        strResult = strResult
							+ string.Format("{0:D10}", long.Parse(mstrD10Deposit_Costs.Replace(",", ""))) 
							;
                    }

                    // The record goes straight from the amount to d11, because the fee flag and
                    // fee were only used to work out the amount.
                    strResult = strResult +
                        mstrD11Newer_Code  +
                        mstrD12Customer_Number  +
                        mstrD13Result_Status  +
                        mstrD14DummyRec2 
                        ;

                    break;

                case DataFormatTypes.YUUBIN:
                    // d30 is read through its property, which returns the same backing field, so
                    // the output is the same as reading the field directly.
                    strResult =
                        mstrD21Data_Kubun  +
                        mstrD22YuuseiNo  +
                        mstrD23YuuseiName  +
                        mstrD24TYokinKigo  +
                        mstrD25Yobi1  +
                        mstrD26FurikaeKouzaDisp  +
                        mstrD27KeiyakuSBT  +
                        mstrD28Yobi2  +
                        mstrD29TYokinNo  +
                        d30Simei  +
                        mstrD31Deposit_Costs  +
                        mstrD32SyokaiDisp  +
                        mstrD33Customer_Number  +
                        mstrD34Result_Status  +
                        mstrD35YuusenYM  +
                        mstrD36YuusenCode  +
                        mstrD37HojyoBunsyoDisp 
                        ;
                    break;

            }

            return strResult;
        }
    }
}
