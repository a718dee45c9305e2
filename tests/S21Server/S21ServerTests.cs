/*
 * Starts S21Server in its own application domain over a day written to a temporary folder, then
 * connects Terminal objects to it. Each Terminal feeds its socket's IQP, remote-trading and Arm
 * streams into an S21DSet, and Until drains the data set's queues until a condition holds or about
 * five seconds pass. Tests log on, subscribe, place, amend and withdraw orders, and cross orders
 * between two terminals. They also fetch the signed report page and manage bots, checking the rows
 * and events that the replies produce. All tests of the class share one server, and each test
 * makes fresh terminals.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using TALRANIA.Net.Common;
using TALRANIA.Net.Communication;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming.Administrator;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.ProtocolFraming.RemoteTrading;
using TALRANIA.SecureMultiSocket;
using Xunit;

// ClientPasswordManager is one instance per process: the tests that log on through it take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TALRANIA.Tests.S21Server
{
    /// <summary>
    /// S21Server on a free port, in an application domain of its own (DataFeedBei is static, and
    /// other tests fill it with their own day), over this day: AAAA has bid 990 and offer 1010
    /// left after one trade of 100 at 1010; BBBB and CCCC have no orders. u1 trades C1, u2 C2,
    /// which holds 10,000 BBBB.
    /// </summary>
    public class S21ServerHost : IDisposable
    {
        public readonly int Port, ReportPort;
        readonly string folder = Path.Combine(Path.GetTempPath(), "s21server-" + Guid.NewGuid().ToString("N"));

        public S21ServerHost()
        {
            Directory.CreateDirectory(folder);
            Write("stocks.txt", "AAAA|Alpha Tbk|--|11|ORDI|100|1000", "BBBB|Beta Tbk|--|81|ORDI|100|500", "CCCC|Gamma Tbk|--|81|ORDI|100|2000");
            Write("indices.txt", "COMPOSITE|1000|*|ORDI|0|99");
            Write("brokers.txt", "AK|Andalas Kapital|ACTIVE", "PD|Pundi Dana|ACTIVE");
            Write("news.txt");
            // Orders 1 and 2 rest at 990 and 1010, and order 3 buys 100 at 1010. Trade 1 fills
            // order 3 from order 2, leaving a bid of 990, an offer of 1010 and a last price of
            // 1010.
            Write("orders.txt", "1|090000|0|AAAA|RG|PD|D|990|500", "2|090001|1|AAAA|RG|PD|F|1010|500", "3|090100|0|AAAA|RG|PD|D|1010|100");
            Write("trades.txt", "1|090100|3|2|1010|100");
            Write("users.txt", "u1|pw1|111|C1|0|OrderEntryBuy", "u2|pw2|222|C2|0|OrderEntrySell");
            Write("clients.txt", "C1|One|REGULER|D|JKT|OLT|D1|K1|CMP1|0|1000000|0", "C2|Two|REGULER|F|JKT|OLT|D1|K1|CMP2|0|1000000|0");
            // C2's only holding is 10,000 BBBB shares, which the crossing test sells from.
            Write("portfolios.txt", "C2|BBBB|10000|450");
            Write("boards.txt", "RG|Regular|REGULAR");
            Write("pricefractions.txt", "0|500|1", "500|5000|5");
            Write("bots.txt");

            Port = FreePort();
            ReportPort = FreePort();
            // The new domain reuses the current setup so it loads the same assemblies.
            // DoCallBack's delegate takes no arguments, so the folder and ports travel as domain
            // data and Start reads them back inside that domain.
            AppDomain server = AppDomain.CreateDomain("S21Server", null, AppDomain.CurrentDomain.SetupInformation);
            server.SetData("folder", folder);
            server.SetData("port", Port);
            server.SetData("reportPort", ReportPort);
            server.DoCallBack(Start);
        }

        static void Start()
        {
            global::S21Server.Program.Start((string)AppDomain.CurrentDomain.GetData("folder"), (int)AppDomain.CurrentDomain.GetData("port"), "", false, (int)AppDomain.CurrentDomain.GetData("reportPort"));
        }

        static int FreePort()
        {
            // Port 0 makes the system pick a free port, and the listener is stopped right away so
            // that the server can bind the port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        void Write(string file, params string[] lines)
        {
            File.WriteAllLines(Path.Combine(folder, file), lines);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }
    }

    /// <summary>A terminal as the program wires one: its socket, S21DSet fed by RTCommunication,
    /// the IQP framing and the Arm records, log-on through ClientPasswordManager.</summary>
    public class Terminal
    {
        public readonly SecureClientSocket Socket = new SecureClientSocket();
        public readonly S21DSet Data = new S21DSet();
        public readonly RTCommunication Rt = new RTCommunication();
        readonly IqpProtocolFraming iqp = new IqpProtocolFraming();
        readonly RemoteTradingFraming rt = new RemoteTradingFraming();
        bool initialized;

        public Terminal(int port)
        {
            iqp.OnQuoteFrame += (s, e) => Data.PushQueueQuote(e.QuoteData);
            iqp.OnTradeFrame += (s, e) => Data.PushQueueTrade(e.TradeData);
            // Received bytes go into the stateful IQP parser under a lock, so the bytes of two
            // receive events never interleave.
            Socket.OnReceiveDataIqp += (s, e) => { lock (iqp) foreach (byte b in e.ReceivedData) iqp.ProcessStream((char)b); };
            // Arm text can hold several records ending in U+0003; the split pieces go to the queue
            // together.
            Socket.OnReceiveDataArm += (s, e) => Data.PushQueueARMSBot(e.Text.Split('\u0003'));
            // The data set is assigned before Initialize, and all handlers are attached before
            // Connect, so replies never arrive before there is somewhere for them to go.
            Rt.DataQueue = Data;
            Rt.Initialize(Socket);
            Socket.Connect("127.0.0.1", port);
        }

        public string LogOn(string user, string password)
        {
            // Replies are collected from the manager's event into a blocking collection, so LogOn
            // can wait for the answer to its own request.
            BlockingCollection<string> replies = new BlockingCollection<string>();
            EventHandler<AdminResultEventArgs> reply = (s, e) => replies.Add(new AdminLogOnReply(e.Result).Result);
            ClientPasswordManager manager = ClientPasswordManager.Instance;
            // The manager is one per process and is handed this terminal's socket only on the
            // terminal's first log-on.
            if (!initialized) manager.Initialize(Socket);
            initialized = true;
            manager.OnLogOnReplied += reply;
            manager.LogOn(user, password, "T1");
            string result;
            // Waits up to five seconds and leaves result null on timeout. The handler is removed
            // afterwards so that later log-ons don't add to this collection.
            replies.TryTake(out result, 5000);
            manager.OnLogOnReplied -= reply;
            return result;
        }

        public void Arm(params string[] fields)
        {
            // Arm fields are sent as UTF-8, each one followed by U+0002.
            Socket.SendDataArm(Encoding.UTF8.GetBytes(string.Join("\u0002", fields) + "\u0002"));
        }

        public void Send(TALRANIA.ProtocolFraming.IFramingData frame)
        {
            Socket.SendDataIqp(iqp.CreateFrame(frame, 0));
        }

        /// <summary>An order as OrderAmmendBuy/OrderAmmendSell fill it, sent and kept as they do.</summary>
        public void Order(string clientOrderId, string client, string stock, double price, double lot, string buySell, string prevOrderId)
        {
            // With prevOrderId "0" the order is new, with status o and save status O. Any other
            // previous id makes it an amendment, with a and A. Price and lot are formatted with
            // thousands separators.
            RTOrderSaveDataRequest order = new RTOrderSaveDataRequest
            {
                OrderId = prevOrderId, ClientOrderId = clientOrderId, OrderDate = DateTime.Now.ToString("MM/dd/yy"), BoardId = "RG", BuySell = buySell,
                OrderType = "RG", StockId = stock, StockType = "RG", Scriptless = "1", LotInShare = "100", Advertisement = "0", ClientId = client,
                CurrencyId = "IDR", OrderPrice = price.ToString("#,##0"), OrderLot = lot.ToString("#,##0"), BasketOrder = "0", OrderStatus = prevOrderId == "0" ? "o" : "a",
                OverLimit = "0", Short = "0", DoneVolume = "0", EntryTime = DateTime.Now.ToString("HH:mm:ss"), EntryTerminal = "T1",
                SaveStatus = prevOrderId == "0" ? "O" : "A", NewClientId = client, PrevOrderId = prevOrderId, HandleInst = ""
            };
            Socket.SendDataRT(rt.CreateFrame(order, 0));
            // The order is also kept locally, so Row can find it by client order id and the
            // replies update that row.
            Data.AddDataOrder(order);
        }

        public S21DSet.OrderRow Row(string clientOrderId)
        {
            // DataTable.Select takes a filter string and returns the typed rows of the Order
            // table, and the method gives null when no row matches.
            S21DSet.OrderRow[] rows = (S21DSet.OrderRow[])Data.Order.Select("ClientOrderID = '" + clientOrderId + "'");
            return rows.Length == 0 ? null : rows[0];
        }

        /// <summary>Processes what came in, as the program's timers do, until done or 5 s are over.</summary>
        public void Until(Func<bool> done)
        {
            // Runs at most 100 rounds of 50 ms, about five seconds. Each round drains the RT
            // command, quote, trade and Arm queues that the socket handlers filled, then checks
            // the condition again; the final assertion fails the test if it never held.
            for (int i = 0; i < 100 && !done(); i++)
            {
                Thread.Sleep(50);
                Data.ProcessCommandRT();
                Data.ProcessQueueQuote();
                Data.ProcessQueueTrade();
                Data.ProcessCommandARMSBots();
            }
            Assert.True(done());
        }
    }

    public class S21ServerTests : IClassFixture<S21ServerHost>
    {
        readonly S21ServerHost host;

        public S21ServerTests(S21ServerHost host)
        {
            this.host = host;
        }

        [Fact]
        public void LogOnChecksThePasswordThenThePinAndSendsTheUserAndStocks()
        {
            Terminal t = new Terminal(host.Port);
            // A wrong password and an unknown user are both refused with 0.
            Assert.Equal("0", t.LogOn("u1", "wrong"));
            Assert.Equal("0", t.LogOn("nobody", "pw1"));
            Assert.Equal("1", t.LogOn("u1", "pw1"));
            // A successful log-on also sends the user row and all three stocks.
            t.Until(() => t.Data.RTUser.FindByUserID("u1") != null && t.Data.Stock.Rows.Count == 3);
            // users.txt grants u1 OrderEntryBuy only, so buy is 1 and sell is 0.
            Assert.Equal("1", t.Data.RTUser.FindByUserID("u1").OrderEntryBuy);
            Assert.Equal("0", t.Data.RTUser.FindByUserID("u1").OrderEntrySell);
            // Once a log-on has succeeded, the password no longer passes, while the user's third
            // field, 111, does.
            Assert.Equal("0", t.LogOn("u1", "pw1"));
            Assert.Equal("1", t.LogOn("u1", "111"));
        }

        [Fact]
        public void SubscribedQuotesReachTheDataSet()
        {
            Terminal t = new Terminal(host.Port);
            SubscribtionFrameData subscription = new SubscribtionFrameData();
            subscription.SubscribeStock("AAAA");
            foreach (int field in new[] { 0, 24, 39, 56, 64 }) subscription.SubscribeField((EnumQuoteFieldIdCode)field);
            t.Send(subscription);
            t.Until(() => t.Data.Quote.FindByCode("AAAA") != null);
            S21DSet.QuoteRow quote = t.Data.Quote.FindByCode("AAAA");
            // The day left a bid of 990 and an offer of 1010, with the last trade at 1010.
            Assert.Equal(new object[] { 990, 1010, 1010, 100.0 }, new object[] { quote.BidPrice, quote.OfferPrice, quote.LastTradedPrice, quote.TradableVolume });
            // HighTradedPrice stays 0 even though AAAA traded at 1010.
            Assert.Equal(0, quote.HighTradedPrice);
        }

        [Fact]
        public void OrdersAreSavedAmendedWithdrawnOrRefusedInTheOrderTable()
        {
            Terminal t = new Terminal(host.Port);
            Assert.Equal("1", t.LogOn("u1", "pw1"));
            t.Until(() => t.Data.Stock.Rows.Count == 3);
            t.Order("1", "C1", "CCCC", 2000, 1, "B", "0");
            // The server's reply fills in the order id and status O on the row kept locally.
            t.Until(() => t.Row("1").OrderID != 0 && t.Row("1").OrderStatus == "O");

            // The amendment passes order 1's server id as its previous order; the old order turns
            // A and the new one opens.
            t.Order("2", "C1", "CCCC", 2005, 2, "B", t.Row("1").OrderID.ToString());
            t.Until(() => t.Row("1").OrderStatus == "A" && t.Row("2").OrderStatus == "O");

            // The withdrawal names the amended order by its server order id.
            RTOrderWithdrawData withdraw = new RTOrderWithdrawData { OrderId = t.Row("2").OrderID.ToString(), Status = "O", UserId = "u1", TerminalId = "T1" };
            t.Socket.SendDataRT(new RemoteTradingFraming().CreateFrame(withdraw, 0));
            t.Until(() => t.Row("2").OrderStatus == "W");

            // Each of these orders breaks one rule. 2003 is not a multiple of 5, unlike 2000 and
            // 2005. Ten lots of 100 at 2000 come to 2,000,000, ten times order 1's value. C2 is
            // not the client that u1 trades for.
            t.Order("3", "C1", "CCCC", 2003, 1, "B", "0");
            t.Order("4", "C1", "CCCC", 2000, 10, "B", "0");
            t.Order("5", "C2", "CCCC", 2000, 1, "B", "0");
            t.Until(() => t.Row("3").OrderStatus == "R" && t.Row("4").OrderStatus == "R" && t.Row("5").OrderStatus == "R");
            // A refused order carries its reason in Note.
            Assert.Contains("price", t.Row("3").Note);
            Assert.Contains("trade limit", t.Row("4").Note);
            Assert.Contains("client", t.Row("5").Note);
        }

        [Fact]
        public void CrossingOrdersOfTwoTerminalsTradeIntoLiveTrade()
        {
            Terminal buyer = new Terminal(host.Port), seller = new Terminal(host.Port);
            Assert.Equal("1", buyer.LogOn("u1", "pw1"));
            Assert.Equal("1", seller.LogOn("u2", "pw2"));
            List<LiveTradeDataProperties> trades = new List<LiveTradeDataProperties>();
            buyer.Data.OnOneDataLiveTrade += (s, e) => trades.AddRange(e.LiveTradeDataList);
            // The buyer asks for live trades and BBBB quotes before any order, so the trade and
            // the new last price reach its data set.
            buyer.Send(new SubsLiveTradeFrameData { Status = "1" });
            buyer.Send(new SubsQuoteFrameData { QuoteId = "BBBB", Status = "1" });
            buyer.Until(() => buyer.Data.Stock.Rows.Count == 3 && buyer.Data.Quote.FindByCode("BBBB") != null);

            // The buy must be open before the seller sends, so the sell crosses a resting order
            // and the trade takes that order's price of 505, not the seller's 495.
            buyer.Order("1", "C1", "BBBB", 505, 5, "B", "0");
            buyer.Until(() => buyer.Row("1").OrderStatus == "O");
            // The seller waits for its stock list before ordering, as the buyer did.
            seller.Until(() => seller.Data.Stock.Rows.Count == 3);
            seller.Order("1", "C2", "BBBB", 495, 2, "S", "0");

            seller.Until(() => seller.Row("1").OrderStatus == "M");
            // 2 of the 5 lots trade, 200 shares, so the sell is fully matched (M) and the buy only
            // partly (P).
            buyer.Until(() => trades.Count == 1 && buyer.Row("1").OrderStatus == "P" && buyer.Row("1").DoneLot == "2");
            Assert.Equal(new object[] { "BBBB", 505.0, 200.0, "AK", "AK" }, new object[] { trades[0].Code, trades[0].TradePrice, trades[0].TradeVolume, trades[0].Buyer, trades[0].Seller });
            buyer.Until(() => buyer.Data.Quote.FindByCode("BBBB").LastTradedPrice == 505);

            string balance = null;
            seller.Data.OnStockBalanceLastData += (s, e) => balance = e.Balance;
            // C2 held 10,000 BBBB and sold 200, leaving 9800, and the portfolio detail shows the
            // 200 sold.
            seller.Rt.RequestStockBalanceClient("C2", "BBBB");
            seller.Rt.RequestClientPortfolioDetail(DateTime.Now, "C2");
            seller.Until(() => balance == "9800" && seller.Data.Client_Stock.FindByClientIDStockID("C2", "BBBB") != null);
            Assert.Equal("200", seller.Data.Client_Stock.FindByClientIDStockID("C2", "BBBB").Sell);
        }

        [Fact]
        public void ReportPageListsTheUsersOrdersForTheTerminalsSignatureOnly()
        {
            Terminal t = new Terminal(host.Port);
            Assert.Equal("1", t.LogOn("u1", "pw1"));
            t.Until(() => t.Data.Stock.Rows.Count == 3);
            t.Order("1", "C1", "CCCC", 2000, 1, "B", "0");
            t.Until(() => t.Row("1").OrderStatus == "O");

            // As Form813 signs it: SHA-1 of user id, upper-cased password and timestamp.
            string hash = string.Concat(SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes("u1PW11700000000")).Select(b => b.ToString("x2")));
            // The signed values go in the query, and the hash must be the lowercase hex computed
            // above.
            string url = "http://127.0.0.1:" + host.ReportPort + "/?userid=u1&timestamp=1700000000&hash=";
            WebClient web = new WebClient();
            // The report row holds the values of the open order placed above: client, side, stock,
            // board, price, lot and status.
            Assert.Contains("<td>C1</td><td>B</td><td>CCCC</td><td>RG</td><td>2000</td><td>1</td><td>0</td><td>O</td>", web.DownloadString(url + hash));
            // Dropping the first hex digit breaks the signature, so the server answers 403
            // Forbidden, which WebClient raises as a WebException.
            WebException refused = Assert.Throws<WebException>(() => web.DownloadString(url + hash.Substring(1)));
            Assert.Equal(HttpStatusCode.Forbidden, ((HttpWebResponse)refused.Response).StatusCode);
        }

        [Fact]
        public void BotsAreCreatedListedAndDeleted()
        {
            Terminal t = new Terminal(host.Port);
            Assert.Equal("1", t.LogOn("u1", "pw1"));
            List<string> seen = new List<string>();
            // Every reply is recorded in arrival order, whichever event it comes through.
            t.Data.OnARMSBotsData += (s, b) => seen.Add(b.BotId + " " + b.ClientId + " " + b.StockID + " " + b.State);
            t.Data.OnARMSCreatedBotsSuccess += (s, e) => seen.Add("created");
            t.Data.OnARMSCreatedBotsFail += (s, e) => seen.Add("not created");
            t.Data.OnARMSDeleteBotsSuccess += (s, e) => seen.Add("deleted");
            t.Data.OnARMSDeleteBotsFail += (s, e) => seen.Add("not deleted");
            t.Arm("CreateBot", "AAAA dip@Rebound", "C1", "AAAA", "B", "Q.56<990", "Q.24", "5", "20991231", "u1");
            // This CreateBot differs from the first only in name and client; C2 isn't the client
            // that u1 trades for, so it fails.
            t.Arm("CreateBot", "Not mine", "C2", "AAAA", "B", "Q.56<990", "Q.24", "5", "20991231", "u1");
            t.Arm("BotList", "u1");
            // The same delete is sent twice: the first removes the bot listed as 1, and the second
            // finds nothing left to remove.
            t.Arm("DeleteBot", "C1", "1", "B0001", "u1");
            t.Arm("DeleteBot", "C1", "1", "B0001", "u1");
            // Five replies are expected, in the order the commands went out.
            t.Until(() => seen.Count == 5);
            Assert.Equal(new[] { "created", "not created", "1 C1 AAAA ACTIVE", "deleted", "not deleted" }, seen);
        }
    }
}
