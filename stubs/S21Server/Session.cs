// Stand-in server program: one terminal's connection (SecureClientSocket on the other end). Each
// channel's bytes go through the terminal's own framings (Administrator, IQP, RemoteTrading, MI;
// Arm records; graph messages) and are answered from the market, with frames built by the same
// framings. The session also keeps what its terminal follows: quotes, order books, top-20 lists,
// live trade and live order.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using DataFeedBei;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.Administrator;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.ProtocolFraming.MIFrame;
using TALRANIA.ProtocolFraming.RemoteTrading;
using TALRANIA.SecureMultiSocket;

namespace S21Server
{
    public class Session
    {
        readonly Market market;
        readonly TcpClient client;
        readonly Stream stream;
        readonly object sendLock = new object();
        readonly AdministratorFraming admin = new AdministratorFraming();
        readonly IqpProtocolFraming iqp = new IqpProtocolFraming();
        readonly RemoteTradingFraming rt = new RemoteTradingFraming();
        readonly MIFraming mi = new MIFraming();
        public User User;
        string terminal = "";
        public bool LiveTrade, LiveOrder;
        /// <summary>Set by a trade replay request: every quote change is sent.</summary>
        bool allQuotes;
        /// <summary>Quotes followed: code, field ids (null: every field), and what was last sent.</summary>
        readonly Dictionary<string, HashSet<string>> quotes = new Dictionary<string, HashSet<string>>();
        readonly Dictionary<string, Dictionary<string, string>> sent = new Dictionary<string, Dictionary<string, string>>();
        readonly HashSet<string> books = new HashSet<string>();
        readonly Dictionary<char, string> top20 = new Dictionary<char, string>();

        /// <summary>Accepts terminals on 127.0.0.1:port, a session each.</summary>
        public static TcpListener Listen(Market market, int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread accept = new Thread(delegate()
            {
                try
                {
                    while (true) new Session(market, listener.AcceptTcpClient());
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            });
            accept.IsBackground = true;
            accept.Start();
            return listener;
        }

        Session(Market market, TcpClient client)
        {
            this.market = market;
            this.client = client;
            stream = client.GetStream();
            admin.InitStateMachine();
            admin.OnNewFrame += (s, e) => Admin(new AdminData((AdminData)e.Data));
            rt.OnNewFrame += (s, e) => Rt((RTData)e.Data);
            mi.OnNewFrame += (s, e) =>
            {
                if (User != null && ((MIData)e.Data).PacketType == ((int)EnumMIframe.CheckConnect).ToString())
                    SendMI(new MIDataCheckConnect { UserId = User.Id, TerminalId = terminal });
            };
            iqp.OnQuoteSubscribtionFrame += (s, e) =>
            {
                HashSet<string> fields = new HashSet<string>(e.SubscribtionData.FieldId.Select(f => ((int)f).ToString()));
                foreach (string code in e.SubscribtionData.StockId) Follow(code, fields.Count > 0, fields);
            };
            iqp.OnSubsQuote += (s, e) => Follow(e.SubsQuoteData.QuoteId, e.SubsQuoteData.Status != "0", null);
            iqp.OnSubsOrderBook += (s, e) => FollowBook(e.SubsOrderBookData.StockId, e.SubsOrderBookData.Status != "0");
            iqp.OnRequestBestQuoteOrderBook += (s, e) => FollowBook(e.RequestData.StockCode, true);
            iqp.OnRequestTop20Frame += (s, e) => FollowTop20((char)e.RequestType.Top20Type, true);
            iqp.OnSubsTop20 += (s, e) => FollowTop20(e.SubsTop20Data.Top20Id.FirstOrDefault(), e.SubsTop20Data.Status != "0");
            iqp.OnSubsLiveTrade += (s, e) => LiveTrade = e.SubsLiveTradeData.Status != "0";
            iqp.OnSubsLiveOrder += (s, e) => LiveOrder = e.SubsLiveOrderData.Status != "0";
            iqp.OnTradeFrame += (s, e) =>
            {
                if (e.TradeData.Status == "REQ") Replay((long)Market.Num(e.TradeData.TradeData.TradeNumber));
            };
            lock (market.Lock) market.Sessions.Add(this);
            Thread receive = new Thread(Run);
            receive.IsBackground = true;
            receive.Start();
        }

        void Run()
        {
            try
            {
                SecureChannel channel;
                byte[] data;
                while ((data = SecureMessage.Read(stream, out channel)) != null)
                    lock (market.Lock)
                    {
                        try
                        {
                            Handle(channel, data);
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine("S21Server: " + channel + " message not handled: " + e.Message);
                        }
                    }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            lock (market.Lock) market.Sessions.Remove(this);
            client.Close();
        }

        void Handle(SecureChannel channel, byte[] data)
        {
            IFraming framing = channel == SecureChannel.Admin ? admin : channel == SecureChannel.Iqp ? iqp : channel == SecureChannel.RT ? rt
                : channel == SecureChannel.MI ? (IFraming)mi : null;
            if (framing != null)
                foreach (char c in Encoding.UTF8.GetString(data)) framing.ProcessStream(c);
            else if (User != null && channel == SecureChannel.Arm)
                Arm(Encoding.UTF8.GetString(data));
            else if (User != null && channel == SecureChannel.Graph)
                Send(SecureChannel.Graph, market.Graph(data));
        }

        #region Sending
        void Send(SecureChannel channel, byte[] data)
        {
            lock (sendLock)
            {
                try
                {
                    SecureMessage.Write(stream, channel, data);
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }
        }

        void SendAdmin(AdminData d) { Send(SecureChannel.Admin, admin.CreateFrame(d, 0)); }
        public void SendRT(RTData d) { Send(SecureChannel.RT, rt.CreateFrame(d, 0)); }
        public void SendMI(MIData d) { Send(SecureChannel.MI, mi.CreateFrame(d, 0)); }
        public void SendIqp(IFramingData d) { Send(SecureChannel.Iqp, iqp.CreateFrame(d, 0)); }
        void SendArm(string records) { Send(SecureChannel.Arm, Encoding.UTF8.GetBytes(records)); }
        #endregion

        #region Admin
        /// <summary>
        /// The first log-on of a connection checks the password and, accepted, sends the RT log-on
        /// data; a log-on on a logged-on connection (FormPin) checks the user's PIN.
        /// </summary>
        void Admin(AdminData d)
        {
            User u = null;
            if (d.Fields.Count > 0) market.Users.TryGetValue(d.Fields[0], out u);
            bool mine = u != null && u == User;
            string code;
            switch (d.TypedPacketType)
            {
                case AdminDataType.LogOn:
                    AdminLogOn logOn = new AdminLogOn(d);
                    bool ok = u != null && (mine ? u.Pin : u.Password) == logOn.Password;
                    SendAdmin(new AdminLogOnReply { UserId = logOn.UserId, Result = ok ? "1" : "0" });
                    if (mine) break;
                    if (!ok)
                    {
                        SendRT(new RTLogOnDeniedData());
                        break;
                    }
                    User = u;
                    terminal = logOn.TerminalId;
                    LogOnData();
                    break;
                case AdminDataType.SetLogOnPassword:
                    AdminSetLogOnPassword set = new AdminSetLogOnPassword(d);
                    bool password = u != null && set.Password == u.Password, pin = u != null && !password && set.Password == u.Pin;
                    if (password) u.Password = set.NewPassword;
                    if (pin) u.Pin = set.NewPassword;
                    SendAdmin(new AdminSetLogOnPasswordReply { UserId = set.UserId, Result = password || pin ? "1" : "0" });
                    break;
                case AdminDataType.Authenticate:
                    AdminAuthenticate auth = new AdminAuthenticate(d);
                    bool good = mine && auth.AuthCode == (u.AuthCodes.TryGetValue(string.Join("\x02", auth.CaseData), out code) ? code : u.Pin);
                    SendAdmin(new AdminAuthenticateResult { UserId = auth.UserId, Result = good ? "1" : "0" });
                    break;
                case AdminDataType.GetAuthenticationCode:
                    AdminGetAuthentication get = new AdminGetAuthentication(d);
                    SendAdmin(new AdminGetAuthenticationReply
                    {
                        UserId = get.UserId, AuthCode = mine && u.AuthCodes.TryGetValue(string.Join("\x02", get.CaseData), out code) ? code : ""
                    });
                    break;
                case AdminDataType.SetAuthenticationCode:
                    AdminSetAuthentication setAuth = new AdminSetAuthentication(d);
                    if (mine) u.AuthCodes[string.Join("\x02", setAuth.CaseData)] = setAuth.AuthCode;
                    SendAdmin(new AdminSetAuthenticationReply { UserId = setAuth.UserId, Result = mine ? "1" : "0" });
                    break;
            }
        }

        /// <summary>Log-on accepted, the user's rights, then the stocks, boards and brokers.</summary>
        void LogOnData()
        {
            SendRT(new RTLogOnAcceptedData { DataCreatedTime = DateTime.Now.ToString("ddMMyyyy HHmmss", CultureInfo.InvariantCulture) });
            RTInitUserData user = new RTInitUserData();
            foreach (PropertyInfo p in typeof(RTInitUserData).GetProperties().Where(p => p.DeclaringType == typeof(RTInitUserData)))
                p.SetValue(user, User.Rights.Contains(p.Name) ? "1" : "0", null);
            user.UserId = User.Id;
            user.UserTradeLimit = User.TradeLimit;
            user.PrefixClientId = "";
            SendRT(user);

            StockRecord[] stocks = DataFeedContainer.GetListOfStocks().OrderBy(s => s.StockCode).ToArray();
            for (int i = 0; i < stocks.Length; i++)
            {
                StockRecord s = stocks[i];
                IndicesRecord sector = DataFeedContainer.GetListOfIndices().Where(x => x.PreviousIndex != 0 && x.HasMember(s))
                    .OrderBy(x => x.SectorTo - x.SectorFrom).FirstOrDefault();
                SendRT(new RTAllStockData
                {
                    StockId = s.StockCode, StockName = s.StockName, StockType = s.SecurityType, Scriptless = "1", LotInShare = Market.Text(s.SharesPerLot),
                    CurrencyId = "IDR", ClosePrice = Market.Text(s.YesterdayClosingPrice), Liquidity = "1", Haircut = "0",
                    MinimumStep = Market.Text(market.Step(s.YesterdayClosingPrice)), RecordCount = stocks.Length.ToString(), RecordRowNumber = (i + 1).ToString(),
                    SuspendBuy = "0", SuspendSell = "0", StockCategory = s.Sector, MarketId = "BEJ", Status = "ACTIVE",
                    Remarks2 = (sector == null ? "" : sector.IndexCode) + ":" + s.Remarks.Replace("-", ""), IsSyariah = "0"
                });
            }
            for (int i = 0; i < market.Boards.Count; i++)
                SendRT(new RTAllBoardData { BoardId = market.Boards[i][0], BoardName = market.Boards[i][1], BoardType = market.Boards[i][2], RecordRowNumber = (i + 1).ToString() });
            BrokerRecord[] brokers = DataFeedContainer.GetListOfBrokers();
            foreach (BrokerRecord b in brokers)
                SendRT(new RTAllBrokerData { BrokerId = b.BrokerCode, BrokerName = b.BrokerName, RecordCount = brokers.Length.ToString(), VersionRevision = "0" });
        }
        #endregion

        #region RT
        void Rt(RTData d)
        {
            if (User == null) return;
            Func<int, string> f = i => i < d.Fields.Count ? d.Fields[i] : "";
            switch ((EnumRemoteTradingFrame)int.Parse(d.PacketType))
            {
                case EnumRemoteTradingFrame.RTOrderSaveDataRequest:
                    market.Place(this, new RTOrderSaveDataRequest(d));
                    break;
                case EnumRemoteTradingFrame.RTOrderWithdrawData:
                    market.Withdraw(this, new RTOrderWithdrawData(d));
                    break;
                case EnumRemoteTradingFrame.RTCheckConnectDataRequest:
                    SendRT(new RTCheckConnectData());
                    break;
                case EnumRemoteTradingFrame.RTAllClientDataRequest:
                    AllClients();
                    break;
                case EnumRemoteTradingFrame.RTPriceFraksiDataRequest:
                    foreach (string[] x in market.Fractions) SendRT(new RTPriceFraksiData { PriceFrom = x[0], PriceTo = x[1], Fraksi = x[2] });
                    break;
                case EnumRemoteTradingFrame.RTTradeLimitDataRequest:
                    foreach (string c in Mine(f(0))) SendRT(new RTTradeLimitData { ClientId = c, TradeLimit = Market.Text(market.TradeLimit(c)) });
                    break;
                case EnumRemoteTradingFrame.RTStockBalanceDataRequest:
                    foreach (string c in Mine(f(0))) SendRT(new RTStockBalanceData { ClientId = c, StockId = f(1), StockBalance = market.StockBalance(c, f(1)).ToString() });
                    break;
                case EnumRemoteTradingFrame.RTClientPositionPortfolioDataRequest:
                    foreach (string c in Mine(f(7))) SendRT(market.Position(c));
                    break;
                case EnumRemoteTradingFrame.RTClientPortfolioDetailDataRequest:
                    foreach (string c in Mine(f(1)))
                        foreach (RTClientPortfolioDetailData x in market.Portfolio(c)) SendRT(x);
                    break;
            }
        }

        /// <summary>The client asked for when the user trades it; every client of the user for "" or "0".</summary>
        IEnumerable<string> Mine(string client)
        {
            return User.Clients.Where(c => market.Has(User, c) && (client == c || client == "" || client == "0"));
        }

        /// <summary>The user's clients, then their orders (RT) and the orders and trades on the
        /// market (MI), which the terminal keeps only for clients it knows.</summary>
        void AllClients()
        {
            string[] mine = Mine("").ToArray();
            foreach (string id in mine)
            {
                string[] c = market.Clients[id];
                SendRT(new RTAllClientData
                {
                    ClientId = c[0], ClientName = c[1], ClientType = c[2], ClientCategory = c[2], Nationality = c[3], OfficeId = c[4], SalesId = c[5],
                    DealerId = c[6], ControllerId = c[7], ComplianceID = c[8], PaymentType = c[9], BuyLimit = c[10], CreditLimit = c[11],
                    Void = "0", Suspend = "0", SuspendBuy = "0", SuspendSell = "0", Record = mine.Length.ToString()
                });
            }
            List<RtOrder> orders = market.Orders.Where(o => mine.Contains(o.Req.ClientId)).ToList();
            string count = (orders.Count + 2).ToString();
            SendRT(new RTAllOrderData { OrderId = "0", RecordCount = count });
            foreach (RtOrder o in orders)
            {
                RTOrderSaveDataRequest r = o.Req;
                SendRT(new RTAllOrderData
                {
                    OrderId = o.Id.ToString(), ClientOrderID = r.ClientOrderId, MarketId = r.MarketId, BoardID = r.BoardId, BuySell = r.BuySell, OrderType = r.OrderType,
                    OrderExpire = r.OrderExpire, StockId = r.StockId, LotInShare = r.LotInShare, Advertisement = r.Advertisement, ClientId = r.ClientId,
                    OrderPrice = Market.Text(o.Price), OrderLot = Market.Text(o.Lot), OrderVolume = o.Volume.ToString(), BasketOrder = r.BasketOrder,
                    OrderStatus = o.Status, MarketOrderId = o.MarketNo.ToString(), TradeLimit = r.TradeLimit, StockBalance = r.StockBalance, OverLimit = r.OverLimit,
                    Short = r.Short, SalesId = r.SalesId, DealerId = r.DealerId, ControllerId = r.ControllerId, DoneVolume = o.Done.ToString(),
                    PrevDoneVolume = r.PrevDoneVolume, PrevOrderId = r.PrevOrderId, EntryTime = r.EntryTime, EntryBy = o.User,
                    InvestorType = market.Clients[r.ClientId][3], OutstandingLot = Market.Text(o.Lots(o.Rest)), OutstandingVolume = o.Rest.ToString(),
                    DoneLot = Market.Text(o.Lots(o.Done)), Note = o.Note, HendleInst = r.HandleInst, RecordCount = count
                });
            }
            SendRT(new RTAllOrderData { OrderId = "-1", RecordCount = count });

            SendMI(new MIDataAllRTTrade { MarketTradeId = "0" });
            foreach (RtOrder o in orders.Where(x => x.MarketNo != 0))
            {
                SendMI(market.AllRTOrder(o));
                foreach (TradeFrame t in market.Trades.Where(t => t.BuyerOrderNumber == o.MarketNo || t.SellerOrderNumber == o.MarketNo))
                    SendMI(market.AllRTTrade(o, t));
            }
            SendMI(new MIDataAllRTTrade { MarketTradeId = "-1" });
        }
        #endregion

        #region IQP
        void Follow(string code, bool on, HashSet<string> fields)
        {
            HashSet<string> had;
            if (!on)
            {
                quotes.Remove(code);
                return;
            }
            if (fields != null && quotes.TryGetValue(code, out had) && had != null) fields.UnionWith(had);
            quotes[code] = fields;
            sent.Remove(code);
            SendQuote(code);
        }

        /// <summary>The fields of a quote that changed since last sent (all, the first time).</summary>
        void SendQuote(string code)
        {
            Dictionary<string, string> q = market.Quote(code), before;
            if (q == null) return;
            HashSet<string> fields;
            quotes.TryGetValue(code, out fields);
            sent.TryGetValue(code, out before);
            QuoteFrameData f = new QuoteFrameData { Code = code };
            f.QuoteData.Add(new QuoteUnitData("0", code));
            foreach (KeyValuePair<string, string> v in q)
                if (v.Key != "0" && (fields == null || fields.Contains(v.Key)) && (before == null || before[v.Key] != v.Value))
                    f.QuoteData.Add(new QuoteUnitData(v.Key, v.Value));
            sent[code] = q;
            if (f.QuoteData.Count > 1) SendIqp(f);
        }

        /// <summary>After a change on these stocks and indices.</summary>
        public void PushQuotes(List<string> codes)
        {
            foreach (string code in quotes.Keys.ToList())
            {
                StockRecord s = market.Stock(code);
                if (codes.Contains(s == null ? code : s.StockCode)) SendQuote(code);
            }
            if (allQuotes)
                foreach (string code in codes.Where(c => !quotes.ContainsKey(c))) SendQuote(code);
        }

        void FollowBook(string code, bool on)
        {
            books.Remove(code);
            if (!on) return;
            books.Add(code);
            foreach (BestQuoteOrderBookFrameData f in market.Book(code)) SendIqp(f);
        }

        public void PushBook(string stock)
        {
            foreach (string code in books)
            {
                StockRecord s = market.Stock(code);
                if (s != null && s.StockCode == stock)
                    foreach (BestQuoteOrderBookFrameData f in market.Book(code)) SendIqp(f);
            }
        }

        void FollowTop20(char type, bool on)
        {
            top20.Remove(type);
            if (!on || market.Top20(type) == null) return;
            top20[type] = null;
            PushTop20();
        }

        /// <summary>The followed top-20 lists that changed.</summary>
        public void PushTop20()
        {
            foreach (char type in top20.Keys.ToList())
            {
                Top20FrameData f = market.Top20(type);
                string list = string.Join("|", f.FullTop20);
                if (top20[type] == list) continue;
                top20[type] = list;
                SendIqp(f);
            }
        }

        /// <summary>The day's trades after a number, then every new trade and quote change.</summary>
        void Replay(long after)
        {
            foreach (TradeFrame t in market.Trades.Where(t => t.TradeNumber > after).OrderBy(t => t.TradeNumber)) SendIqp(market.TradeFrame(t));
            LiveTrade = allQuotes = true;
            foreach (string code in DataFeedContainer.GetListOfStocks().Select(s => s.StockCode).Concat(DataFeedContainer.GetListOfIndices().Select(i => i.IndexCode)))
            {
                sent.Remove(code);
                SendQuote(code);
            }
        }
        #endregion

        #region Arm
        /// <summary>
        /// Records split by \x03, fields by \x02: "BotList\x02user" lists the bots of the user's
        /// clients (one record each, then "EndBotList"); "CreateBot\x02name\x02client\x02stock\x02
        /// B/S\x02rule\x02price\x02volume\x02expire\x02user" and "DeleteBot\x02client\x02botId\x02
        /// clientOrderId\x02user" answer "CreateBot\x02True|False", "DeleteBot\x02True|False".
        /// </summary>
        void Arm(string records)
        {
            string now = DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            foreach (string record in records.Split('\x03'))
            {
                string[] f = record.Split('\x02');
                if (f[0] == "BotList")
                {
                    StringBuilder list = new StringBuilder();
                    foreach (string[] bot in market.Bots.Where(b => market.Has(User, b[2]))) list.Append(string.Join("\x02", bot)).Append('\x03');
                    SendArm(list.Append("EndBotList\x03").ToString());
                }
                else if (f[0] == "CreateBot")
                {
                    bool ok = f.Length > 9 && market.Has(User, f[2]) && market.Stock(f[3]) != null && (f[4] == "B" || f[4] == "S");
                    if (ok)
                    {
                        int n = market.Bots.Select(b => int.Parse(b[0])).DefaultIfEmpty(0).Max() + 1;
                        market.Bots.Add(new[] { n.ToString(), f[1], f[2], "B" + n.ToString("D4"), "ACTIVE", f[3], f[4], f[5], f[6], f[7], "", "", "", f[8], User.Id, "", "", now, "", "", "" });
                    }
                    SendArm("CreateBot\x02" + (ok ? "True" : "False") + "\x03");
                }
                else if (f[0] == "DeleteBot")
                {
                    string[] bot = market.Bots.FirstOrDefault(b => f.Length > 2 && b[0] == f[2] && b[2] == f[1] && b[4] == "ACTIVE" && market.Has(User, b[2]));
                    if (bot != null)
                    {
                        bot[4] = "DELETED";
                        bot[15] = now;
                        bot[16] = User.Id;
                    }
                    SendArm("DeleteBot\x02" + (bot != null ? "True" : "False") + "\x03");
                }
            }
        }
        #endregion
    }
}
