// Stand-in server program: the broker's and the exchange's state behind the terminals' channels.
// Users, clients, portfolios, boards, price fractions and bots come from the data files; the
// market itself is DataFeedBei's (stocks, order books, orders), where orders of the terminals
// rest, cross and trade. Every change is pushed to the sessions that asked for it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DataFeedBei;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.ProtocolFraming.MIFrame;
using TALRANIA.ProtocolFraming.RemoteTrading;

namespace S21Server
{
    public class User
    {
        public string Id, Password, Pin, TradeLimit;
        public string[] Clients, Rights;
        /// <summary>Authentication codes set per case (the case fields joined).</summary>
        public Dictionary<string, string> AuthCodes = new Dictionary<string, string>();
    }

    /// <summary>An order of a terminal: the request, its market order number and its state.</summary>
    public class RtOrder
    {
        public int Id;
        public long MarketNo;
        public RTOrderSaveDataRequest Req;
        public Session From;
        public string User, Time, Status = "O", Note = "";
        public bool Buy;
        public double Price, Lot, DoneValue;
        public long Volume, Done;

        public bool Open { get { return Status == "O" || Status == "P"; } }
        public long Rest { get { return Open ? Volume - Done : 0; } }
        public string Reference { get { return Id.ToString("D8"); } }
        public double Lots(long shares) { return Volume == 0 ? 0 : shares * Lot / Volume; }
    }

    public class Market
    {
        public readonly object Lock = new object();
        public readonly string BrokerCode;
        public readonly Dictionary<string, User> Users = new Dictionary<string, User>();
        /// <summary>clients.txt: client, name, category, investor type, office, sales, dealer,
        /// controller, compliance id, payment type, trade limit, credit limit.</summary>
        public readonly Dictionary<string, string[]> Clients = new Dictionary<string, string[]>();
        public readonly List<string[]> Boards, Fractions, Portfolios, Bots;
        public readonly List<RtOrder> Orders = new List<RtOrder>();
        public readonly List<TradeFrame> Trades = new List<TradeFrame>();
        public readonly List<Session> Sessions = new List<Session>();
        long nextMarketNo, nextTradeNo;

        /// <summary>Reads the broker's files; the trades of the feed are kept from here on, the
        /// replayed day included.</summary>
        public Market(string folder, string brokerCode)
        {
            BrokerCode = brokerCode;
            foreach (string[] f in DatafeedHost.Read(folder, "users.txt"))
                Users[f[0]] = new User { Id = f[0], Password = f[1], Pin = f[2], Clients = f[3].Split(','), TradeLimit = f[4], Rights = f[5].Split(',') };
            foreach (string[] f in DatafeedHost.Read(folder, "clients.txt")) Clients[f[0]] = f;
            Boards = DatafeedHost.Read(folder, "boards.txt").ToList();
            Fractions = DatafeedHost.Read(folder, "pricefractions.txt").ToList();
            Portfolios = DatafeedHost.Read(folder, "portfolios.txt").ToList();
            Bots = DatafeedHost.Read(folder, "bots.txt").ToList();
            DatafeedProcessor.OnTradeData += delegate(object s, TradeDataEventArgs e) { lock (Lock) Trades.Add(e.TradeData.TradeData); };
        }

        /// <summary>After the replay: new orders and trades are numbered after the day's.</summary>
        public void Open()
        {
            lock (Lock)
            {
                nextMarketNo = DataFeedContainer.GetListOfStocks().SelectMany(s => s.AllOrders).Select(o => o.OrderData.OrderNumber).DefaultIfEmpty(0).Max() + 1;
                nextTradeNo = Trades.Select(t => t.TradeNumber).DefaultIfEmpty(0).Max() + 1;
            }
        }

        public static double Num(string s)
        {
            double d;
            double.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d);
            return d;
        }

        public static string Text(double d) { return d.ToString("0.##", CultureInfo.InvariantCulture); }

        static string Now(string format) { return DateTime.Now.ToString(format, CultureInfo.InvariantCulture); }

        /// <summary>A stock by code; a code with a board appended (BNKA-RTN) names the stock too.</summary>
        public StockRecord Stock(string code)
        {
            StockRecord s = DataFeedContainer.GetStockRecord(code);
            if (s != null || code == null) return s;
            string[] b = Boards.FirstOrDefault(x => code.Length > x[0].Length && code.EndsWith(x[0]));
            return b == null ? null : DataFeedContainer.GetStockRecord(code.Substring(0, code.Length - b[0].Length));
        }

        public bool Has(User u, string client) { return u != null && client != null && u.Clients.Contains(client) && Clients.ContainsKey(client); }

        /// <summary>The price step (pricefractions.txt) at a price; 0 outside the bands.</summary>
        public double Step(double price)
        {
            string[] f = Fractions.FirstOrDefault(x => price >= Num(x[0]) && price < Num(x[1]));
            return f == null ? 0 : Num(f[2]);
        }

        public bool OnGrid(double price) { return price > 0 && Step(price) > 0 && price % Step(price) == 0; }

        #region Positions
        /// <summary>The client's orders that reached the market (cash withdrawals apart).</summary>
        public IEnumerable<RtOrder> Of(string client, string stock)
        {
            return Orders.Where(o => o.MarketNo != 0 && o.Req.ClientId == client && (stock == null || o.Req.StockId == stock));
        }

        string[] Holding(string client, string stock) { return Portfolios.FirstOrDefault(p => p[0] == client && p[1] == stock); }

        public double Cash(string client)
        {
            string[] c = Holding(client, "CASH");
            return (c == null ? 0 : Num(c[2])) - Orders.Where(o => o.Req.ClientId == client && o.Req.BuySell == "8" && o.Status == "M").Sum(o => o.DoneValue);
        }

        /// <summary>The client's trade limit less what its buy orders hold and bought.</summary>
        public double TradeLimit(string client)
        {
            return Num(Clients[client][10]) - Of(client, null).Where(o => o.Buy).Sum(o => o.DoneValue + o.Rest * o.Price);
        }

        /// <summary>Shares the client may sell: held, plus bought, less sold and offered.</summary>
        public long StockBalance(string client, string stock)
        {
            string[] h = Holding(client, stock);
            return (h == null ? 0 : (long)Num(h[2])) + Of(client, stock).Sum(o => o.Buy ? o.Done : -o.Done - o.Rest);
        }

        public RTClientPositionPortfolioData Position(string client)
        {
            IEnumerable<RtOrder> o = Of(client, null);
            return new RTClientPositionPortfolioData
            {
                Date = Now("MM/dd/yy"), ClientId = client, CurrencyId = "IDR", Deposit = Text(Cash(client)), AC = "0",
                Buy = Text(o.Where(x => x.Buy).Sum(x => x.DoneValue)), BuyRT = "0", Sell = Text(o.Where(x => !x.Buy).Sum(x => x.DoneValue)), SellRT = "0",
                Bid = Text(o.Where(x => x.Buy).Sum(x => x.Rest * x.Price)), Offer = Text(o.Where(x => !x.Buy).Sum(x => x.Rest * x.Price))
            };
        }

        /// <summary>One row per stock held or traded today, then the closing row (StockId "1").</summary>
        public IEnumerable<RTClientPortfolioDetailData> Portfolio(string client)
        {
            IEnumerable<string> stocks = Portfolios.Where(p => p[0] == client && p[1] != "CASH").Select(p => p[1])
                .Concat(Of(client, null).Where(o => o.Done > 0).Select(o => o.Req.StockId)).Distinct();
            foreach (string stock in stocks)
            {
                string[] h = Holding(client, stock);
                double balance = h == null ? 0 : Num(h[2]), average = h == null ? 0 : Num(h[3]);
                IEnumerable<RtOrder> buys = Of(client, stock).Where(o => o.Buy), sells = Of(client, stock).Where(o => !o.Buy);
                double bought = buys.Sum(o => o.Done);
                yield return new RTClientPortfolioDetailData
                {
                    ClientId = client, StockId = stock, CurrencyId = "IDR", Bebas = Text(balance), Jaminan = "0",
                    AvgPrice = Text(balance + bought == 0 ? 0 : (balance * average + buys.Sum(o => o.DoneValue)) / (balance + bought)),
                    Buy = Text(bought), BuyRT = "0", Sell = Text(sells.Sum(o => o.Done)), SellRT = "0",
                    Bid = Text(buys.Sum(o => o.Rest)), Offer = Text(sells.Sum(o => o.Rest)), Balance = Text(balance), Profit = "0", Liquidity = "1"
                };
            }
            yield return new RTClientPortfolioDetailData { ClientId = client, StockId = "1" };
        }
        #endregion

        #region Orders
        /// <summary>
        /// A new order, an amendment (PrevOrderId names an open order: it is withdrawn and the new
        /// one takes its place) or a cash withdrawal (BuySell "8"). The sender gets OrderSave, the
        /// users of the client OrderChanged; a valid order goes to the market and may trade.
        /// </summary>
        public void Place(Session from, RTOrderSaveDataRequest r)
        {
            StockRecord st = Stock(r.StockId);
            RtOrder prev = Orders.FirstOrDefault(x => x.Id.ToString() == r.PrevOrderId && Has(from.User, x.Req.ClientId));
            RtOrder o = new RtOrder { Id = Orders.Count + 1, Req = r, From = from, User = from.User.Id, Time = Now("HHmmss"), Buy = r.BuySell == "B", Price = Num(r.OrderPrice), Lot = Num(r.OrderLot) };
            o.Volume = (long)(o.Lot * (r.BuySell == "8" ? 1 : st == null ? 0 : st.SharesPerLot));
            Orders.Add(o);
            from.SendRT(new RTOrderSaveData { ClientOrderId = r.ClientOrderId, OrderId = o.Id.ToString() });
            o.Note = Check(from.User, o, prev, st);
            if (o.Note != null)
            {
                o.Status = "R";
                Changed(o);
                return;
            }
            o.Note = "";
            if (r.BuySell == "8")
            {
                o.Status = "M";
                o.Done = o.Volume;
                o.DoneValue = o.Volume;
                o.Note = "cash withdrawal";
                Changed(o);
                return;
            }
            if (prev != null) Cancel(prev, "A");
            o.MarketNo = nextMarketNo++;
            OrderRecord rec = DatafeedProcessor.ProcessOrder(new OrderFrame
            {
                OrderNumber = o.MarketNo, OrderTime = o.Time, OrderCommand = o.Buy ? "0" : "1", SecurityCode = st.StockCode, BoardCode = r.BoardId,
                BrokerCode = BrokerCode, InvestorType = Clients[r.ClientId][3], Price = o.Price, Volume = o.Volume
            });
            Changed(o);
            Push(s => s.LiveOrder, s => s.SendIqp(OrderFrame(rec)));
            List<OrderBook.Entry> other = o.Buy ? st.OrderBookRecord.Offer : st.OrderBookRecord.Bid;
            while (r.BoardId == "RG" && rec.Outstanding > 0 && other.Count > 0 && other[0].Members.Count > 0 && (o.Buy ? other[0].Price <= o.Price : other[0].Price >= o.Price))
            {
                OrderRecord rest = other[0].Members[0];
                TradeRecord t = DatafeedHost.ApplyTrade(nextTradeNo++, DateTime.Now, o.Buy ? o.MarketNo : rest.OrderData.OrderNumber,
                    o.Buy ? rest.OrderData.OrderNumber : o.MarketNo, other[0].Price, (long)Math.Min(rec.Outstanding, rest.Outstanding));
                Traded(t.TradeData);
            }
            Changes(st);
            if (prev != null && prev.Req.StockId != r.StockId) Changes(Stock(prev.Req.StockId));
        }

        /// <summary>Why the order is refused, or null.</summary>
        string Check(User u, RtOrder o, RtOrder prev, StockRecord st)
        {
            RTOrderSaveDataRequest r = o.Req;
            bool controller = u.Rights.Contains("AsController");
            if (!Has(u, r.ClientId)) return "client " + r.ClientId + " is not the user's";
            if (r.BuySell == "8") return o.Volume > 0 && o.Volume <= Cash(r.ClientId) ? null : "cash below the amount";
            if (r.BuySell != "B" && r.BuySell != "S") return "unknown side " + r.BuySell;
            if (st == null) return "unknown stock " + r.StockId;
            if (!Boards.Any(b => b[0] == r.BoardId)) return "unknown board " + r.BoardId;
            if (o.Volume <= 0) return "lot must be above zero";
            if (!OnGrid(o.Price)) return "price " + r.OrderPrice + " is off the price steps";
            if (r.PrevOrderId != "" && r.PrevOrderId != "0" && (prev == null || !prev.Open)) return "order " + r.PrevOrderId + " cannot be amended";
            bool same = prev != null && prev.Buy == o.Buy && prev.Req.ClientId == r.ClientId;
            if (o.Buy && o.Price * o.Volume > TradeLimit(r.ClientId) + (same ? prev.Rest * prev.Price : 0) && !controller) return "over the trade limit";
            if (!o.Buy && o.Volume > StockBalance(r.ClientId, st.StockCode) + (same && prev.Req.StockId == r.StockId ? prev.Rest : 0) && !controller)
                return "over the stock balance";
            return null;
        }

        public void Withdraw(Session from, RTOrderWithdrawData w)
        {
            RtOrder o = Orders.FirstOrDefault(x => x.Id.ToString() == w.OrderId && Has(from.User, x.Req.ClientId));
            if (o == null || !o.Open || o.MarketNo == 0)
            {
                from.SendRT(new RTMessageData { Message = "Order " + w.OrderId + " cannot be withdrawn" });
                return;
            }
            Cancel(o, "W");
            Changes(Stock(o.Req.StockId));
        }

        /// <summary>Takes the order's rest off the market (status W withdrawn, A amended).</summary>
        void Cancel(RtOrder o, string status)
        {
            OrderRecord rec = DatafeedProcessor.ProcessOrder(new OrderFrame
            {
                OrderNumber = o.MarketNo, OrderTime = Now("HHmmss"), OrderCommand = o.Buy ? "2" : "3", SecurityCode = Stock(o.Req.StockId).StockCode,
                BoardCode = o.Req.BoardId, BrokerCode = BrokerCode, InvestorType = Clients[o.Req.ClientId][3], Price = o.Price, Volume = o.Rest
            });
            o.Status = status;
            Changed(o);
            Push(s => s.LiveOrder, s => s.SendIqp(OrderFrame(rec)));
        }

        /// <summary>A trade: each terminal order in it changes, and the trade goes out.</summary>
        void Traded(TradeFrame t)
        {
            foreach (RtOrder o in Orders.Where(x => x.MarketNo != 0 && (x.MarketNo == t.BuyerOrderNumber || x.MarketNo == t.SellerOrderNumber)))
            {
                o.Done += t.Volume;
                o.DoneValue += t.Volume * t.Price;
                o.Status = o.Done >= o.Volume ? "M" : "P";
                Changed(o);
                MIDataTradeList mi = TradeList(o, t);
                Push(s => Has(s.User, o.Req.ClientId), s => s.SendMI(mi));
            }
            Push(s => s.LiveTrade, s => s.SendIqp(TradeFrame(t)));
        }

        /// <summary>OrderChanged and the MI order row to the sender and the users of the order's client.</summary>
        void Changed(RtOrder o)
        {
            RTOrderChangedData rt = new RTOrderChangedData
            {
                OrderId = o.Id.ToString(), MarketOrderId = o.MarketNo.ToString(), OrderStatus = o.Status, MatchQty = Text(o.Lots(o.Done)),
                Note = o.Note, LastUpdate = Now("HH:mm:ss")
            };
            MIDataOrderList mi = OrderList(o);
            Push(s => s == o.From || Has(s.User, o.Req.ClientId), s => { s.SendRT(rt); if (o.MarketNo != 0) s.SendMI(mi); });
        }

        /// <summary>After an order or trade on a stock: quotes (the stock's and its indices'),
        /// order book and top-20 lists to whoever follows them.</summary>
        void Changes(StockRecord st)
        {
            List<string> codes = new List<string> { st.StockCode };
            codes.AddRange(DataFeedContainer.GetListOfIndices().Where(i => i.HasMember(st)).Select(i => i.IndexCode));
            foreach (Session s in Sessions.ToArray())
            {
                s.PushQuotes(codes);
                s.PushBook(st.StockCode);
                s.PushTop20();
            }
        }

        void Push(Func<Session, bool> who, Action<Session> send)
        {
            foreach (Session s in Sessions.ToArray())
                if (who(s)) send(s);
        }

        /// <summary>The MI order row of a terminal order.</summary>
        public MIDataOrderList OrderList(RtOrder o)
        {
            RTOrderSaveDataRequest r = o.Req;
            return new MIDataOrderList
            {
                MarketOrderId = o.MarketNo.ToString(), MarketReference = o.Reference, MarketTime = o.Time, MarketStatus = o.Status, InvestorType = Clients[r.ClientId][3],
                BoardId = r.BoardId, StockId = r.StockId, BuySell = r.BuySell, MarketPrice = Text(o.Price), MarketOrderLot = Text(o.Lot), MarketOrderVolume = o.Volume.ToString(),
                MarketDoneVolume = o.Done.ToString(), MarketUserId = o.User, PrevMarketReference = r.PrevOrderId, OrderType = r.OrderType, OrderExpire = r.OrderExpire, BrokerId = BrokerCode
            };
        }

        /// <summary>The same order in the list of all RT orders.</summary>
        public MIDataAllRTOrder AllRTOrder(RtOrder o)
        {
            RTOrderSaveDataRequest r = o.Req;
            return new MIDataAllRTOrder
            {
                MarketOrderId = o.MarketNo.ToString(), MarketReference = o.Reference, OrderTime = o.Time, OrderStatus = o.Status, InvestorType = Clients[r.ClientId][3],
                BoardId = r.BoardId, StockId = r.StockId, BuySell = r.BuySell, OrderPrice = Text(o.Price), OrderLot = Text(o.Lot), OrderVolume = o.Volume.ToString(),
                DoneVolume = o.Done.ToString(), MarketUserId = o.User, PrevMarketReference = r.PrevOrderId, OrderType = r.OrderType, OrderExpire = r.OrderExpire, BrokerId = BrokerCode
            };
        }

        /// <summary>The MI trade row of a terminal order.</summary>
        public MIDataTradeList TradeList(RtOrder o, TradeFrame t)
        {
            return new MIDataTradeList
            {
                MarketTradeId = t.TradeNumber.ToString(), MarketTime = t.TradeTime.ToString("HH:mm:ss"), BoardId = t.BoardCode, CounterpartBrokerId = o.Buy ? t.SellerCode : t.BuyerCode,
                BuySell = o.Req.BuySell, MarketDate = t.TradeTime.ToString("dd/MM/yyyy"), StockId = t.SecurityCode, InvestorType = Clients[o.Req.ClientId][3], MarketPrice = Text(t.Price),
                MarketDoneLot = Text(o.Lots(t.Volume)), MarketReference = o.Reference, MarketOrderId = o.MarketNo.ToString(), MarketStatus = o.Status, BrokerId = BrokerCode,
                ConfirmTime = o.Time, ClientId = o.Req.ClientId
            };
        }

        /// <summary>The same trade in the list of all RT trades.</summary>
        public MIDataAllRTTrade AllRTTrade(RtOrder o, TradeFrame t)
        {
            return new MIDataAllRTTrade
            {
                MarketTradeId = t.TradeNumber.ToString(), TradeTime = t.TradeTime.ToString("HH:mm:ss"), BoardId = t.BoardCode, CounterpartBrokerId = o.Buy ? t.SellerCode : t.BuyerCode,
                BuySell = o.Req.BuySell, StockId = t.SecurityCode, InvestorType = Clients[o.Req.ClientId][3], TradePrice = Text(t.Price), TradeLot = Text(o.Lots(t.Volume)),
                TradeVolume = t.Volume.ToString(), MarketReference = o.Reference, MarketOrderId = o.MarketNo.ToString(), TradeStatus = o.Status, BrokerId = BrokerCode,
                OrderTime = o.Time, ClientID = o.Req.ClientId
            };
        }
        #endregion

        #region Market data
        /// <summary>A trade as IQP sends it; the average price is the stock's up to this trade.</summary>
        public TradeFrameData TradeFrame(TradeFrame t)
        {
            StockRecord s = DataFeedContainer.GetStockRecord(t.SecurityCode);
            List<TradeFrame> before = Trades.Where(x => x.SecurityCode == t.SecurityCode && x.TradeNumber <= t.TradeNumber).ToList();
            TradeFrameData f = new TradeFrameData { Status = t.BoardCode, Code = t.SecurityCode };
            TradeUnitData d = f.TradeData;
            d.TradeNumber = t.TradeNumber.ToString(); d.Date = t.TradeTime.ToString("yyyyMMdd"); d.Time = t.TradeTime.ToString("HHmmss"); d.TradeCommand = "0";
            d.Price = Text(t.Price); d.Volume = t.Volume.ToString();
            d.AveragePrice = Text(Math.Round(before.Sum(x => x.Price * x.Volume) / Math.Max(1, before.Sum(x => x.Volume)))); d.Change = Text(t.Price - s.YesterdayClosingPrice);
            d.Buyer = t.BuyerCode; d.BuyerType = t.BuyerType; d.BuyerOrderNumber = t.BuyerOrderNumber.ToString();
            d.Seller = t.SellerCode; d.SellerType = t.SellerType; d.SellerOrderNumber = t.SellerOrderNumber.ToString();
            return f;
        }

        public static OrderFrameData OrderFrame(OrderRecord r)
        {
            OrderFrame o = r.OrderData;
            OrderRecord placed = r.PointerToLinkedOrderRecord ?? r;
            OrderFrameData f = new OrderFrameData { Status = placed.Status, Code = o.SecurityCode };
            f.OrderData = new OrderUnitData
            {
                Time = o.OrderTime, OrderCommand = o.OrderCommand, OrderNumber = o.OrderNumber.ToString(), Price = Text(o.Price), Volume = o.Volume.ToString(),
                Broker = o.BrokerCode, Balance = Text(placed.Outstanding), Investor = o.InvestorType
            };
            return f;
        }

        /// <summary>The quote of a stock or index by field id, all the fields the feed gives.</summary>
        public Dictionary<string, string> Quote(string code)
        {
            Dictionary<string, string> q = new Dictionary<string, string> { { "0", code } };
            Action<int, object> put = (id, v) => q[id.ToString()] = v is double ? Text((double)v) : v.ToString();
            StockRecord s = Stock(code);
            IndicesRecord i = DataFeedContainer.GetIndicesRecord(code);
            if (s != null)
            {
                OrderBook b = s.OrderBookRecord;
                OrderBook.Entry bid = b.Bid.FirstOrDefault() ?? new OrderBook.Entry(), offer = b.Offer.FirstOrDefault() ?? new OrderBook.Entry();
                double last = s.ClosingPrice > 0 ? s.ClosingPrice : s.YesterdayClosingPrice;
                double foreign = s.BrokerForeignBuyerValue, foreignSell = s.BrokerForeignSellerValue;
                object[] v =
                {
                    1, s.StockName, 24, bid.Price, 31, bid.Volume, 106, bid.Volume / s.SharesPerLot, 53, bid.Count,
                    39, offer.Price, 46, offer.Volume, 110, offer.Volume / s.SharesPerLot, 38, offer.Count,
                    54, s.OpeningPrice, 56, last, 57, s.HighestPrice, 59, s.LowestPrice, 61, s.YesterdayClosingPrice, 98, s.YesterdayClosingPrice,
                    64, s.TradedVolume, 114, s.TradedVolume / s.SharesPerLot, 65, s.TradedValue, 70, s.TradedFrequency,
                    82, s.Change, 117, s.ChangePercent,
                    116, s.TradedVolume == 0 ? 0 : Math.Round(s.TradedValue / s.TradedVolume, 2), 121, s.ClosingVolume / s.SharesPerLot,
                    102, foreign, 103, foreignSell, 104, s.TradedValue - foreign, 105, s.TradedValue - foreignSell
                };
                for (int k = 0; k < v.Length; k += 2) put((int)v[k], v[k + 1]);
                return q;
            }
            if (i == null) return null;
            object[] x =
            {
                1, i.IndexCode, 73, i.Index, 74, i.PreviousIndex, 76, i.High, 78, i.Low, 80, i.PreviousIndex, 83, i.Change,
                117, i.PreviousIndex == 0 ? 0 : i.Change * 100 / i.PreviousIndex, 64, i.TotalVolume, 65, i.TotalValue, 70, i.TotalFrequency,
                114, Trades.Where(t => (i.Board == "*" || i.Board == t.BoardCode) && i.HasMember(Stock(t.SecurityCode))).Sum(t => t.Volume / Stock(t.SecurityCode).SharesPerLot),
                102, i.BrokerForeignBuyerValue, 103, i.BrokerForeignSellerValue, 104, i.BrokerDomesticBuyerValue, 105, i.BrokerDomesticSellerValue
            };
            for (int k = 0; k < x.Length; k += 2) put((int)x[k], x[k + 1]);
            return q;
        }

        /// <summary>The resting orders of a stock, one frame a side: price, lot, number of orders.</summary>
        public IEnumerable<BestQuoteOrderBookFrameData> Book(string code)
        {
            StockRecord s = Stock(code);
            if (s == null) yield break;
            foreach (string side in new[] { "B", "S" })
            {
                BestQuoteOrderBookFrameData f = new BestQuoteOrderBookFrameData { Status = "0", Code = code, OrderBookType = side };
                foreach (OrderBook.Entry e in side == "B" ? s.OrderBookRecord.Bid : s.OrderBookRecord.Offer)
                    f.BestQuoteOrderBookData.Add(new OrderBookUnitData { Price = Text(e.Price), Lot = Text(e.Volume / s.SharesPerLot), NumberOfOrders = e.Count.ToString() });
                yield return f;
            }
        }

        public class Tally
        {
            public string Code;
            public double Volume, Value, Frequency, Last, Previous;
            public double Change { get { return Last - Previous; } }
            public double Percent { get { return Previous == 0 ? 0 : Change * 100 / Previous; } }
        }

        /// <summary>Totals of the day's trades per stock (by board) or per buying/selling broker.</summary>
        public IEnumerable<Tally> Tallies(Func<TradeFrame, bool> which, Func<TradeFrame, string> key)
        {
            return Trades.Where(which).GroupBy(key).Select(g => new Tally
            {
                Code = g.Key, Volume = g.Sum(t => (double)t.Volume), Value = g.Sum(t => t.Volume * t.Price), Frequency = g.Count(),
                Last = g.Last().Price, Previous = DataFeedContainer.GetStockRecord(g.Last().SecurityCode).YesterdayClosingPrice
            });
        }

        /// <summary>A top-20 list of the day ('A'..'G' regular board, 'H'..'N' other boards:
        /// volume, value, frequency, gainers, losers, % gainers, % losers; 'O'..'Q' brokers by
        /// volume, value, frequency).</summary>
        public Top20FrameData Top20(char type)
        {
            int k = type - 'A';
            if (k < 0 || k > 16) return null;
            Func<Tally, double>[] keys = { t => t.Volume, t => t.Value, t => t.Frequency, t => t.Change, t => -t.Change, t => t.Percent, t => -t.Percent };
            IEnumerable<Tally> all = k >= 14
                ? Tallies(t => true, t => t.BuyerCode).Concat(Tallies(t => true, t => t.SellerCode)).GroupBy(t => t.Code)
                    .Select(g => new Tally { Code = g.Key, Volume = g.Sum(t => t.Volume), Value = g.Sum(t => t.Value), Frequency = g.Sum(t => t.Frequency) })
                : Tallies(t => (t.BoardCode == "RG") == (k < 7), t => t.SecurityCode);
            Func<Tally, double> by = keys[k % 7];
            string[] top = all.Where(t => k % 7 < 3 || by(t) > 0).OrderByDescending(by).Select(t => t.Code)
                .Concat(Enumerable.Repeat("", 20)).Take(20).ToArray();
            Top20FrameData f = new Top20FrameData { Top20Type = type.ToString(), Top20Status = "1" };
            f.Top1 = top[0]; f.Top2 = top[1]; f.Top3 = top[2]; f.Top4 = top[3]; f.Top5 = top[4]; f.Top6 = top[5]; f.Top7 = top[6];
            f.Top8 = top[7]; f.Top9 = top[8]; f.Top10 = top[9]; f.Top11 = top[10]; f.Top12 = top[11]; f.Top13 = top[12]; f.Top14 = top[13];
            f.Top15 = top[14]; f.Top16 = top[15]; f.Top17 = top[16]; f.Top18 = top[17]; f.Top19 = top[18]; f.Top20 = top[19];
            return f;
        }

        /// <summary>
        /// The answer to a graph request (GraphManager's messages): its MessageId, the number of
        /// rows, then each row's values (BinaryWriter: strings, doubles, dates as Int64 ticks).
        /// </summary>
        public byte[] Graph(byte[] request)
        {
            BinaryReader r = new BinaryReader(new MemoryStream(request));
            byte id = r.ReadByte();
            Func<DateTime> date = () => new DateTime(r.ReadInt64());
            string stock = id < 7 ? r.ReadString() : "", buyer = "", seller = "";
            if (id == 2) { buyer = r.ReadString(); seller = r.ReadString(); }
            if (id == 5 || id == 6) buyer = r.ReadString();
            DateTime first = DateTime.MinValue, last = DateTime.MaxValue;
            if (id == 4) first = last = date();
            else if (id != 6 && id < 7) { first = date(); last = date(); }
            byte type = id >= 7 ? r.ReadByte() : (byte)0;
            Func<TradeFrame, bool> pick = t => (stock == "" || t.SecurityCode == stock) && t.TradeTime.Date >= first.Date && t.TradeTime.Date <= last.Date;
            IEnumerable<object[]> rows;
            switch (id)
            {
                case 1:
                    rows = Trades.Where(pick).GroupBy(t => t.TradeTime.Date).Select(g => new object[]
                        { g.Key, g.First().Price, g.Max(t => t.Price), g.Min(t => t.Price), g.Last().Price, g.Sum(t => (double)t.Volume) });
                    break;
                case 2:
                    rows = Trades.Where(t => pick(t) && (buyer == "" || t.BuyerCode == buyer) && (seller == "" || t.SellerCode == seller))
                        .Select(t => new object[] { (double)t.TradeNumber, t.TradeTime, t.Price, (double)t.Volume, t.BuyerCode, t.SellerCode });
                    break;
                case 3:
                    rows = Trades.Where(pick).Select(t => new object[] { t.TradeTime, t.Price, (double)t.Volume });
                    break;
                case 4:
                    rows = Tallies(pick, t => Text(t.Price)).OrderBy(t => Num(t.Code)).Select(t => new object[] { Num(t.Code), t.Volume, t.Frequency });
                    break;
                case 5:
                case 6:
                    rows = Tallies(pick, t => t.BuyerCode).Select(t => new object[] { t.Code, "B", t.Volume, t.Value })
                        .Concat(Tallies(pick, t => t.SellerCode).Select(t => new object[] { t.Code, "S", t.Volume, t.Value }))
                        .Where(x => buyer == "" || (string)x[0] == buyer);
                    break;
                default:
                    Func<Tally, double>[] measures = { t => t.Value, t => t.Frequency, t => t.Volume };
                    Func<Tally, double> by = measures[(type + 2) % 3];
                    Func<TradeFrame, string>[] sides = { t => t.SecurityCode, t => t.BuyerCode, t => t.SellerCode };
                    rows = Tallies(t => true, sides[id == 7 ? 0 : type <= 3 ? 1 : 2])
                        .OrderByDescending(by).Take(20).Select(t => new object[] { t.Code, by(t) });
                    break;
            }
            MemoryStream m = new MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            List<object[]> list = rows.ToList();
            w.Write(id);
            w.Write(list.Count);
            foreach (object v in list.SelectMany(x => x))
            {
                if (v is string) w.Write((string)v);
                else if (v is DateTime) w.Write(((DateTime)v).Ticks);
                else w.Write((double)v);
            }
            w.Flush();
            return m.ToArray();
        }
        #endregion
    }
}
