// Stand-in server program: its datafeed host. It fills DataFeedBei from the data files, runs the
// datafeed plug-ins, and applies orders and trades (replayed from the files, or given by code).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using DataFeedBei;
using S21DatafeedPlugin;

namespace S21Server
{
    public class DatafeedHost
    {
        public List<IS21DatafeedPlugin> Plugins = new List<IS21DatafeedPlugin>();

        /// <summary>Stocks, indices, brokers and news from stocks.txt, indices.txt, brokers.txt, news.txt.</summary>
        public static void LoadReference(string folder)
        {
            foreach (string[] f in Read(folder, "stocks.txt"))
                DataFeedContainer.AddStock(new StockRecord
                {
                    StockCode = f[0], StockName = f[1], Remarks = f[2], Sector = f[3], SecurityType = f[4],
                    SharesPerLot = Num(f[5]), YesterdayClosingPrice = Num(f[6])
                });
            foreach (string[] f in Read(folder, "indices.txt"))
                DataFeedContainer.AddIndices(new IndicesRecord
                {
                    IndexCode = f[0], PreviousIndex = Num(f[1]), Board = f[2], SecurityType = f[3],
                    SectorFrom = int.Parse(f[4]), SectorTo = int.Parse(f[5])
                });
            foreach (string[] f in Read(folder, "brokers.txt"))
                DataFeedContainer.AddBroker(new BrokerRecord { BrokerCode = f[0], BrokerName = f[1], BrokerStatus = f[2] });
            foreach (string[] f in Read(folder, "news.txt"))
                DataFeedContainer.AddNewsAndMessages(new NewsAndMessagesRecord
                {
                    MessageNumber = int.Parse(f[0]), NewsTime = DateTime.Parse(f[1], CultureInfo.InvariantCulture),
                    Subject = f[2], Title = f[3], Content = f[4]
                });
        }

        /// <summary>
        /// Loads each plug-in (an assembly name, or a path), creates its IS21DatafeedPlugin class,
        /// calls Initialize when a desktop answers its dialogs, then Start.
        /// </summary>
        public void LoadPlugins(string names, bool initialize)
        {
            foreach (string name in names.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(n => n.Trim()))
            {
                Assembly a = File.Exists(name) ? Assembly.LoadFrom(name) : Assembly.Load(name);
                Type t = a.GetTypes().First(x => typeof(IS21DatafeedPlugin).IsAssignableFrom(x) && x.IsClass && !x.IsAbstract);
                IS21DatafeedPlugin p = (IS21DatafeedPlugin)Activator.CreateInstance(t);
                if (initialize) p.Initialize();
                p.Start();
                Plugins.Add(p);
            }
        }

        public void StopPlugins()
        {
            foreach (IS21DatafeedPlugin p in Plugins) p.Stop();
        }

        /// <summary>Plays the day of orders.txt and trades.txt in time order, an order before the
        /// trades of the same second, with DataFeedBei in its loading state.</summary>
        public static void Replay(string folder)
        {
            var feed = Read(folder, "orders.txt").Select(f => new { Time = f[1], Kind = 0, F = f })
                .Concat(Read(folder, "trades.txt").Select(f => new { Time = f[1], Kind = 1, F = f }))
                .OrderBy(x => x.Time, StringComparer.Ordinal).ThenBy(x => x.Kind).ToList();
            DataFeedContainer.IsInLoadingState = true;
            try
            {
                foreach (var x in feed)
                {
                    string[] f = x.F;
                    try
                    {
                        if (x.Kind == 0)
                            DatafeedProcessor.ProcessOrder(new OrderFrame
                            {
                                OrderNumber = long.Parse(f[0]), OrderTime = f[1], OrderCommand = f[2], SecurityCode = f[3], BoardCode = f[4],
                                BrokerCode = f[5], InvestorType = f[6], Price = Num(f[7]), Volume = long.Parse(f[8])
                            });
                        else
                            ApplyTrade(long.Parse(f[0]), Time(f[1]), long.Parse(f[2]), long.Parse(f[3]), Num(f[4]), long.Parse(f[5]));
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("feed line " + string.Join("|", f) + ": " + e.Message);
                    }
                }
            }
            finally { DataFeedContainer.IsInLoadingState = false; }
        }

        /// <summary>Applies a trade between a buy and a sell order already applied: the trade takes
        /// its stock, board, brokers and investor types from them. Raises DataFeedBei's events.</summary>
        public static TradeRecord ApplyTrade(long number, DateTime time, long buyOrder, long sellOrder, double price, long volume)
        {
            OrderRecord b = DataFeedContainer.GetOrderRecord(buyOrder), s = DataFeedContainer.GetOrderRecord(sellOrder);
            if (b == null || s == null) throw new ArgumentException("trade " + number + " names an unknown order");
            return DatafeedProcessor.ProcessTrade(new TradeFrame
            {
                TradeNumber = number, TradeTime = time, SecurityCode = b.OrderData.SecurityCode, BoardCode = b.OrderData.BoardCode,
                Price = price, Volume = volume,
                BuyerCode = b.OrderData.BrokerCode, BuyerType = b.OrderData.InvestorType, BuyerOrderNumber = buyOrder,
                SellerCode = s.OrderData.BrokerCode, SellerType = s.OrderData.InvestorType, SellerOrderNumber = sellOrder
            });
        }

        /// <summary>Today at an HHmmss time.</summary>
        public static DateTime Time(string hhmmss)
        {
            return DateTime.Today + TimeSpan.ParseExact(hhmmss, "hhmmss", CultureInfo.InvariantCulture);
        }

        static double Num(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }

        internal static IEnumerable<string[]> Read(string folder, string file)
        {
            return File.ReadAllLines(Path.Combine(folder, file))
                .Where(l => l.Trim() != "" && !l.StartsWith("#"))
                .Select(l => l.Split('|').Select(x => x.Trim()).ToArray()).ToList();
        }
    }
}
