/*
 * Checks the intraday web service and the pages of the PluginIntradayWs plug-in against the server
 * IntradayHost runs, which has loaded a day of market data for the stocks AAAA and BBBB. Most
 * tests read that loaded day through the generated IIntradayWsWsMgr wrapper or fetch the HTML
 * pages with host.Get. One test feeds new orders and a trade through DatafeedProcessor and reads
 * what the open pages are sent. Another writes rows into the PostgreSQL trade_summary table and
 * reads them back as history. The feeding test works on BBBB while the read-only checks rest on
 * AAAA's loaded day.
 */
using System;
using System.Linq;
using DataFeedBei;
using GALRIVIO.WsIIntradayWsWsMgr;
using Npgsql;
using PluginIntradayWs;
using PluginIntradayWs.Properties;
using S21Server;
using Xunit;

namespace TALRANIA.Tests.PluginIntradayWs
{
    /// <summary>
    /// The collection shares one IntradayHost with the terminal's FormTests and keeps the two
    /// classes from running at the same time over the one market state.
    /// </summary>
    [Collection("intraday")]
    public class IntradayWsTests
    {
        readonly IntradayHost host;
        readonly IIntradayWsWsMgrWrapper ws;

        public IntradayWsTests(IntradayHost host)
        {
            this.host = host;
            ws = new IIntradayWsWsMgrWrapper { ServerAddress = host.Server };
        }

        [Fact]
        public void ListsComeFromTheLoadedFiles()
        {
            // Sorted before comparing, so the check holds whatever order the service lists the
            // stocks in.
            Assert.Equal(new[] { "AAAA", "BBBB" }, ws.StockList().Select(s => s.Code).OrderBy(c => c));
            Assert.Equal(3, ws.BrokerList().Length);
            Assert.Equal("Trading hours", ws.idxNewsList(null).Single().Headline);
            TotalStockPriceChange change = ws.TotalStockPriceChange();
            Assert.Equal(1, change.NumberOfPositiveChange);
            Assert.Equal(1, change.NumberOfZeroChange);
        }

        [Fact]
        public void BookHoldsWhatOrdersLeft()
        {
            MarketDepth depth = new IIntradayWsWsMgrWrapper { ServerAddress = host.Server }.MarketDepthList("AAAA");
            Assert.Equal(new[] { 990.0 }, depth.BidPrice);
            Assert.Equal(new[] { 200.0 }, depth.BidVol);
            Assert.Equal(new[] { 1020.0 }, depth.OfferPrice);
            Assert.Equal(new[] { 1.0 }, depth.OfferFreq);
            // An unknown stock gives a depth with no bid prices rather than an error.
            Assert.Null(ws.MarketDepthList("ZZZZ").BidPrice);

            // Side 0 is the bid side, where the order left at 990 waits with its 200 unfilled.
            MarketOrderList queue = ws.OrderListAtPrice("AAAA", 990);
            Assert.Equal(0, queue.Side);
            MarketOrder left = queue.List.Single();
            Assert.Equal(2, left.MarketOrderID);
            Assert.Equal(200, left.Balance);
            Assert.Equal("XB", left.Brokercode);

            // With price 0 the detail lists four buy orders of AAAA, at any price, with the
            // statuses shown; with 990 it lists only the two at that price, order 2 before order
            // 1.
            Assert.Equal(new[] { "M", "W", "P", "M" }, ws.BuyOrderDetail("AAAA", 0, 10, 0).Select(o => o.Status));
            Assert.Equal(new long[] { 2, 1 }, ws.BuyOrderDetail("AAAA", 0, 10, 990).Select(o => o.MarketOrderID));
        }

        [Fact]
        public void TradesAddUpByTimeAndPrice()
        {
            MarketTrade[] trades = ws.TradeList("AAAA", 0, 10);
            // Newest first: trade 3, at 1010, heads the list.
            Assert.Equal(new long[] { 3, 2, 1 }, trades.Select(t => t.TradeId));
            Assert.Equal(1010, trades[0].Price);
            Assert.Equal("XA", trades[0].Buyer);
            Assert.Equal('F', trades[0].SellerType);

            TotalTradeAtPrice[] byPrice = ws.TotalTradeByPrice("AAAA");
            // Prices run from high to low; the two trades at 990 add up to 600 and count as
            // frequency 2, the one at 1010 to 400.
            Assert.Equal(new[] { 1010.0, 990.0 }, byPrice.Select(p => p.Price));
            Assert.Equal(new[] { 400.0, 0.0 }, byPrice.Select(p => p.BuyVolume));
            Assert.Equal(new[] { 0.0, 600.0 }, byPrice.Select(p => p.SellVolume));
            Assert.Equal(2, byPrice[1].Frequency);

            // From 09:00 the bars are minutes 1 and 2: the 600 at 990 in the first, the 400 at
            // 1010 in the second, so asking from minute 2 leaves the single bar closing at 1010.
            MinuteOHLC[] bars = ws.MinuteOHLCList("AAAA", 9, 0);
            Assert.Equal(new[] { 1, 2 }, bars.Select(b => b.AtMinute));
            Assert.Equal(600, bars[0].Vol);
            Assert.Equal(1010, ws.MinuteOHLCList("AAAA", 9, 2).Single().Close);
        }

        [Fact]
        public void BuySellTotalsFollowTheBrokers()
        {
            TotalBuySellBy[] all = ws.TotalBuySellStockList("AAAA", "FD", "FD");
            Assert.Equal(new[] { "XA", "XB", "XC" }, all.Select(r => r.Broker));
            // The net values sum to zero, 899000 + 99000 − 998000, where 998000 is the day's whole
            // value: 1010 × 400 plus 990 × 600.
            Assert.Equal(new[] { 899000.0, 99000.0, -998000.0 }, all.Select(r => r.NetValueFD));

            TradeSummary[] foreign = ws.TradeSummaryDaily("S", "AAAA", "F");
            Assert.Equal(new[] { "XB", "XC" }, foreign.Select(r => r.BrokerCode));
            // XC's net foreign volume of −1000 equals the day's whole traded volume, 400 + 600.
            Assert.Equal(-1000, foreign[1].NetVolume);
        }

        [Fact]
        public void PagesShowTheFedStock()
        {
            string book = host.Get("frmOrderBook?stock=AAAA");
            Assert.Contains("<td class='Vol'>200</td><td class='PriceRed'>990</td>", book);
            // The expected numbers are formatted with the current culture, as the page formats
            // them, so the check holds under any group or decimal separator.
            Assert.Contains("<td class='PriceGreen'>" + 1020.ToString("#,###") + "</td><td class='Vol'>200</td>", book);
            Assert.Contains("<div id=\"asuTextMemoLast\"><div class='PriceGreen'>1010</div></div>", book);

            string ttbp = host.Get("frmTotalTradeByPrice?stock=AAAA");
            // At 1010 the page shows 4 where the service gave 400, and a value of 1010 × 400 =
            // 404000 written as 404 K; the totals 10 and 998 K follow the same way from 1000 and
            // 998000.
            Assert.Contains(">" + 1010.ToString("N0") + "</td><td class='Vol' style='width:25%'>4</td><td class='F' style='width:25%'>1</td><td class='V' style='width:25%'>" + 404.ToString("f2") + " K<", ttbp);
            Assert.Contains("<div id=\"asuTextMemoTVol\">10</div>", ttbp);
            Assert.Contains("<div id=\"asuTextMemoTVal\">" + 998.ToString("f2") + " K</div>", ttbp);

            string list = host.Get("frmTradeList?stock=AAAA&start=0&count=10");
            Assert.Contains(">09:02:00</td><td class ='Price' align='center' width='14%'>3</td>", list);
            // Splitting on the row class gives one piece more than there are rows: three rows for
            // the three trades.
            Assert.Equal(3, list.Split(new[] { "<tr class='Cell" }, StringSplitOptions.None).Length - 1);

            string ohlc = host.Get("frmIntradayOHLC?stock=AAAA&hour=9&minute=2");
            // The one bar from 09:02 reads time, then 1010 four times, volume 400, one trade and
            // value 404000; the 09:01 bar is left out.
            Assert.Contains("09:02;1010;1010;1010;1010;400;1;404000;", ohlc);
            Assert.DoesNotContain("09:01;", ohlc);
        }

        [Fact]
        public void FeedEventsReachOpenPagesAndEventsReachTheirControls()
        {
            // Each Page call opens a page and gives back its session id, whose pool then gathers
            // what is pushed to that page.
            string otSid, bookSid, ttbpSid, nttbpSid, obSid;
            host.Page("frmOrderTracking?stock=BBBB&price=500", out otSid);
            host.Page("frmOrderBook?stock=BBBB", out bookSid);
            host.Page("frmTotalTradeByPrice?stock=BBBB", out ttbpSid);
            host.Page("frmNewTotalTradeByPrice?stock=BBBB", out nttbpSid);
            // Nothing is pushed to a page before the feed moves.
            Assert.Equal("", host.Get("asu_asuForm_Form_pool", bookSid));

            // Two orders of 100 at 500 on BBBB from XA and XB, then a trade between them at 500
            // for 100.
            DatafeedProcessor.ProcessOrder(new OrderFrame { OrderNumber = 11, OrderTime = "100000", OrderCommand = "0", SecurityCode = "BBBB", BoardCode = "RG", BrokerCode = "XA", InvestorType = "D", Price = 500, Volume = 100 });
            DatafeedProcessor.ProcessOrder(new OrderFrame { OrderNumber = 12, OrderTime = "100001", OrderCommand = "1", SecurityCode = "BBBB", BoardCode = "RG", BrokerCode = "XB", InvestorType = "D", Price = 500, Volume = 100 });
            DatafeedHost.ApplyTrade(11, DatafeedHost.Time("100001"), 11, 12, 500, 100);

            Assert.Contains("document.getElementById(\"asuTextMemoBid\").innerHTML=\"", host.Get("asu_asuForm_Form_pool", bookSid));
            // The new price row reads 500, 1 and 1, with value 500 × 100 = 50000 shown as 50 K.
            Assert.Contains("drawTTBP([['500','1','1','" + 50.ToString("f2") + " K'", host.Get("asu_asuForm_Form_pool", ttbpSid));
            Assert.Contains(">500</td>", host.PollFor(nttbpSid, ">500</td>"));
            // The queue at 500 was joined by both orders and emptied by the trade: the last list sent is the empty one.
            Assert.Contains("class='Hd'></td></tr></table>", host.PollFor(otSid, "class='Hd'></td></tr></table>"));

            // Opened with no stock, the page summarises a stock at 1000; the event choosing BBBB
            // in the asuCbStocks combo answers with BBBB's summary at the traded 500.
            host.Page("frmNewOrderBook", out obSid);
            Assert.Contains("drawStockSummary('1000'", host.Get("asu_asuForm_Form_pool", obSid));
            Assert.Contains("drawStockSummary('500'", host.Get("_asuevent?id=asuCbStocks&v=BBBB", obSid));
        }

        [Fact]
        public void TradeSummaryHistoryReadsPostgreSql()
        {
            using (NpgsqlConnection c = new NpgsqlConnection(Settings.Default.DatabaseConnection))
            {
                c.Open();
                // The columns, as the assertions read them: date, stock, broker, investor type,
                // buy frequency, volume and value, then sell frequency, volume and value; the
                // DELETE first lets the test run again on the same database.
                NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM trade_summary WHERE security_code = 'PGTS';" +
                    "INSERT INTO trade_summary VALUES ('2024-05-02','PGTS','XA','D',2,500,495000,0,0,0)," +
                    "('2024-05-03','PGTS','XA','F',1,100,99000,1,300,300000),('2024-05-03','PGTS','XB','D',0,0,0,3,900,900000)," +
                    "('2024-06-03','PGTS','XB','D',9,9000,9000000,0,0,0)", c);
                cmd.ExecuteNonQuery();
            }
            DateTime from = new DateTime(2024, 5, 1), to = new DateTime(2024, 5, 31);
            // XA buys 2 + 1 times, 500 + 100 shares for 495000 + 99000, and sells 300000, so its
            // net is 594000 − 300000 = 294000 and its buy average 594000 / 600 = 990; XB only
            // sells 900000, and the row of 9000 shares lies outside the range.
            TradeSummary[] byStock = ws.TradeSummaryHistory("S", "PGTS", "FD", from, to);
            Assert.Equal(new[] { "XA", "XB" }, byStock.Select(r => r.BrokerCode));
            Assert.Equal(new[] { 294000.0, -900000.0 }, byStock.Select(r => r.NetValue));
            Assert.Equal(3, byStock[0].BuyFrequency);
            Assert.Equal(990, byStock[0].BuyAverage);

            // By broker XA and investor type D only the domestic row counts: 500 bought, none
            // sold.
            TradeSummary domestic = ws.TradeSummaryHistory("B", "XA", "D", from, to).Single(r => r.SecurityCode == "PGTS");
            Assert.Equal(500, domestic.NetVolume);
        }
    }
}
