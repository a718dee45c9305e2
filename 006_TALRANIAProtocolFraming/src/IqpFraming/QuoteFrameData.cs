/*
 * Holds one IQP quote: a Code and an ordered list of field id and value units. FullQuoteData
 * spreads the units into a 128-slot array indexed by field id, and Clone makes an independent
 * copy.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// Request and Response Framing of IQP
    /// </summary>
    public class QuoteFrameData : IFramingData
    {
        public const string Header = "IQP|1";

        private string _Code;
        private List<QuoteUnitData> _QuoteData = new List<QuoteUnitData>();
        /// <summary>
        /// Wraps _QuoteData without copying, so units added through QuoteData and the list emptied
        /// by Clear are the same.
        /// </summary>
        private Collection<QuoteUnitData> _QuoteDataWrapper;

        public QuoteFrameData()
        {
            _QuoteDataWrapper = new Collection<QuoteUnitData>(_QuoteData);
            Clear();
            // Assigned after Clear, which does not touch it; slots stay null until FullQuoteData
            // is first read.
            _fullquotedata = new string[128];
        }

        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public Collection<QuoteUnitData> QuoteData
        {
            get  {  return _QuoteDataWrapper;  }
        }

        string[] _fullquotedata;
        public Collection<string> FullQuoteData
        {
            get
            {
                // Each read blanks all 128 slots and puts Code in slot 0. It then writes each unit
                // whose id parses to 0–127 at that index: id "5" with value "100" lands in slot 5,
                // while "x" or "200" is skipped. The returned collection wraps this same array, so
                // a later read changes it.
                for (int qq = 0; qq < _fullquotedata.Length; qq++)
                    _fullquotedata[qq] = "";

                _fullquotedata[0] = Code;
                for (int qq = 0; qq < QuoteData.Count; qq++)
                {
                    int aa;
                    if (!int.TryParse(QuoteData[qq].FieldId, NumberStyles.Integer, CultureInfo.InvariantCulture, out aa))
                        continue;
                    if (aa < 0 || aa >= _fullquotedata.Length)
                        continue;
                    _fullquotedata[aa] = QuoteData[qq].FieldValue;
                }

                return new Collection<string>(_fullquotedata);
            }
        }

        #region IFramingData Members

        public void Clear()
        {
            Code = "";
            _QuoteData.Clear();
        }

        #endregion

        #region ICloneable Members

        public QuoteFrameData Clone()
        {
            QuoteFrameData _clone = new QuoteFrameData();
            _clone.Code = Code;
            for(int qq = 0; qq < QuoteData.Count;qq ++)
                _clone.QuoteData.Add(new QuoteUnitData(QuoteData[qq]));
            for (int qq = 0; qq < _fullquotedata.Length; qq++)
                _clone._fullquotedata[qq] = this._fullquotedata[qq];
            return _clone;
        }

        #endregion
    }
}
