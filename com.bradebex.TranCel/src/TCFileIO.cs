/*
 * Static helpers for a Windows user's settings folder, Excel sheet lookup, cell-address parsing
 * and Japanese kana handling. GetTranCelDefinePath builds a folder path under the user's documents
 * folder and creates the folder when it is missing. GetExcelSheetIndex finds a worksheet's
 * position by name, and GetColName takes the column letters out of an absolute address.
 * IsAllNarrowCharacter tests for wide characters, and ConvertUpperKana makes text half-width and
 * then hands each small kana match to CapText. The methods share no state.
 */
using System;
using System.IO;
using Infragistics.Excel;
using System.Text;
using System.Text.RegularExpressions;
namespace com.bradebex.TranCel {
    /// <summary>
    ///  TranCel　ファイル入出力クラス
    /// </summary>
    public static class TCFileIO {
        /// <summary>
        ///  TranCel　定義ファイル格納場所取得
        /// </summary>
        /// <returns>定義ファイル格納場所</returns>
        public static string GetTranCelDefinePath () {
            // Personal resolves to the user's documents folder, and the backslash separator makes
            // this a Windows path.
            string fTranCel = System.Environment.GetFolderPath ( Environment.SpecialFolder.Personal ) + @"\TranCel";

            //TanCelのパスがなければ作成する
            if ( System.IO.Directory.Exists ( fTranCel ) == false ) {
                // Because the folder is created here, callers can write into the returned path
                // without checking it first.
                System.IO.Directory.CreateDirectory ( fTranCel );
            }
            return fTranCel;
        }
        /// <summary>
        ///  Excelシートインデックス取得
        /// </summary>
        /// <returns>Excelシートインデックス</returns>
        public static int GetExcelSheetIndex ( Workbook wb , string strSheetName ) {
            int nIndex = 0;
            try {
                //シート名検索して 同じ名前があればインデックスをかえします。
                int nTmpIndex = 0;
                // Linear search that returns the first sheet whose name matches exactly;
                // string.Equals compares ordinally, so case must match too.
                for ( nTmpIndex = 0 ; nTmpIndex < wb.Worksheets.Count ; nTmpIndex++ ) {
                    string strName = wb.Worksheets[nTmpIndex].Name;
                    if ( strName.Equals ( strSheetName ) == true ) {
                        return nTmpIndex;
                    }
                }
                // The loop only ends without returning once nTmpIndex equals Count, so a missing
                // name always yields -1, as does any exception caught below.
                if ( nTmpIndex == wb.Worksheets.Count ) {
                    nIndex = -1;
                }
                return nIndex;
            } catch ( Exception ex ) {
                Console.WriteLine ( ex.Message );
                nIndex = -1;
                return nIndex;
            }

        }
        /// <summary>
        /// 列名取得
        /// </summary>
        /// <returns>列名</returns>
        public static string GetColName ( string strAddress ) {
            int[] Pos = new int [2];
            string strColName = string.Empty;

            // Expects '$' before both column and row: "$AB$12" gives positions 0 and 3, so
            // Substring(1, 2) returns "AB"; with fewer than two '$' the length is negative and
            // Substring throws.
            Pos[0] = strAddress.IndexOf ( '$' );
            Pos[1] = strAddress.IndexOf ( '$' , Pos[0] + 1 );
            strColName = strAddress.Substring ( Pos[0] + 1 , Pos[1] - Pos[0] - 1 );
            return strColName;
        }
        /// <summary>
        /// 全角チェック
        /// </summary>
        /// <returns>半角だったらtrue</returns>
        public static bool IsAllNarrowCharacter ( string strTemp ) {
            Encoding enc = Encoding.GetEncoding ( "Shift_JIS" );
            int strLength = enc.GetByteCount ( strTemp );
            // Shift_JIS encodes half-width kana and ASCII in one byte and other characters in two,
            // so equal byte and char counts mean no wide character: true means all half-width. "ｱA"
            // gives 2 == 2, true. "あ" gives 2 != 1, false. Empty text returns true.
            return ( strLength == strTemp.Length ) ? true : false;
        }
        /// <summary>
        /// 小さなカナを大きなカナに変換する
        /// </summary>
        public static string ConvertUpperKana ( string strInput ) {
            string strRetChangeMacthWord = strInput;
            // Narrow with locale 1041 (Japanese) turns full-width kana into half-width first, so
            // "ァ" becomes "ｧ" and the pattern below need only list half-width small kana.
            strRetChangeMacthWord = Microsoft.VisualBasic.Strings.StrConv ( strRetChangeMacthWord , Microsoft.VisualBasic.VbStrConv.Narrow , 1041 );
            strRetChangeMacthWord = Regex.Replace ( strRetChangeMacthWord , "ｧ|ｨ|ｩ|ｪ|ｫ|ｯ|ｬ|ｭ|ｮ" , new MatchEvaluator ( CapText ) );
            return strRetChangeMacthWord;
        }

        /// <summary>
        /// 小さなカナを大きなカナに変換する
        /// </summary>
        private static string CapText ( Match match ) {
            // The cases cover the same nine characters as the pattern in ConvertUpperKana, so each
            // match is replaced, e.g. "ｮ" becomes "ﾖ".
            switch ( match.Value ) {
                case "ｧ":
                    return "ｱ";
                case "ｨ":
                    return "ｲ";
                case "ｩ":
                    return "ｳ";
                case "ｪ":
                    return "ｴ";
                case "ｫ":
                    return "ｵ";
                case "ｯ":
                    return "ﾂ";
                case "ｬ":
                    return "ﾔ";
                case "ｭ":
                    return "ﾕ";
                case "ｮ":
                    return "ﾖ";
                default:
                    return match.Value;
            }
        }
    }
}
