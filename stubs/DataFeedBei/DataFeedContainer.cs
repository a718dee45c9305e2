// Stand-in for the datafeed server's object model (DataFeedBei): the container of stocks,
// indices, brokers, news and orders that the host fills and PluginIntradayWs reads.
using System.Collections.Generic;
using System.Linq;

namespace DataFeedBei
{
    public static class DataFeedContainer
    {
        static readonly Dictionary<string, StockRecord> stocks = new Dictionary<string, StockRecord>();
        static readonly Dictionary<string, IndicesRecord> indices = new Dictionary<string, IndicesRecord>();
        static readonly Dictionary<string, BrokerRecord> brokers = new Dictionary<string, BrokerRecord>();
        static readonly Dictionary<string, NewsAndMessagesRecord> news = new Dictionary<string, NewsAndMessagesRecord>();
        internal static readonly Dictionary<long, OrderRecord> orders = new Dictionary<long, OrderRecord>();

        /// <summary>True while the host replays the day; the plug-in's pages skip live pushes then.</summary>
        public static bool IsInLoadingState;

        public static void AddStock(StockRecord s) { lock (stocks) stocks[s.StockCode] = s; }
        public static void AddIndices(IndicesRecord i) { i.Index = i.High = i.Low = i.PreviousIndex; lock (indices) indices[i.IndexCode] = i; }
        public static void AddBroker(BrokerRecord b) { lock (brokers) brokers[b.BrokerCode] = b; }
        public static void AddNewsAndMessages(NewsAndMessagesRecord n) { lock (news) news["NEWS_" + n.MessageNumber] = n; }

        public static StockRecord GetStockRecord(string code) { return Find(stocks, code); }
        public static IndicesRecord GetIndicesRecord(string code) { return Find(indices, code); }
        public static BrokerRecord GetBrokerRecord(string code) { return Find(brokers, code); }
        public static NewsAndMessagesRecord GetNewsAndMessagesRecord(string key) { return Find(news, key); }
        public static OrderRecord GetOrderRecord(long number) { return Find(orders, number); }

        public static StockRecord[] GetListOfStocks() { lock (stocks) return stocks.Values.ToArray(); }
        public static IndicesRecord[] GetListOfIndices() { lock (indices) return indices.Values.ToArray(); }
        public static BrokerRecord[] GetListOfBrokers() { lock (brokers) return brokers.Values.ToArray(); }
        public static NewsAndMessagesRecord[] GetListOfNewAndMessages() { lock (news) return news.Values.ToArray(); }

        public static IEnumerable<StockRecord> GetMemberOfIndices(string code)
        {
            IndicesRecord index = GetIndicesRecord(code);
            return index == null ? new StockRecord[0] : GetListOfStocks().Where(index.HasMember).ToArray();
        }

        /// <summary>Counts of stocks up, down and unchanged since yesterday's close.</summary>
        public static int[] GetTotalStockPriceChange()
        {
            StockRecord[] all = GetListOfStocks();
            return new[] { all.Count(s => s.Change > 0), all.Count(s => s.Change < 0), all.Count(s => s.Change == 0) };
        }

        static V Find<K, V>(Dictionary<K, V> d, K key) where V : class
        {
            V v;
            lock (d) return key != null && d.TryGetValue(key, out v) ? v : null;
        }
    }
}
