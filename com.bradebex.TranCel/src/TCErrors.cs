/*
 * Collects TCError objects in a SortedList keyed by string, with the same Add, Item, Remove and
 * enumeration shape as TCBankDataRecord. Add stamps OccurDate with the local DateTime.Now, even
 * when an empty key means the error is not stored.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace com.bradebex.TranCel
{
    class TCErrors
    {
        private SortedList msrtList;

        public TCErrors()
        {
            msrtList = new SortedList();
        }

        public TCError Add(String strKey)
        {
            TCError  mrstError=new TCError ();
            // A duplicate key makes SortedList.Add throw ArgumentException before OccurDate is
            // set.
            if (strKey.Length > 0)
            {
                msrtList.Add(strKey, mrstError);
            }
            mrstError.OccurDate= DateTime.Now ;
            return mrstError;
        }

        public TCError Item(String strKey)
        {
            int nIndex;
            TCError tmpError;
            nIndex = msrtList.IndexOfKey(strKey);
            tmpError = (TCError)msrtList.GetByIndex(nIndex);
            return tmpError;
        }

        public TCError Item(int index)
        {
            TCError tmpError;
            tmpError = (TCError)msrtList.GetByIndex(index);
            return tmpError;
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
            msrtList.Clear();
        }

        public System.Collections.Generic.IEnumerator<TCError> GetEnumerator()
        {
            // Yields errors in ascending key order, not the order they were added. Count is
            // re-read on each pass, so removing entries during the loop shifts the indices.
            for (int nIndex = 0; nIndex < msrtList.Count; ++nIndex)
            {
                yield return ((TCError)(msrtList[msrtList.GetKey(nIndex)]));
            }
        }
    }
}
