// This file stands in for the maker's registration-code check, which cannot be had. The check stays in
// force: no code is valid (IsValidRegistCode() is false for every code) and ExpiredDate stays
// DateTime.MinValue, so an unregistered program stays in trial mode.
using System;

namespace com.bradebex.TranCel
{
    /// <summary>
    /// 登録コード管理クラス
    /// </summary>
    public class TCPasswordManager
    {
        /// <summary>
        /// 登録コード
        /// </summary>
        public string RegistCode { get; set; }

        /// <summary>
        /// 利用期限
        /// </summary>
        public DateTime ExpiredDate
        {
            get { return DateTime.MinValue; }
        }

        /// <summary>
        /// 登録コードの認証
        /// </summary>
        /// <returns>True:有効 False:無効（常に無効）</returns>
        public bool IsValidRegistCode()
        {
            return false;
        }
    }
}
