/*
 * Keeps TCBankDataItem objects in a SortedList keyed by string, so access by index and enumeration
 * follow ascending key order, not insertion order. Add creates the item and stores it only when
 * the key is non-empty; a duplicate key makes SortedList.Add throw.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace com.bradebex.TranCel
{
     class TCBankDataRecord
    {
        private SortedList msrtList;

        public TCBankDataRecord()
        {
            msrtList = new SortedList();
        }

        public TCBankDataItem Add(String strKey)
        {
			TCBankDataItem  mrstItem =new TCBankDataItem ();
            // An empty key returns a fresh item that is not stored, so it cannot be looked up or
            // enumerated later.
            if (strKey.Length > 0)
            {
                msrtList.Add(strKey, mrstItem);
            }
            return mrstItem;
        }

        public TCBankDataItem Item(String strKey)
        {
            int nIndex;
			TCBankDataItem tmpItem;
            // A key that is not present gives index -1, and GetByIndex then throws
            // ArgumentOutOfRangeException instead of returning null.
            nIndex = msrtList.IndexOfKey(strKey);
            tmpItem = (TCBankDataItem)msrtList.GetByIndex(nIndex);
            return tmpItem;
        }
        //インデックス指定タイプ
        public TCBankDataItem Item(int index)
        {
			TCBankDataItem tmpItem;
			tmpItem = (TCBankDataItem)msrtList.GetByIndex(index);
			return tmpItem;
        }

        public int Count()
        {
            return (msrtList.Count);
        }

        public void Remove(String strKey)
        {
            msrtList.Remove(strKey);
        }

        public void Clear()
        {
            msrtList.Clear() ;
        }

        public System.Collections.Generic.IEnumerator<TCBankDataItem> GetEnumerator()
        {
            for (int nIndex = 0; nIndex < msrtList.Count; ++nIndex)
            {
                yield return ((TCBankDataItem)(msrtList[msrtList.GetKey(nIndex)]));
            }
        }
    }
}
