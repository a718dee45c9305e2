/*
 * Rolls individual trades up into time-bucketed price bars for one stock, held in Bars in
 * ascending Stamp order. AddTrade rounds each trade's time down to its interval bucket, and get
 * either finds that bucket's bar by binary search or creates it and re-sorts.
 */
using System;
using System.Collections.Generic;
using TALRANIA.ProtocolFraming;
using IqpDataPoint;

namespace ExternalDataManager.Plugin.PluginWebServiceServer
{
    public class DataMarket
    {
        public string StockId { get; set; }
        public List<Bar> Bars { get; set; }

        public DataMarket()
        {
            Bars = new List<Bar>();
        }

        /// <summary>
        /// Reused as the search key in get; CompareTo reads only Stamp.
        /// </summary>
        private Bar comp = new Bar();
        public void AddTrade(DataTrade trade, int minuteInterval)
        {
            // Integer division floors the minute to an interval multiple: interval 5, minute 37
            // gives 7, then 35, so bucket hh:35:00.
            int minute = trade.TradeTime.Minute / minuteInterval;
            minute *= minuteInterval;
            DateTime time = trade.TradeTime;
            time = new DateTime(time.Year, time.Month, time.Day, time.Hour, minute, 0);

            Bar bar = get(time);

            if (bar.Open == 0)
                bar.Open = trade.Price;
            bar.Close = trade.Price;
            if (bar.High < trade.Price)
                bar.High = trade.Price;
            // Low starts at 0, so 0 is treated as unset rather than as a real low.
            if (bar.Low == 0 || bar.Low > trade.Price)
                bar.Low = trade.Price;
            bar.Volume += trade.Volume;
            bar.Value += trade.Volume * trade.Price;
            bar.Frequency++;
        }

        private Bar get(DateTime stamp)
        {
            comp.Stamp = stamp;
            int index = Bars.BinarySearch(comp);
            if (index >= 0)
                return Bars[index];

            Bar bar = new Bar 
            {
                Stamp = stamp
            };
            
            Bars.Add(bar);
            // Re-sorting keeps Bars ordered, which BinarySearch requires.
            Bars.Sort();
            return bar;
        }

        public class Bar : IComparable<Bar>
        {
            public DateTime Stamp { get; set; }
            public double Open { get; set; }
            public double High { get; set; }
            public double Low { get; set; }
            public double Close { get; set; }
            public double Volume { get; set; }
            public double Value { get; set; }
            public double Frequency { get; set; }

            public int CompareTo(Bar other)
            {
                return Stamp.CompareTo(other.Stamp);
            }
        }
    }
}
