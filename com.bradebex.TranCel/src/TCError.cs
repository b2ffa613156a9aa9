/*
 * Carries the details of one error as plain settable properties: description, reason, solution,
 * number, type, severity, time of occurrence and, for pre-validation errors, the data involved. It
 * does no checking or formatting, and every property just stores and returns what is assigned.
 */
using System;

namespace com.bradebex.TranCel
{
    class TCError
    {
        #region プライベート フィールド
        private string mstrDescription = string.Empty;
        private string mstrReason = string.Empty;
        private string mstrSolution = string.Empty;
        /// <summary>
        /// If a property is never set, Number stays 0, ErrorType stays ERROR_DATA and ErrorLevel
        /// stays ERROR_RECOVERABLE. OccurDate stays DateTime.MinValue, because nothing here records
        /// the current time, so a caller that wants the time of occurrence must assign it.
        /// </summary>
        private int    mintNumber;
        /// <summary>
        /// エラーのタイプ
        /// </summary>
        private ErrorTypes mErrorType = ErrorTypes.ERROR_DATA;
        /// <summary>
        /// エラーの発生した日時
        /// </summary>
        private DateTime mtmOccurDate = new DateTime();
        /// <summary>
        /// エラーの症状
        /// </summary>
        private ErrorLevelTypes mErrorLevel = ErrorLevelTypes.ERROR_RECOVERABLE;
        /// <summary>
        /// 事前検証エラーの場合，該当するデータ
        /// </summary>
        private string mstrValue = string.Empty;
        #endregion

        public string Description
        {
            get { return this.mstrDescription; }
            set { this.mstrDescription = value; }
        }

        public string Reason
        {
            get { return this.mstrReason; }
            set { this.mstrReason = value; }
        }

        public string Solution
        {
            get { return this.mstrSolution; }
            set { this.mstrSolution = value; }
        }

        public int Number
        {
            get { return this.mintNumber; }
            set { this.mintNumber = value; }
        }

        public ErrorTypes ErrorType
        {
            get { return this.mErrorType; }
            set { this.mErrorType = value; }
        }

        public DateTime OccurDate
        {
            get { return this.mtmOccurDate; }
            set { this.mtmOccurDate = value; }
        }

        public ErrorLevelTypes ErrorLevel
        {
            get { return this.mErrorLevel; }
            set { this.mErrorLevel = value; }
        }

        public string Value
        {
            get { return this.mstrValue; }
            set { this.mstrValue = value; }
        }
    }
}
