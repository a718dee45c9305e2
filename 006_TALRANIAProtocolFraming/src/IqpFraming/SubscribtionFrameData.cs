/*
 * Keeps the stock codes and quote field ids of one IQP subscription, with helpers that add and
 * remove entries and a Clone that copies both lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    public class SubscribtionFrameData : IFramingData
    {
        /// <summary>
        /// Upper bound on subscribed stocks; SubscribeStock refuses the 21st.
        /// </summary>
        static int ConstMaxListStock = 20;

        public const string Header = "IQP|1";

        private List<string> _StockType = new List<string>();
        private List<EnumQuoteFieldIdCode> _FieldId = new List<EnumQuoteFieldIdCode>();

        public Collection<string> StockId
        {
            // Returns a new Collection that wraps the internal list instead of copying it.
            get { return new Collection<string>(_StockType); }
        }

        public Collection<EnumQuoteFieldIdCode> FieldId
        {
            get { return new Collection<EnumQuoteFieldIdCode>(_FieldId); }
        }

        #region IFramingData Members

        public void Clear()
        {
            _StockType.Clear();
            _FieldId.Clear();
        }

        #endregion

        #region ICloneable Members

        public SubscribtionFrameData Clone()
        {
            SubscribtionFrameData _clone = new SubscribtionFrameData();
            // Both lists are copied into new ones, so the clone can change independently.
            _clone._FieldId.AddRange(_FieldId);
            _clone._StockType.AddRange(_StockType);
            return _clone;
        }

        #endregion
         
        #region Subscriber Helper
        public bool SubscribeStock(string stockCode)
        {
            // Returns false, leaving the list unchanged, for a code already present, a full list
            // of 20, or null; true once the code is added.
            if (_StockType.Contains(stockCode))
                return false;
            if (_StockType.Count == ConstMaxListStock)
                return false;
            if (stockCode == null)
                return false;
            _StockType.Add(stockCode);
            return true;
        }
        public bool UnsubscribeStock(string stockCode)
        {
            // Returns true whether or not the code was present.
            _StockType.Remove(stockCode);
            return true;
        }
        public bool UnsubscribeStock(int index)
        {
            // Returns false for an index at or past the end.
            if (index >= _StockType.Count)
                return false;

            _StockType.RemoveAt(index);
            return true;
        }

        public bool ClearStock()
        {
            _StockType.Clear();
            return true;
        }

        public bool SubscribeField(EnumQuoteFieldIdCode fieldId)
        {
            // Duplicates are refused with false; there is no limit on the number of fields.
            if (_FieldId.Contains(fieldId))
                return false;
            _FieldId.Add(fieldId);
            return true;
        }

        public bool UnsubscribeField(EnumQuoteFieldIdCode fieldId)
        {
            // Returns true even if the field id was not subscribed.
            _FieldId.Remove(fieldId);
            return true;
        }

        public bool UnsubscribeField(int indexId)
        {
            if (indexId >= _FieldId.Count)
                return false;
            _FieldId.RemoveAt(indexId);
            return true;
        }
        #endregion
    }
}
