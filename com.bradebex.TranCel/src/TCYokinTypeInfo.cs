/*
 * Converts between deposit-type codes, names and AccountTypes values using comma-separated entries
 * from the application settings. The two string lookups search the ConvertStrCollection and
 * YokinType settings, then pass the code they find to the integer overload, which maps it to an
 * enum member. GetYokinTypesName goes the other way, from an enum value back to its name in
 * YokinType.
 */
using System;
using System.Collections.Specialized;

namespace com.bradebex.TranCel
{
    /// <summary>
    /// 預金種別コードの定義
    /// </summary>
    public static class TCYokinTypeInfo
    {
        #region パブリック メソッド

        /// <summary>
        /// 設定ファイルより検索する
        /// </summary>
        public static AccountTypes GetYokinTypesFromExcel(string strTypeName)
        {
            AccountTypes type = AccountTypes.UNKNOWN;

            StringCollection coll = Properties.Settings.Default.ConvertStrCollection;
            foreach (string item in coll)
            {
                // Entries here are read as name,code. For example, the entry "abc,4" maps the name
                // "abc" to CYOCHIKU through the integer overload.
                string[] s = item.Split(',');
                
                if (s[0].ToString().Equals(strTypeName))
                {
                    // The loop does not stop at a match, so with duplicate names the last entry
                    // wins, and no match leaves UNKNOWN. A matching entry without a comma throws
                    // IndexOutOfRangeException, and a non-numeric code makes int.Parse throw
                    // FormatException.
                    type = TCYokinTypeInfo.GetYokinTypes(int.Parse(s[1]));
                }
            }

            return type;
        }

        /// <summary>
        /// 設定ファイルより検索する
        /// </summary>
        public static AccountTypes GetYokinTypes(string strTypeName)
        {
            AccountTypes type = AccountTypes.UNKNOWN;

            StringCollection coll = Properties.Settings.Default.YokinType;
            foreach (string item in coll)
            {
                int keyvalue;
                // YokinType entries use the reverse order, code,name, and the name must match
                // exactly. s[1] is read for every entry, so any entry without a comma throws
                // IndexOutOfRangeException.
                string[] s = item.Split(',');

                if (s[1].Equals(strTypeName))
                {
                    // An entry whose code is not an integer is skipped. Because the loop does not
                    // break, the last matching entry decides, and no match leaves UNKNOWN.
                    if (int.TryParse(s[0], out keyvalue))
                    {
                        type = TCYokinTypeInfo.GetYokinTypes(keyvalue);
                    }
                }
            }

            return type;
        }

        /// <summary>
        ///  コード値より預金種別を返します
        /// </summary>
        /// <param name="intType">預金種別コード</param>
        public static AccountTypes GetYokinTypes(int intType)
        {
            AccountTypes type = AccountTypes.UNKNOWN;

            // Codes 1 to 8 map to the member with the same value. Code 9 and any other number, 0
            // included, give ETC, so this overload never returns UNKNOWN.
            switch (intType)
            {
                case 1:
                    type = AccountTypes.NORMAL;  // 1
                    break;
                case 2:
                    type = AccountTypes.TOUZA;   // 2
                    break;
                case 3:
                    type = AccountTypes.YOKIN_TYPE3; // 3
                    break;
                case 4:
                    type = AccountTypes.CYOCHIKU;  // 4
                    break;
                case 5:
                    type = AccountTypes.YOKIN_TYPE5; // 5
                    break;
                case 6:
                    type = AccountTypes.YOKIN_TYPE6; // 6
                    break;
                case 7:
                    type = AccountTypes.YOKIN_TYPE7; // 7
                    break;
                case 8:
                    type = AccountTypes.YOKIN_TYPE8; // 8
                    break;
                case 9:
                    type = AccountTypes.ETC;         // 9
                    break;
                default:
                    type = AccountTypes.ETC;         // 9
                    break;
            }

            return type;
        }

        /// <summary>
        /// 預金種別のコードを名称に変換します
        /// </summary>
        /// <param name="type"></param>
        public static string GetYokinTypesName(AccountTypes type)
        {
            string strRes = "";

            StringCollection coll = Properties.Settings.Default.YokinType;
            foreach (string item in coll)
            {
                int keyvalue;
                string[] s = item.Split(',');

                // The enum is compared by its numeric text. For example, CYOCHIKU becomes "4" and
                // matches an entry "4,name". The first match is returned, and with no match the
                // result is an empty string.
                if (s[0].Equals(((int)type).ToString()))
                {
                    if (int.TryParse(s[0], out keyvalue))
                    {
                        strRes = s[1];
                        break;
                    }
                }
            }

            return strRes;
        }
        #endregion
    }
}
