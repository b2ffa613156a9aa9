namespace com.bradebex.TranCel
{
    /// <summary>
    /// 預金種別
    /// </summary>
    public enum AccountTypes
    {
        /// <summary>
        /// UNKNOWN is only the result when a settings lookup finds no match, since the integer
        /// mapping sends unknown codes to ETC.
        /// </summary>
        UNKNOWN = 0,
        NORMAL = 1,
        TOUZA = 2,
        YOKIN_TYPE3 = 3,
        CYOCHIKU = 4,
        YOKIN_TYPE5 = 5,
        YOKIN_TYPE6 = 6,
        YOKIN_TYPE7 = 7,
        YOKIN_TYPE8 = 8,
        ETC = 9,
    }

    /// <summary>
    /// データ形式
    /// </summary>
    public enum DataFormatTypes
    {
        /// <summary>
        /// The values are the codes saved in definition files, so convert by name and not by position.
        /// </summary>
        BANK = 0,
        ETC = 1,
        JA = 2,
        YUUBIN = 3,
    }

    /// <summary>
    /// データ区分
    /// </summary>
    public enum DataKbn
    {
        /// <summary>
        /// These values are the data kind codes that begin each record type.
        /// </summary>
        HEADER = 1,
        DATA = 2,
        TRAILER = 8,
        END = 9,
    }

    /// <summary>
    /// ドライブの種類
    /// </summary>
    public enum DriveTypes
    {
        UNDTERMINED = 0,
        NO_ROOT_DIR = 1,
        REMOVABLE = 2,
        FIXED = 3,
        REMOTE = 4,
        CDROM = 5,
        RAMDISK = 6,
    }

    /// <summary>
    /// エラーの症状
    /// </summary>
    public enum ErrorLevelTypes
    {
        ERROR_CRITICAL = 1,
        ERROR_WARNING = 2,
        ERROR_RECOVERABLE = 3,
    }

    /// <summary>
    /// エラーのタイプ
    /// </summary>
    public enum ErrorTypes
    {
        ERROR_HEADER = 1,
        ERROR_DATA = 2,
        ERROR_MAKEFD = 3,
        ERROR_TRAILER = 4,
    }

    /// <summary>
    /// 処理の種類
    /// </summary>
    public enum ProcTypes
    {
        /// <summary>
        /// Values are used as codes, not as a sequence; they are not contiguous.
        /// </summary>
        SALARY = 11,
        BONUS = 12,
        SOGO = 21,
        ACCOUNT_TRANSFER = 91,
    }
}
