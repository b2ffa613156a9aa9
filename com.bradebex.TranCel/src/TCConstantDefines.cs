/*
 * Central table of fixed strings: four uppercase keywords, followed by Japanese prompts and error
 * messages grouped by the screen that shows them. Each is a public static String field read
 * directly by name, with no lookup or culture layer, unlike the ResourceManager-backed Resources
 * class. The fields are not readonly, so an assignment anywhere changes the text that every later
 * reader sees.
 */
using System;

namespace com.bradebex.TranCel
{
    /// <summary>
    /// TC Module
    /// Constat Defines
    /// </summary>
    class TCConstantDefines
    {

        /// <summary>
        /// The four TC_DEFINE values are short uppercase keywords, so any code that compares
        /// against them depends on their exact spelling and case.
        /// </summary>
        public static String TC_DEFINE_COMMON  ="COMMON";
        public static String TC_DEFINE_HEADER ="HEADER";
        public static String TC_DEFINE_FIELDS ="FIELDS";        
        public static String TC_DEFINE_TESUURYOU ="TESUURYOU";


        /// <summary>
        /// The confirmation prompts are yes/no questions ending in 宜しいですか, while the _ERR texts
        /// report that the definition file does not exist.
        /// </summary>
        public static String TC_MESSAGE_DEF_DELETE = "定義ファイルを削除します。宜しいですか？";
        public static String TC_MESSAGE_DEF_DEL_ERR = "定義ファイルが存在しない為、削除できません。";
        public static String TC_MESSAGE_DEF_EDT_ERR = "定義ファイルが存在しない為、編集できません。";
        public static String TC_MESSAGE_DEF_CLOSE = "定義ファイルを閉じます。宜しいですか？";
        /// <summary>
        /// Messages that join two sentences with Environment.NewLine are built once, when the type
        /// is initialized, so the break uses the running platform's line ending.
        /// </summary>
        public static String TC_MESSAGE_NEWDEFINE_FORMAT = "現在の設定内容がクリアされます。" + System.Environment.NewLine + "データ形式を変更しても宜しいですか？";

        //Messages Def Files
        public static String TC_MESSAGE_DEF_LOAD_ERR = "定義の解析時に、エラーが発生しました。";
        public static String TC_MESSAGE_DEF_SAVE_ERR = "定義の保存時に、エラーが発生しました。";
        public static String TC_MESSAGE_EXCELSHEET_LOAD = "シートの解析が完了しました。対応付け対象になるシートを" + System.Environment.NewLine + "ドロップダウンより選択して、『表示』ボタンを押してください。";

        /// <summary>
        /// Reports that the chosen column is already linked. TC_MESSAGE_RESULT_EXL_ERR has nearly
        /// the same text for the result screen.
        /// </summary>
        public static String TC_MESSAGE_DATASET_ERR = "指定された列は既に関連付けられています。" + System.Environment.NewLine + "他の列を選択するか、変更してください。";


        //Messages Edit Define Dialog
        public static String TC_MESSAGE_EDITDEFINE_CANCEL = "作業を中止しますか？";
        public static String TC_MESSAGE_EDITDEFINE_SAVE = "定義情報を保存します。宜しいですか？";
        /// <summary>
        /// Each numbered SAVE_ERR text names one missing or invalid input: the definition name, the
        /// header fields, the required Excel column links, and the source Excel file name (missing
        /// or incorrect).
        /// </summary>
        public static String TC_MESSAGE_EDITDEFINE_SAVE_ERR1 = "定義名が未入力です。";
        public static String TC_MESSAGE_EDITDEFINE_SAVE_ERR2 = "ヘッダー情報部に、未入力の項目があります。";
        public static String TC_MESSAGE_EDITDEFINE_SAVE_ERR3 = "Excelファイルの関連付けが不十分です。" + System.Environment.NewLine + "必須項目はすべて関連付けてください。";
        public static String TC_MESSAGE_EDITDEFINE_SAVE_ERR4 = "作成元Excelファイル名が未入力です。";
        public static String TC_MESSAGE_EDITDEFINE_SAVE_ERR5 = "作成元Excelファイル名が正しくありません。";

        //Messages SubForm
        public static String TC_MESSAGE_EXCEL_LOAD_ERR = "Excelシートへのアクセスにおいて、エラーが発生しました。";
        /// <summary>
        /// ERR1 and ERR2 hold follow-up hints (check the sheet contents, remove workbook
        /// protection) and carry no error statement of their own.
        /// </summary>
        public static String TC_MESSAGE_EXCEL_LOAD_ERR1 = "指定したExcelシートの中身を確認してください。";
        public static String TC_MESSAGE_EXCEL_LOAD_ERR2 = "ブックの保護をしている場合は、解除してください。";
        public static String TC_MESSAGE_EXCEL_ERR = "Excelシートの表示において、エラーが発生しました。";
        public static String TC_MESSAGE_EXCEL_SHEET_ERR = "Excelシート名が正しくありません。";
        /// <summary>
        /// The FEE texts cover the fee-table checks: inconsistent or reversed amount ranges, a
        /// missing fee for the same branch, head office or another bank, and a fee entered without
        /// an amount range.
        /// </summary>
        public static String TC_MESSAGE_FEE_ERR1 = "金額指定の整合が取れていません。";
        public static String TC_MESSAGE_FEE_ERR2 = "金額指定が逆転しています。";
        public static String TC_MESSAGE_FEE_ERR3 = "当行同一支店の手数料を入力して下さい。";
        public static String TC_MESSAGE_FEE_ERR4 = "当行本店の手数料を入力して下さい。";
        public static String TC_MESSAGE_FEE_ERR5 = "他行の手数料を入力して下さい。";
        public static String TC_MESSAGE_FEE_ERR6 = "金額指定の無い手数料が入力されています。";


        //Messages MakeData Form
        public static String TC_MESSAGE_MAKEDATA_ERR = "依頼データ作成中にエラーが発生しました。";
        public static String TC_MESSAGE_MAKEDATA_CLOSE = "明細ウィンドウを閉じると処理は中止されます。宜しいですか？";
        public static String TC_MESSAGE_MAKEDATA_DEL_ROW = "削除する行を選択してください。";
        /// <summary>
        /// FD and FD2 ask for the primary (正) and then the secondary (副) floppy. The FD_ERR texts
        /// cover no disk, too little space on the floppy or on another output disk, and an internal
        /// error.
        /// </summary>
        public static String TC_MESSAGE_MAKEDATA_FD = "正のフロッピーを挿入してください。";
        public static String TC_MESSAGE_MAKEDATA_FD2 = "副のフロッピーを挿入してください。";
        public static String TC_MESSAGE_MAKEDATA_FD_ERR1 = "FDがセットされていません。確認後再実行して下さい。";
        public static String TC_MESSAGE_MAKEDATA_FD_ERR2 = "出力先FDの空き容量が足りません。別のFDを挿入してください。";
        public static String TC_MESSAGE_MAKEDATA_FD_ERR3 = "内部エラーが発生しました。";
        public static String TC_MESSAGE_MAKEDATA_FD_ERR4 = "出力先ディスクの空き容量が足りません。空き容量を確認してください。";
        public static String TC_MESSAGE_MAKEDATA_END = "データ作成が終了しました。";
        public static String TC_MESSAGE_HEADER_ERR = "ヘッダ情報をチェック中にエラーが発生しました。" + System.Environment.NewLine + "処理続行不可能です。";
        /// <summary>
        /// TC_MESSAGE_DATA_ERR and TC_MESSAGE_RESULT_ERR1 hold the same text.
        /// </summary>
        public static String TC_MESSAGE_DATA_ERR = "処理中にエラーを発見しました。" + System.Environment.NewLine + "エラーログを参照の上確認願います。";
        public static String TC_MESSAGE_MAKEDATA_DIRERR = "出力先フォルダが存在しません。" + System.Environment.NewLine + "「動作環境」の「動作設定」を確認してください。";

        //Message Result Form
        public static String TC_MESSAGE_RESULT_CUSTOMER_ERR = "元データの行番号が確認できませんでした。";
        public static String TC_MESSAGE_RESULT_CLOSE = "結果ウィンドウを閉じると処理は中止されます。宜しいですか？";
        public static String TC_MESSAGE_RESULT_FD_ERR0 = "FDが挿入されていません。確認後再度実行してください。";
        public static String TC_MESSAGE_RESULT_FD_ERR1 = "定義上のファイル名と異なったFDがセットされています。" + System.Environment.NewLine + "正しいFDを挿入し再度実行してください。";
        public static String TC_MESSAGE_RESULT_FD_ERR2 = "FDの内容は、未処理です。確認してください。";
        public static String TC_MESSAGE_RESULT_FD_ERR3 = "FDの読み込み時に、エラーが発生しました。";
        public static String TC_MESSAGE_RESULT_EXL_ERR = "選択された列は、すでに別の関連付けで使用されています。" + System.Environment.NewLine + "他の列を使用してください。";
        public static String TC_MESSAGE_RESULT_SAVE = "結果反映処理は正常に終了しました。" + System.Environment.NewLine + "シートを確認してください。";
        public static String TC_MESSAGE_RESULT_ERR1 = "処理中にエラーを発見しました。" + System.Environment.NewLine + "エラーログを参照の上確認願います。";
        public static String TC_MESSAGE_RESULT_ERR2 = "結果反映処理中にエラーが発生しました。";



        //Messages Trial License
        public static String TC_MESSAGE_LICENSE_ERR = "トライアル版では、ファイル出力は使用出来ません。";
        /// <summary>
        /// The license texts name three features that the trial edition blocks: file output, result
        /// output and simple printing.
        /// </summary>
        public static String TC_MESSAGE_LICENSE_RESULT_ERR = "トライアル版では、結果出力は使用出来ません。";
        public static String TC_MESSAGE_LICENSE_PRINT_ERR = "トライアル版では、簡易印刷機能は使用出来ません。";

        /// <summary>
        /// The CONVERT texts confirm deleting the selected item and reject a string that already
        /// exists.
        /// </summary>
        public static String TC_MESSAGE_CONVERT_DELETE = "現在選択中の項目を削除します。宜しいですか？";
        public static String TC_MESSAGE_CONVERT_ERR = "同一の文字列が存在しています。別の文字列を指定してください。";

    }


}
