/*
 * Feeds an S21DSet the way the terminal does. IQP feed text is parsed char by char, and each frame
 * event pushes onto the data set's queue for that kind. The test then calls the matching
 * ProcessQueue method to move the queued data into tables and raise the change events. Remote
 * trading and market interface replies are built as objects and sent through their own framing
 * with CreateFrame and then ProcessStream. Each parsed reply is pushed as a command and processed
 * at once. xUnit creates a new class instance for each test, so every test starts with an empty
 * data set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.ProtocolFraming.MIFrame;
using TALRANIA.ProtocolFraming.RemoteTrading;
using Xunit;

namespace TALRANIA.Tests.Data
{
    public class S21DSetTests
    {
        private readonly S21DSet ds = new S21DSet();

        // The feed stream goes through the IQP framing into the data set's queues, as the terminal
        // receives it.
        private void Iqp(string stream)
        {
            // A new framing per call keeps parser state from crossing calls. Only these five frame
            // kinds have handlers, so any other frame parsed here goes nowhere.
            var framing = new IqpProtocolFraming();
            framing.OnQuoteFrame += (s, e) => ds.PushQueueQuote(e.QuoteData);
            framing.OnTradeFrame += (s, e) => ds.PushQueueTrade(e.TradeData);
            framing.OnOrderFrame += (s, e) => ds.PushQueueOrder(e.OrderData);
            framing.OnTop20Frame += (s, e) => ds.PushQueueTop20(e.Top20Data);
            framing.OnBestQuoteOrderBookFrame += (s, e) => ds.PushQueueBestQuoteOrderBook(e.BestQuoteOrderBookData);
            foreach (char c in stream)
            {
                framing.ProcessStream(c);
            }
        }

        /// <summary>
        /// Round-trips a reply through its framing so the data set gets what a parsed wire frame
        /// would give. Returns the last frame parsed, or null if none completed.
        /// </summary>
        private static T Wire<T>(FieldFraming<T> framing, T reply) where T : FieldFrameData, new()
        {
            T received = null;
            framing.OnNewFrame += (s, e) => received = (T)e.Data;
            foreach (byte b in framing.CreateFrame(reply, 0))
            {
                framing.ProcessStream((char)b);
            }
            return received;
        }

        private void Rt(RTData reply)
        {
            ds.PushCommand(Wire(new RemoteTradingFraming(), reply));
            // Each command is processed right after it is pushed. Replies that depend on earlier
            // ones, such as a status change after an order's save reply, are therefore applied in
            // the order the test sends them.
            ds.ProcessCommandRT();
        }

        private void Mi(MIData reply)
        {
            ds.PushCommand(Wire(new MIFraming(), reply));
            ds.ProcessCommandMI();
        }

        private void Stock(string id, string lot)
        {
            // Registers a stock with its lot size. The lot later turns lots into share volumes,
            // and the text after the colon in Remarks2 becomes Notifikasi: "FINANCE:BE" gives
            // "BE".
            Rt(new RTAllStockData { StockId = id, StockName = id, LotInShare = lot, ClosePrice = "8000", RecordCount = "1", RecordRowNumber = "1", Remarks2 = "FINANCE:BE" });
        }

        [Fact]
        public void QuoteFrameUpdatesTheQuoteRowAndRaisesItsEvent()
        {
            DataTable changed = null;
            ds.OnQuoteDataChanged += (s, e) => changed = e.DFDataTable;
            // As the asserts show, 9000 becomes LastTradedPrice and 8975 BidPrice. The "1500-2000"
            // pair is split at the dash into IEP and IEV, each formatted as N0. The first quote
            // for a code gets ArrivalSequence 1.
            Iqp("IQP|1|0|0;BBCA|56;9000|24;8975|150;1500-2000\r\n");
            ds.ProcessQueueQuote();

            S21DSet.QuoteRow row = ds.Quote.FindByCode("BBCA");
            Assert.Equal(9000, row.LastTradedPrice);
            Assert.Equal(8975, row.BidPrice);
            Assert.Equal(1500.0.ToString("N0"), row.IEP);
            Assert.Equal(2000.0.ToString("N0"), row.IEV);
            Assert.Equal(1, row.ArrivalSequence);
            Assert.Equal("BBCA", changed.Rows[0]["Code"]);
        }

        [Fact]
        public void TradeAndOrderFramesRaiseTheLiveEvents()
        {
            List<LiveTradeDataProperties> trades = null;
            S21DSet.LiveOrderEventArgs orders = null;
            ds.OnOneDataLiveTrade += (s, e) => trades = e.LiveTradeDataList;
            ds.OnOneDataLiveOrder += (s, e) => orders = e;
            // One trade frame and one order frame, each ending in CRLF; they go to separate
            // queues, so each queue is processed on its own.
            Iqp("IQP|2|RG|BBCA|15;20261214;093001;0;9000;500;8990;100;YP;D;11;CC;F;12\r\n" +
                "IQP|3|O|TLKM|093002;0;77;3500;1000;YP;1000;D\r\n");
            ds.ProcessQueueTrade();
            ds.ProcessQueueOrder();

            LiveTradeDataProperties trade = Assert.Single(trades);
            Assert.Equal("BBCA", trade.Code);
            Assert.Equal(9000, trade.TradePrice);
            // ChangePercent is the change taken against price minus change: 100 / (9000 - 100) *
            // 100 is about 1.1236, compared to six decimal places.
            Assert.Equal(100.0 / 8900 * 100, trade.ChangePercent, 6);
            Assert.Equal(1, orders.FrameOrderCount);
            Assert.Equal("TLKM", orders.FrameOrderData[0].Code);
            // The order's price stays a string, "3500", as it came in the frame.
            Assert.Equal("3500", orders.FrameOrderData[0].OrderData.Price);
        }

        [Fact]
        public void Top20FrameReplacesTheRankingOfItsType()
        {
            DataTable changed = null;
            ds.OnTop20DataChanged += (s, e) => changed = e.DFDataTable;
            string codes = "|A1|A2|A3|A4|A5|A6|A7|A8|A9|A10|A11|A12|A13|A14|A15|A16|A17|A18|A19|A20\r\n";
            // Two type A rankings and one type B ranking. The Replace call changes only the code
            // list, so the third frame is a type A ranking of Z1 to Z20. The table ends with 40
            // rows: the second A ranking replaces the first rather than adding to it, and B is
            // kept.
            Iqp("IQP|4|A|1" + codes + "IQP|4|B|1" + codes + "IQP|4|A|1" + codes.Replace("A", "Z"));
            for (int i = 0; i < 3; i++)
            {
                ds.ProcessQueueTop20();
            }

            Assert.Equal(40, ds.Top20.Count);
            DataRow[] a = ds.Top20.Select("Top20Type = 'A'", "Rank");
            Assert.Equal(20, a.Length);
            Assert.Equal("Z1", a[0]["StockCode"]);
            // The last event carries the typed table of the newest A ranking, in rank order, so
            // row 19 is Z20.
            var table = Assert.IsType<S21DSet.Top20DataTable>(changed);
            Assert.Equal("Z20", table[19].StockCode);
        }

        [Fact]
        public void BestQuoteFrameRebuildsOneSideOfTheOrderBook()
        {
            DataTable changed = null;
            ds.OnOrderbookLastData += (s, e) => changed = e.DFDataTable;
            Stock("ASII", "500");
            // Two bid frames and one offer frame for ASII. The second bid frame replaces the whole
            // bid side, so the two earlier bid levels are gone. Its 7 lots times ASII's 500-share
            // lot give the volume "3500".
            Iqp("IQP|5|0|ASII|B|6000;10;2|5975;4;1\r\nIQP|5|0|ASII|S|6025;3;1\r\nIQP|5|0|ASII|B|5950;7;3\r\n");
            // One call handles all three queued frames; otherwise the bid row would not be the one
            // from the last frame.
            ds.ProcessQueueBestQuoteOrderBook();

            S21DSet.OrderBookRow[] bids = (S21DSet.OrderBookRow[])ds.OrderBook.Select("StockCode = 'ASII' AND BuySell = 'B'");
            S21DSet.OrderBookRow bid = Assert.Single(bids);
            Assert.Equal("5950", bid.Price);
            Assert.Equal("3500", bid.Volume);
            Assert.Equal(2, bid.ArrivalSequence);
            Assert.Equal(2, changed.Rows.Count);
        }

        [Fact]
        public void RemoteTradingRepliesFillTheirTablesAndRaiseTheirEvents()
        {
            var raised = new List<string>();
            ds.OnLoginData += (s, e) => raised.Add("login");
            ds.OnAllClientLastData += (s, e) => raised.Add("clients");
            ds.OnClientPositionPortfolioData += (s, e) => raised.Add("cash " + e.ClientID);
            ds.OnUpdateClientStock += (s, e) => raised.Add("revalued");
            ds.OnOrderSaveData += (s, e) => raised.Add("saved");
            ds.OnRTOrderChangedData += (s, e) => raised.Add("status " + e.OrderStatus);

            // "14122026 093000" is read as day, month, year and then time, giving a ServerTime of
            // 14 December 2026 09:30:00.
            Rt(new RTLogOnAcceptedData { DataCreatedTime = "14122026 093000" });
            Rt(new RTAllClientData { ClientId = "C1", ClientName = "One", Record = "1" });
            Stock("BBCA", "100");
            // The cash row's Buy becomes Buy plus BuyRT: 100 + 50 = "150".
            Rt(new RTClientPositionPortfolioData { ClientId = "C1", Deposit = "1000000", Buy = "100", BuyRT = "50" });
            Rt(new RTClientPortfolioDetailData { ClientId = "C1", StockId = "BBCA", AvgPrice = "9000", Balance = "1000", Liquidity = "0.5" });
            // A quote with last price 9500 revalues the C1 position: MarketVal = 9500 * balance
            // 1000 = 9,500,000. The average price of 9000 plays no part, and OnUpdateClientStock
            // is raised.
            Iqp("IQP|1|0|0;BBCA|56;9500\r\n");
            ds.ProcessQueueQuote();
            // The sent order is recorded under ClientOrderId "5" first; the save reply then links
            // it to OrderId 77.
            ds.AddDataOrder(new RTOrderSaveDataRequest { ClientOrderId = "5", ClientId = "C1", StockId = "BBCA", BuySell = "B", OrderLot = "10", OrderPrice = "9500", LotInShare = "100" });
            Rt(new RTOrderSaveData { ClientOrderId = "5", OrderId = "77" });
            Rt(new RTOrderChangedData { OrderId = "77", OrderStatus = "O", MatchQty = "0" });
            // MatchQty 4 lots becomes DoneLot "4", and DoneVolume is 4 * the 100-share lot = 400,
            // formatted as N0; LastUpdate becomes MatchTime.
            Rt(new RTOrderChangedData { OrderId = "77", MarketOrderId = "M77", OrderStatus = "M", MatchQty = "4", LastUpdate = "09:31:00" });

            // Events must come in exactly this order, and both status changes raise their own
            // event.
            Assert.Equal(new[] { "login", "clients", "cash C1", "revalued", "saved", "status O", "status M" }, raised);
            Assert.Equal(new DateTime(2026, 12, 14, 9, 30, 0), ((S21DSet.ServerTimeRow)ds.ServerTime.Rows[0]).Server);
            Assert.Equal("One", ds.Client.FindByClientID("C1").ClientName);
            Assert.Equal("150", ds.Client_Cash.FindByClientID("C1").Buy);
            S21DSet.Client_StockRow position = ds.Client_Stock.FindByClientIDStockID("C1", "BBCA");
            Assert.Equal(9500 * 1000.0, position.MarketVal);
            Assert.Equal("BE", ds.Stock.FindByStockID("BBCA").Notifikasi);
            S21DSet.OrderRow order = ds.Order[0];
            Assert.Equal(77, order.OrderID);
            Assert.Equal("M", order.OrderStatus);
            Assert.Equal("4", order.DoneLot);
            Assert.Equal(400.0.ToString("N0"), order.DoneVolume);
            Assert.Equal("09:31:00", order.MatchTime);

            // An order list that names a sent order before its save reply fills that order's row.
            ds.AddDataOrder(new RTOrderSaveDataRequest { ClientOrderId = "6", ClientId = "C1", StockId = "BBCA", BuySell = "S", OrderLot = "5", OrderPrice = "9600", LotInShare = "100" });
            Rt(new RTAllOrderData { OrderId = "78", ClientOrderID = "6", BoardID = "RG", BuySell = "S", StockId = "BBCA", ClientId = "C1", OrderPrice = "9600", OrderLot = "5", OrderStatus = "O", RecordCount = "1" });
            // The order list fills the existing row for ClientOrderID 6 with OrderID 78 and does
            // not add a second row.
            Assert.Equal(78, Assert.Single((S21DSet.OrderRow[])ds.Order.Select("ClientOrderID = '6'")).OrderID);
        }

        [Fact]
        public void MarketInterfaceRepliesFillRtOrderAndRtTrade()
        {
            bool tradesDone = false;
            ds.OnMIAllTradeList += (s, e) => tradesDone = true;
            Rt(new RTAllClientData { ClientId = "C1", Record = "1" });
            Stock("BBCA", "100");
            // The second order-list frame for MO1 carries only status and done volume; it updates
            // the same RT_Order row found by MarketOrderID.
            Mi(new MIDataOrderList { MarketOrderId = "MO1", MarketReference = "REF000001", MarketStatus = "O", StockId = "BBCA", MarketOrderLot = "10", MarketDoneVolume = "0" });
            Mi(new MIDataOrderList { MarketOrderId = "MO1", MarketStatus = "M", MarketDoneVolume = "400" });
            // Done lots are turned into shares with the stock's lot: 4 * 100 gives TradeVolume
            // "400".
            Mi(new MIDataTradeList { MarketTradeId = "T1", MarketOrderId = "MO1", MarketTime = "09:31:05", StockId = "BBCA", MarketDoneLot = "4", MarketPrice = "9500", ClientId = "C1" });
            Mi(new MIDataAllRTTrade { MarketTradeId = "T2", MarketOrderId = "MO2", MarketReference = "REF000002", StockId = "BBCA", TradeLot = "2", ClientID = "C1" });
            // Sent last with trade id "-1"; by the time it has been processed, OnMIAllTradeList
            // has been raised.
            Mi(new MIDataAllRTTrade { MarketTradeId = "-1", ClientID = "C1" });

            S21DSet.RT_OrderRow rtOrder = ds.RT_Order.FindByMarketOrderID("MO1");
            Assert.Equal("M", rtOrder.OrderStatus);
            Assert.Equal("400", rtOrder.DoneVolume);
            Assert.Equal("BEJ", rtOrder.MarketID);
            // RT_Trade rows are keyed by both trade id and market order id, so T2 is found under
            // MO2 even though no order list named MO2.
            S21DSet.RT_TradeRow trade = ds.RT_Trade.FindByMarketTradeIDMarketOrderID("T1", "MO1");
            Assert.Equal("400", trade.TradeVolume);
            Assert.Equal("09:31:05", trade.TradeTime);
            Assert.NotNull(ds.RT_Trade.FindByMarketTradeIDMarketOrderID("T2", "MO2"));
            Assert.True(tradesDone);
        }
    }
}
