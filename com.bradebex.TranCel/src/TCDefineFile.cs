/*
 * Holds the settings of one definition as plain fields behind get/set properties: a title and data
 * format, the linked Excel file, sheet and first import row, the output file name, owner, bank,
 * branch and account details, three flags, a TCDataSet for display and a fee array. No property
 * checks or converts a value, so callers may fill and read the object in any order and get back
 * exactly what they stored.
 */
using System.Data;

namespace com.bradebex.TranCel
{
	/// <summary>
	/// 定義ファイル格納クラス
	/// </summary>
	internal class TCDefineFile
	{
		#region 内部変数

		/// <summary>
		/// Every string field starts as string.Empty rather than null, so reading a property that
		/// was never set returns an empty string.
		/// </summary>
		private string mstrDefineTitle = string.Empty;
		/// <summary>
		/// Left uninitialised, so DataFormat holds the enum's zero value until it is assigned.
		/// </summary>
		private DataFormatTypes mDataFormatType;
		private string mstrDataFormatName = string.Empty;
		private string mstrLastUpdate = string.Empty;
		private string mstrLinkExcelFileName = string.Empty;
		private string mstrLinkSheetName = string.Empty;
		/// <summary>
		/// Starts at 1, not 0; the setter passes any int through unchanged, including zero or
		/// negative values.
		/// </summary>
		private int mintImportStartRow = 1;
		private string mstrOutputFileName = string.Empty;
		private string mstrOwnerCode = string.Empty;
		private string mstrOwnerName = string.Empty;
		private string mstrBankCode = string.Empty;
		private string mstrBankName = string.Empty;
		private string mstrSitenBankCode = string.Empty;
		private string mstrSitenBankName = string.Empty;
		private string mstrYokinType = string.Empty;
		private string mstrKouzaNumber = string.Empty;
		private string mstrProcTypeCode = string.Empty;
		/// <summary>
		/// All three flags start false until set.
		/// </summary>
		private bool mblMultiFurikae = false;
		private bool mblHurikomi = false;
		private bool mblGassanSyori = false;

		/// <summary>
		/// Each instance creates its own TCDataSet, and the getter returns that same reference, so
		/// changes made through it alter this object's data directly.
		/// </summary>
		private TCDataSet mDataSet = new TCDataSet();
		/// <summary>
		/// Five slots, each null until assigned; the summary on Tesuuryou describes them as the
		/// overall fee followed by per-subject fees.
		/// </summary>
		private string[] lstTesuuryou = new string[5];
		#endregion

		#region プロパティ

		/// <summary>
		/// 定義タイトル
		/// </summary>
		public string DefineTitle
		{
			get { return mstrDefineTitle; }
			set { mstrDefineTitle = value; }
		}

		/// <summary>
		/// データ形式
		/// </summary>
		public DataFormatTypes DataFormat
		{
			get { return mDataFormatType; }
			set { mDataFormatType = value; }
		}

		/// <summary>
		/// データ形式名称
		/// </summary>
		public string DataFormatName
		{
			get { return mstrDataFormatName; }
			set { mstrDataFormatName = value; }
		}

		/// <summary>
		/// 最終更新日
		/// </summary>
		public string LastUpdate
		{
			get { return mstrLastUpdate; }
			set { mstrLastUpdate = value; }
		}

		/// <summary>
		/// 連携Excelファイル
		/// </summary>
		public string LinkExcelFileName
		{
			get { return mstrLinkExcelFileName; }
			set { mstrLinkExcelFileName = value; }
		}

		/// <summary>
		/// 連携シート
		/// </summary>
		public string LinkSheetName
		{
			get { return mstrLinkSheetName; }
			set { mstrLinkSheetName = value; }
		}

		/// <summary>
		/// Excel取込開始行
		/// </summary>
		public int ImportStartRow
		{
			get { return mintImportStartRow; }
			set { mintImportStartRow = value; }
		}

		/// <summary>
		/// 出力ファイル名
		/// </summary>
		public string OutputFileName
		{
			get { return mstrOutputFileName; }
			set { mstrOutputFileName = value; }
		}

		/// <summary>
		/// 会社コード
		/// </summary>
		public string OwnerCode
		{
			get { return mstrOwnerCode; }
			set { mstrOwnerCode = value; }
		}

		/// <summary>
		/// 会社名
		/// </summary>
		public string OwnerName
		{
			get { return mstrOwnerName; }
			set { mstrOwnerName = value; }
		}

		/// <summary>
		/// 銀行コード
		/// </summary>
		public string BankCode
		{
			get { return mstrBankCode; }
			set { mstrBankCode = value; }
		}

		/// <summary>
		/// 銀行名
		/// </summary>
		public string BankName
		{
			get { return mstrBankName; }
			set { mstrBankName = value; }
		}

		/// <summary>
		/// 支店コード
		/// </summary>
		public string SitenBankCode
		{
			get { return mstrSitenBankCode; }
			set { mstrSitenBankCode = value; }
		}

		/// <summary>
		/// 支店名
		/// </summary>
		public string SitenBankName
		{
			get { return mstrSitenBankName; }
			set { mstrSitenBankName = value; }
		}

		/// <summary>
		/// 預金種別
		/// </summary>
		public string YokinType
		{
			get { return mstrYokinType; }
			set { mstrYokinType = value; }
		}

		/// <summary>
		/// 口座番号
		/// </summary>
		public string KouzaNumber
		{
			get { return mstrKouzaNumber; }
			set { mstrKouzaNumber = value; }
		}

		/// <summary>
		/// 処理区分
		/// </summary>
		public string ProcTypeCode
		{
			get { return mstrProcTypeCode; }
			set { mstrProcTypeCode = value; }
		}

		/// <summary>
		/// ﾏﾙﾁ振込
		/// </summary>
		public bool MultiFurikae
		{
			get { return mblMultiFurikae; }
			set { mblMultiFurikae = value; }
		}

		/// <summary>
		/// ﾌﾘｺﾐ情報
		/// </summary>
		public bool Hurikomi
		{
			get { return mblHurikomi; }
			set { mblHurikomi = value; }
		}

		/// <summary>
		/// ﾌﾘｺﾐ明細情報ｶﾞｯｻﾝ処理実行区分
		/// </summary>
		public bool GassanSyori
		{
			get { return mblGassanSyori; }
			set { mblGassanSyori = value; }
		}

		/// <summary>
		/// 画面表示データセット
		/// </summary>
		public TCDataSet DataSet
		{
			get { return mDataSet; }
			// The setter accepts null and replaces the TCDataSet created with the object.
			set { mDataSet = value; }
		}

		/// <summary>
		/// ALLと科目別の手数料
		/// </summary>
		public string[] Tesuuryou
		{
			get { return lstTesuuryou; }
			// The setter swaps in whatever array is passed, of any length and without copying,
			// while the getter returns the stored array itself, so writing an element through it
			// changes this object's fees.
			set { lstTesuuryou = value; }
		}

		#endregion

	}
}
