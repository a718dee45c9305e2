/*
 * All tests share one DatafeedHost, since xUnit builds an IClassFixture once per class and passes
 * that same instance to every test. State therefore carries over between tests, and test order is
 * not fixed. Tests that read tables delete their own stock's rows first. host.Feed hands IQP lines
 * to the manager as if they came from the feed, and requests the manager sends upstream are read
 * with NextReceived, each prefixed "Iqp ". Results that depend on fed data are read through
 * DatafeedHost.Wait with a condition on the value.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ExternalDataManager.Plugin.PluginWebServiceServer;
using Xunit;

namespace TALRANIA.Tests.ExternalDataManager
{
    public class ExternalDataManagerTests : IClassFixture<DatafeedHost>
    {
        readonly DatafeedHost host;
        /// <summary>
        /// The fed trades are dated 2 January 2024, and queries cover Day up to the next day.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 1, 2);

        public ExternalDataManagerTests(DatafeedHost host)
        {
            this.host = host;
        }

        [Fact]
        public void TradesFromTheFeedAreAnsweredOverHttp()
        {
            // MarketInfoManager asks the feed for the whole day, then the feed replays it; a trade
            // number seen before is not counted again.
            Assert.Equal("Iqp IQP|2|REQ||0;;;;;;;;;;;;;\r\n", host.Request);
            host.Feed("IQP|2|OK|AGRA|1;20240102;094348;0;1505;1300;1505;5;AKX1;D;11;PDX2;F;12",
                "IQP|2|OK|AGRA|2;20240102;094615;0;1510;200;1507;10;AKX1;D;13;ADX3;D;14",
                "IQP|2|OK|AGRA|1;20240102;094348;0;1505;1300;1505;5;AKX1;D;11;PDX2;F;12",
                "IQP|2|OK|TMBG|3;20240102;095101;0;2390;1800;2390;-10;PDX2;F;15;AKX1;D;16");

            DataTrade[] trades = DatafeedHost.Wait(() => host.Ws.SelectTrade("AGRA", Day, Day.AddDays(1)), t => t.Length == 2);
            // The broker code is the first two characters of the field, so "PDX2" gives seller
            // "PD". AGRA's other trade is "1510;200", which makes the second number the volume.
            Assert.Equal(new[] { 1, 2 }, trades.Select(t => t.TradeNumber));
            Assert.Equal(new DateTime(2024, 1, 2, 9, 43, 48), trades[0].TradeTime);
            Assert.Equal("PD", trades[0].Seller);

            // The trades at 09:43:48 and 09:46:15 fall into the 09:40 and 09:45 five-minute bars,
            // which close at 1505 and 1510. The hour bar adds their volumes, 1300 + 200 = 1500.
            // Minute bars from 10:00 are empty because both trades came earlier.
            DataMarket bars = host.Ws.GetOHLC5Minute("AGRA", Day, Day.AddDays(1));
            Assert.Equal(new[] { 1505.0, 1510.0 }, bars.Bars.Select(b => b.Close));
            Assert.Equal(new DateTime(2024, 1, 2, 9, 40, 0), bars.Bars[0].Stamp);
            DataMarket hour = host.Ws.GetOHLC60Minute("AGRA", Day, Day.AddDays(1));
            Assert.Equal(1500, hour.Bars.Single().Volume);
            Assert.Empty(host.Ws.GetOHLCMinute("AGRA", Day.AddHours(10), Day.AddDays(1)).Bars);

            // Only trade 1 has buyer AK and seller PD, so the frequency is 1 and the value is 1300
            // * 1505. AK bought both AGRA trades, for 1500. AD sold only the second, for 200. A
            // broker with no trades gives null.
            DataNetBuySell pair = host.Ws.GetNetBuySell("AGRA", "AK", "PD");
            Assert.Equal(1, pair.Frequency);
            Assert.Equal(1300 * 1505, pair.Value);
            Assert.Equal(1500, host.Ws.GetNetBuy("AGRA", "AK").Volume);
            Assert.Equal(200, host.Ws.GetNetSell("AGRA", "AD").Volume);
            Assert.Null(host.Ws.GetNetSell("AGRA", "ZZ"));
            DataNetBuySell[] broker = host.Ws.GetNetBuySellBroker("AK");
            // Each entry reads stock/buyer/seller, with the other side left blank. AK bought AGRA
            // and sold TMBG, whose buyer field is PDX2 and seller field AKX1.
            Assert.Equal(new[] { "AGRA/AK/", "TMBG//AK" }, broker.Select(b => b.StockId + "/" + b.Buyer + "/" + b.Seller));

            DataPriceVsTotalVolume pv = host.Ws.GetPriceVsVolume("AGRA");
            // Volume is summed per price, and prices come in rising order.
            Assert.Equal(new[] { "1505:1300", "1510:200" }, pv.Prices.Select(p => p.Price + ":" + p.Volume));
        }

        [Fact]
        public void ChangedQuoteIsKeptAndSaved()
        {
            DatafeedHost.Sql("delete from historytemp where StockId = @p0", "SMTK");
            // The first frame sends a full quote, and the second resends only three numbered
            // fields. GetQuote then gives 8200, still from the first frame, then 8300 and 1500
            // from the second, and "" for field 150, which was never sent.
            host.Feed("IQP|1|0|0;SMTK|54;8200|57;8250|59;8150|56;8225|64;1000|65;8225000",
                "IQP|1|0|0;SMTK|56;8300|57;8300|64;1500");

            // The second frame carries only what changed; the buffer holds the whole quote.
            string[] quote = DatafeedHost.Wait(() => host.Ws.GetQuote("SMTK", new[] { 54, 56, 64, 150 }), q => q[1] == "8300");
            Assert.Equal(new[] { "8200", "8300", "1500", "" }, quote);
            Assert.Contains("SMTK", host.Ws.GetStockList());
            // The saved row takes Volume 1500 and Close 8300 from the second frame and keeps Low
            // 8150 from the first.
            object close = DatafeedHost.Wait(() => DatafeedHost.Sql("select Close from historytemp where StockId = @p0 and Volume = 1500", "SMTK"), c => c != null);
            Assert.Equal(8300.0, close);
            Assert.Equal(8150.0, DatafeedHost.Sql("select Low from historytemp where StockId = @p0", "SMTK"));

            // Uploading moves the day's bar into history, where GetOHLCDaily reads it.
            MarketInfoManager.dbUploadHistory(DateTime.Now);
            // The upload is for the current day, so the daily query covers today rather than Day.
            DataMarket daily = host.Ws.GetOHLCDaily("SMTK", DateTime.Today, DateTime.Today.AddDays(1));
            Assert.Equal(8300, daily.Bars.Single().Close);
            Assert.Equal(8200, daily.Bars.Single().Open);
        }

        [Fact]
        public void HistoryIsReadAndBuiltIntoPeriods()
        {
            DatafeedHost.Sql("delete from history where StockId = @p0", "OTOM");
            // Each row stores its first number as open and low and its second as high and close.
            // Day gives 5600/5700 and the next day 5700/5650. Day + 34 falls on 5 February.
            foreach (object[] r in new[] { new object[] { Day, 5600.0, 5700.0, 1000.0 },
                new object[] { Day.AddDays(1), 5700.0, 5650.0, 3000.0 }, new object[] { Day.AddDays(34), 5650.0, 5800.0, 500.0 } })
                DatafeedHost.Sql("insert into history values (@p0, 'D', @p1, @p2, @p3, @p2, @p3, @p4, 0)", r[0], "OTOM", r[1], r[2], r[3]);

            // Day + 34 lies outside the 30-day range, so only the first two bars come back.
            DataMarket daily = host.Ws.GetOHLCDaily("OTOM", Day, Day.AddDays(30));
            Assert.Equal(new[] { 5700.0, 5650.0 }, daily.Bars.Select(b => b.Close));
            Assert.Equal(Day, daily.Bars[0].Stamp);

            // Weeks start on Monday (Jan 1st), months on the 1st; open from the first day, close
            // from the last, volumes added.
            MarketInfoManager.dbBuildHistoryAll(new DateTime(2000, 1, 1));
            // The week from 1 January holds only the first two rows: open 5600 and close 5650,
            // high 5700, low 5600, and volume 1000 + 3000.
            DataMarket.Bar week = host.Ws.GetOHLCWeekly("OTOM", Day.AddDays(-1), Day.AddDays(6)).Bars.Single();
            Assert.Equal(new[] { 5600.0, 5700.0, 5600.0, 5650.0, 4000.0 }, new[] { week.Open, week.High, week.Low, week.Close, week.Volume });
            // January adds up to 4000 and February holds only the 500 from 5 February; the year
            // adds up to 4500.
            Assert.Equal(new[] { 4000.0, 500.0 }, host.Ws.GetOHLCMonthly("OTOM", Day.AddYears(-1), Day.AddYears(1)).Bars.Select(b => b.Volume));
            Assert.Equal(4500.0, host.Ws.GetOHLCYearly("OTOM", Day.AddYears(-1), Day.AddYears(1)).Bars.Single().Volume);
        }

        [Fact]
        public async Task OrderBookAndTop20AreAskedFromTheFeed()
        {
            // GetOrderBook blocks until the feed answers, so it runs on another task while the
            // test reads the request and feeds the reply.
            Task<string[]> book = Task.Run(() => host.Ws.GetOrderBook("AGRA"));
            Assert.Equal("Iqp IQP|5|AGRA\r\n", Wait("IQP|5|"));
            // The two sides come as two frames; the answer waits for both.
            host.Feed("IQP|5|OK|AGRA|B|1505;10;2|1500;30;4");
            // The pause lets the bid side arrive alone before the offer side is sent.
            Thread.Sleep(300);
            host.Feed("IQP|5|OK|AGRA|O|1510;5;1");
            // Each row is the side letter followed by the three numbers of that level, in the
            // order they were fed.
            Assert.Equal(new[] { "B;1505;10;2", "B;1500;30;4", "O;1510;5;1" }, await book);

            Task<string[]> top = Task.Run(() => host.Ws.GetTop20("A"));
            Assert.Equal("Iqp IQP|4|A\r\n", Wait("IQP|4|"));
            // Eighteen more separators after AGRA make twenty codes in all, the last eighteen
            // empty.
            host.Feed("IQP|4|A|OK|TMBG|AGRA" + new string('|', 18));
            Assert.Equal(new[] { "TMBG", "AGRA", "" }, (await top).Take(3));
        }

        [Fact]
        public void AfterTheFeedRestartsTheDayIsAskedAgainFromTheLastTrade()
        {
            host.Feed("IQP|2|OK|KOPI|4;20240102;100000;0;880;500;880;0;ZZX1;D;41;YYX2;D;42");
            // Waits until the shared LastTradeNumber reaches this trade's number, 4, before
            // restarting.
            DatafeedHost.Wait(() => AllDataTrade.LastTradeNumber, n => n == 4);
            host.Restart();
            // After the restart, the day is asked from trade 4 on, where the first request asked
            // from 0.
            Assert.Equal("Iqp IQP|2|REQ||4;;;;;;;;;;;;;\r\n", Wait("IQP|2|REQ"));
        }

        [Fact]
        public void Top100RtfIsServedAsQuotesRtf()
        {
            host.Feed("IQP|1|0|0;KOPI|56;885|82;5|64;3200|65;2832000", "IQP|1|0|0;TMBG|56;2390|82;-10|64;1800|65;4302000",
                "IQP|1|0|0;COMPOSITE|73;7100|65;99999999");
            // Waiting until COMPOSITE, the last quote fed, has a traded value before fetching the
            // RTF.
            DatafeedHost.Wait(() => host.Ws.GetQuote("COMPOSITE", new[] { 65 })[0], v => v != "");

            // GetTop100Rtf sends the client on to quotes.rtf: stocks by traded value, no index.
            string rtf = new WebClient().DownloadString(host.Ws.ServerAddress + "GetTop100Rtf");
            Assert.StartsWith(@"{\rtf1", rtf);
            // TMBG's row lists the values its quote frame carried, in the order they were fed, as
            // RTF table cells.
            Assert.Contains(@"\intbl TMBG\cell\pard\intbl 2390\cell\pard\intbl -10\cell\pard\intbl 1800\cell\pard\intbl 4302000\cell\row", rtf);
            // TMBG comes before KOPI because its traded value, 4302000, is larger than 2832000.
            // COMPOSITE is left out even though its value is the largest.
            Assert.InRange(rtf.IndexOf("TMBG"), 0, rtf.IndexOf("KOPI"));
            Assert.DoesNotContain("COMPOSITE", rtf);
        }

        /// <summary>
        /// Discards received lines until one starts with "Iqp " plus the prefix. Returns null if
        /// NextReceived returns null first.
        /// </summary>
        string Wait(string prefix)
        {
            string s;
            while ((s = host.NextReceived()) != null && !s.StartsWith("Iqp " + prefix)) { }
            return s;
        }
    }
}
