using System;
using System.Collections.Generic;
using TALRANIA.ProtocolFraming.IqpFraming;

namespace IqpDataPoint
{
    /// <summary>
    /// The latest order book frame of each code and book type on the IQP feed, with the number of
    /// frames each code has had so a caller can wait for both sides of the answer to its request.
    /// </summary>
    public static class OrderBookBuffer
    {
        static Dictionary<string, BestQuoteOrderBookFrameData> books = new Dictionary<string, BestQuoteOrderBookFrameData>();
        static Dictionary<string, int> arrivals = new Dictionary<string, int>();

        public static void Update(BestQuoteOrderBookFrameData frame)
        {
            lock (books)
            {
                books[frame.Code + "|" + frame.OrderBookType] = frame;
                arrivals[frame.Code] = Arrival(frame.Code) + 1;
            }
        }

        public static int Arrival(string code)
        {
            lock (books)
            {
                int n;
                return arrivals.TryGetValue(code, out n) ? n : 0;
            }
        }

        /// <summary>
        /// The code's frames, one for each book type, in type order.
        /// </summary>
        public static BestQuoteOrderBookFrameData[] GetById(string code)
        {
            List<BestQuoteOrderBookFrameData> list = new List<BestQuoteOrderBookFrameData>();
            lock (books)
            {
                foreach (BestQuoteOrderBookFrameData frame in books.Values)
                    if (frame.Code == code)
                        list.Add(frame);
            }
            list.Sort((a, b) => string.CompareOrdinal(a.OrderBookType, b.OrderBookType));
            return list.ToArray();
        }
    }
}
