/*
 * Holds link-field definitions. TCAttachItem carries one field's settings, and TCDataSet keeps
 * items in a SortedList keyed by string. Callers use Add to create an item under a key, then fill
 * its properties on the returned object. Lookups go by key or by position in sorted key order, and
 * enumeration rebuilds keys of the form L01, L02 and so on.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;

using System.Data.SqlClient;
using System.Data.OleDb;

using System.Collections.Generic;

namespace com.bradebex.TranCel
{
    /// <summary>
    /// 于「定义连接数据表字段」对应的字段尺寸.
    /// </summary>
    internal class TCAttachItem
    {
        #region 类型内部变量...
        /// <summary>
        /// The flag starts false and every string starts empty, so a new item returns no null value
        /// until a caller assigns one.
        /// </summary>
        bool mblIndispensable;
        string mstrFieldName = string.Empty;
        string mstrLinkColName = string.Empty;
        string mstrComment = string.Empty;
        string mstrDefineIndex = string.Empty;
        #endregion

        /// <summary>
        ///构造函数.
        /// </summary>
        public TCAttachItem () { }

        #region 类型属性...
        /// <summary>
        /// .. 是否必须要求的字段.
        /// </summary>
        public bool Indispensable
        {
            get { return mblIndispensable; }
            set { mblIndispensable = value; }
        }

        /// <summary>
        /// .. 字段名称.
        /// </summary>
        public string FieldName
        {
            get { return mstrFieldName; }
            set { mstrFieldName = value; }
        }

        /// <summary>
        /// .. 连接字段名称.
        /// </summary>
        public string LinkColName
        {
            get { return mstrLinkColName; }
            set { mstrLinkColName = value; }
        }

        /// <summary>
        /// .. 说明.
        /// </summary>
        public string Comment
        {
            get { return mstrComment; }
            set { mstrComment = value; }
        }

        /// <summary>
        /// .. 扩展连接定义编号.
        /// </summary>
        public string DefineIndex
        {
            get { return mstrDefineIndex; }
            set { mstrDefineIndex = value; }
        }
        #endregion
    }

    /// <summary>
    /// TCAttachItem 型別集合.
    /// </summary>
    internal class TCDataSet
    {
        #region TCAttachSet 型別内部變數...
        /// <summary>
        /// Keys are sorted by the default comparer, so index-based access follows key order, not
        /// insertion order.
        /// </summary>
        System.Collections.SortedList msrtList;
        #endregion

        #region TCAttachSet 運行程式碼...
        /// <summary>
        /// 建構函式.
        /// </summary>
        public TCDataSet()
        {
            //--初始化...
            msrtList = new System.Collections.SortedList ();
        }

        /// <summary>
        /// 加入元素.
        /// </summary>
        /// <param name="strKey">主鍵</param>
        public TCAttachItem Add(string strKey)
        {
            // The item is created before the key check and returned either way. With an empty key
            // it is never stored, a null key fails on Length, and a duplicate key makes
            // SortedList.Add throw.
            TCAttachItem tcItem = new TCAttachItem ();

            //--將 Key 與 TCAttachItem 放入集合.
            if (strKey.Length > 0) msrtList.Add (strKey, tcItem);

            return tcItem;
        }

        /// <summary>
        /// 以 Key 屬性.
        /// </summary>
        /// <param name="strKey">主鍵</param>
        public TCAttachItem Item(string strKey)
        {
            // IndexOfKey gives -1 for an absent key, and GetByIndex then throws
            // ArgumentOutOfRangeException rather than returning null.
            int nRow = msrtList.IndexOfKey (strKey);

            return (TCAttachItem)msrtList.GetByIndex (nRow);
        }

        /// <summary>
        /// 以 Index 屬性.
        /// </summary>
        /// <param name="index">索引</param>
        public TCAttachItem Item(Int32 index)
        {
            // The index is a position in sorted key order, valid from 0 to Count() - 1.
            return (TCAttachItem)msrtList.GetByIndex (index);
        }

        /// <summary>
        /// 取得元素數量.
        /// </summary>
        public Int32 Count()
        {
            return msrtList.Count;
        }

        /// <summary>
        /// 清除.
        /// </summary>
        public void Clear()
        {
            msrtList.Clear ();
        }

        #region IEnumerator...
        /// <summary>
        /// 傳回集合列舉值，傳回TCAttachItem型別物件.
        /// </summary>
        public IEnumerator<TCAttachItem> GetEnumerator()
        {
            string strKeyName = string.Empty;

            for (int nLinkFieldsCount = 0; nLinkFieldsCount < msrtList.Count; nLinkFieldsCount++)
            {
                // Keys are rebuilt from the position: with three items the loop asks for L01, L02
                // and L03. An item stored under any other key is not reached, and the indexer
                // yields null for each missing name.
                strKeyName = "L" + (nLinkFieldsCount + 1).ToString ("d2");

                yield return (TCAttachItem)msrtList[strKeyName];
            }
        }//End:IEnumerator<TCAttachItem> GetEnumerator ()
        #endregion
        #endregion
    }
}
