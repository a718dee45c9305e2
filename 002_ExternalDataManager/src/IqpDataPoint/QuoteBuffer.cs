using System;
using System.Collections.Generic;
using TALRANIA.ProtocolFraming.IqpFraming;

namespace IqpDataPoint
{
    /// <summary>
    /// The latest full quote of each code on the IQP feed. A quote frame may carry only the fields
    /// that changed; Update merges them into the code's stored quote, so FullQuoteData of what
    /// GetById returns holds every field seen so far.
    /// </summary>
    public static class QuoteBuffer
    {
        static Dictionary<string, QuoteFrameData> quotes = new Dictionary<string, QuoteFrameData>();

        public static void Update(QuoteFrameData frame)
        {
            if (string.IsNullOrEmpty(frame.Code))
                return;
            lock (quotes)
            {
                QuoteFrameData full;
                if (!quotes.TryGetValue(frame.Code, out full))
                {
                    full = new QuoteFrameData();
                    full.Code = frame.Code;
                    quotes.Add(frame.Code, full);
                }
                foreach (QuoteUnitData unit in frame.QuoteData)
                {
                    QuoteUnitData held = null;
                    foreach (QuoteUnitData q in full.QuoteData)
                        if (q.FieldId == unit.FieldId)
                            held = q;
                    if (held != null)
                        held.FieldValue = unit.FieldValue;
                    else
                        full.QuoteData.Add(new QuoteUnitData(unit));
                }
            }
        }

        /// <summary>
        /// A copy of the code's quote; a code never quoted gives a quote with no fields.
        /// </summary>
        public static QuoteFrameData GetById(string code)
        {
            lock (quotes)
            {
                QuoteFrameData full;
                if (quotes.TryGetValue(code, out full))
                    return full.Clone();
            }
            QuoteFrameData empty = new QuoteFrameData();
            empty.Code = code;
            return empty;
        }

        public static string[] GetAllId()
        {
            lock (quotes)
            {
                List<string> codes = new List<string>(quotes.Keys);
                codes.Sort(StringComparer.Ordinal);
                return codes.ToArray();
            }
        }
    }
}
