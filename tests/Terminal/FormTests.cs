/*
 * Drives the terminal's forms end to end. TerminalWindows stands in for the broker server over the
 * loopback connection TerminalConnection sets up: it fills the terminal's data set with the user
 * budi, client C001 and stock AGRA through RT replies, and reads back what the terminal sends,
 * frame by frame and channel by channel. Each FormTests test opens a form, sets its controls and
 * clicks as a user would, then checks the frame the terminal sent and answers it as the server, so
 * the form's grid, labels or data rows can be checked. The tests share one terminal and Program's
 * static state, so each closes its windows and puts back any global switch it turns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DataFeedBei;
using Janus.Windows.GridEX;
using TALRANIA.LayoutTools;
using TALRANIA.Net;
using TALRANIA.Net.CustomizedControl;
using TALRANIA.Net.Data;
using TALRANIA.Net.FormChild;
using TALRANIA.Net.FormParent;
using TALRANIA.Net.Properties;
using TALRANIA.ProtocolFraming.Administrator;
using TALRANIA.ProtocolFraming.RemoteTrading;
using TALRANIA.SecureMultiSocket;
using TALRANIA.Tests.PluginIntradayWs;
using Xunit;

namespace TALRANIA.Tests.Terminal
{
    /// <summary>
    /// The terminal's main window over a connection to a peer on 127.0.0.1, with a user, a client
    /// and a stock in the data set as the server's log-on replies put them there.
    /// </summary>
    public class TerminalWindows : TerminalConnection
    {
        /// <summary>
        /// Used only to build replies; reading makes a framing of its own for each frame.
        /// </summary>
        private readonly RemoteTradingFraming rt = new RemoteTradingFraming();
        public readonly FormsCollectionManager Forms;

        public TerminalWindows() : base(true)
        {
            // The grid layouts beside the program, as they are beside the tests.
            Program.LayoutsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "layouts") + Path.DirectorySeparatorChar;
            // Workspaces are kept under a folder of the temp path, which CheckIn and Checkout in
            // the restore test write and read.
            Forms = new FormsCollectionManager("Test", new FileRepositoryManager(Path.Combine(Path.GetTempPath(), "talrania-test")), Program.AppFrmMain);
            // The log-on data is set directly; the change-password test expects these values in
            // its request.
            S21DSet data = Program.DSetTALRANIA;
            data.LoginData.UserId = "budi";
            data.LoginData.Password = "budi123";
            data.LoginData.TerminalId = "T1";
            // These replies reach the data set asynchronously, so the constructor waits until all
            // three rows are in before any test runs.
            Rt(new RTInitUserData { UserId = "budi", AsController = "0" });
            Rt(new RTAllClientData { ClientId = "C001", ClientName = "Budi", ClientCategory = "REGULER", Nationality = "D", OfficeId = "JKT", SalesId = "OLT", ComplianceID = "CMP001", Record = "1" });
            Rt(new RTAllStockData { StockId = "AGRA", StockName = "Agra", LotInShare = "100", ClosePrice = "1500", RecordCount = "1", RecordRowNumber = "1", Remarks2 = "" });
            Until(() => data.Client.FindByClientID("C001") != null && data.Stock.FindByStockID("AGRA") != null && data.RTUser.FindByUserID("budi") != null);
        }

        public void Rt(RTData reply)
        {
            SecureMessage.Write(peer.GetStream(), SecureChannel.RT, rt.CreateFrame(reply, 0));
        }

        public void Send(SecureChannel channel, string text)
        {
            SecureMessage.Write(peer.GetStream(), channel, Encoding.UTF8.GetBytes(text));
        }

        /// <summary>The next frame the terminal sends on the channel, those on others skipped.</summary>
        public byte[] Next(SecureChannel channel)
        {
            SecureChannel received;
            byte[] frame;
            // Blocks until a frame comes on the channel; frames on other channels are read and
            // thrown away, so a later wait cannot find them.
            do frame = SecureMessage.Read(peer.GetStream(), out received); while (received != channel);
            return frame;
        }

        /// <summary>The next text frame on the channel that starts so, others skipped.</summary>
        public string NextText(SecureChannel channel, string start)
        {
            string text;
            // Text frames on the channel that do not start with the prefix are thrown away as
            // well.
            do text = Encoding.UTF8.GetString(Next(channel)); while (!text.StartsWith(start));
            return text;
        }

        /// <summary>The next RT frame of the type, others skipped.</summary>
        public RTData NextRt(EnumRemoteTradingFrame type)
        {
            while (true)
            {
                RTData frame = null;
                // A fresh framing for each frame, so no half-parsed state carries over from a
                // frame of another type.
                RemoteTradingFraming framing = new RemoteTradingFraming();
                framing.OnNewFrame += (s, e) => frame = (RTData)e.Data;
                // Each byte is fed as one char; a frame that parses to nothing leaves frame null
                // and the loop reads the next.
                foreach (byte b in Next(SecureChannel.RT)) framing.ProcessStream((char)b);
                // The packet type is compared with the text of the enum's number.
                if (frame != null && frame.PacketType == ((int)type).ToString()) return frame;
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Searches all nested controls; Single throws when the name matches none or more than
            // one.
            return (T)form.Controls.Find(name, true).Single();
        }
    }

    /// <summary>
    /// One TerminalWindows serves every test here, and the collection shares IntradayHost with
    /// IntradayWsTests and keeps the two from running in parallel.
    /// </summary>
    [Collection("intraday")]
    public class FormTests : IClassFixture<TerminalWindows>
    {
        private readonly TerminalWindows t;
        private readonly IntradayHost intraday;

        public FormTests(TerminalWindows windows, IntradayHost intraday)
        {
            t = windows;
            this.intraday = intraday;
        }

        [Fact]
        public void BuyOnForm009SendsTheNewOrderAndAddsItsRow()
        {
            // The Buy form opens on the clipboard's stock and price, which the sent order shows as
            // AGRA at 1,500.
            Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.StockID, "AGRA");
            Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.StockBP, "1500");
            // Buy chosen again while its window is open closes that window and opens a working one.
            Form buy = null;
            // Three times, so the close-and-reopen path runs at least twice, and Single proves
            // only one Form009 stays open.
            for (int i = 0; i < 3; i++)
            {
                Program.AppFrmMain.PubDisplayForm(EnumFormName.frm009_Buy);
                buy = Program.AppFrmMain.MdiChildren.OfType<Form009>().Single();
                Assert.True(buy.Visible && !buy.IsDisposed);
            }
            // Opening the form asks for a trade limit; the reply names the client that the request
            // gave in its first field.
            t.Rt(new RTTradeLimitData { ClientId = t.NextRt(EnumRemoteTradingFrame.RTTradeLimitDataRequest).Fields[0], TradeLimit = "200000000" });
            // Shown with group separators: 200000000 as 200,000,000.
            t.Until(() => TerminalWindows.Find<Control>(buy, "txtTradingLimitNewAB").Text == "200,000,000");

            TerminalWindows.Find<Control>(buy, "txtLotNewAB").Text = "10";
            TerminalWindows.Find<CheckBox>(buy, "chkConfirm").Checked = false;
            TerminalWindows.Find<Button>(buy, "btnAmmendB").PerformClick();

            RTOrderSaveDataRequest order = new RTOrderSaveDataRequest(t.NextRt(EnumRemoteTradingFrame.RTOrderSaveDataRequest));
            // A new order carries order id and previous id 0, the price as the form shows it and
            // save status O.
            Assert.Equal(new[] { "0", "0", "B", "AGRA", "RG", "C001", "1,500", "10", "O" },
                new[] { order.OrderId, order.PrevOrderId, order.BuySell, order.StockId, order.BoardId, order.ClientId, order.OrderPrice, order.OrderLot, order.SaveStatus });
            S21DSet.OrderRow row = ((S21DSet.OrderRow[])Program.DSetTALRANIA.Order.Select("ClientOrderID = '" + order.ClientOrderId + "'")).Single();
            // The local row exists before the server answers, with status o; the replies below
            // give it id 7 and status O.
            Assert.Equal("o", row.OrderStatus);

            t.Rt(new RTOrderSaveData { ClientOrderId = order.ClientOrderId, OrderId = "7" });
            t.Rt(new RTOrderChangedData { OrderId = "7", OrderStatus = "O", MarketOrderId = "1205", MatchQty = "0" });
            // Replies are processed off the test thread, so the row is polled until both changes
            // have landed.
            t.Until(() => row.OrderID == 7 && row.OrderStatus == "O");
            buy.Close();
        }

        [Fact]
        public void PortfolioAsksForTheClientsStocksAndShowsThem()
        {
            Form portfolio = t.Forms.DisplayForm((int)EnumS21FormType.Form101Portfolio);
            // Opening the portfolio asks for the client's holdings, the client id in the request's
            // second field.
            Assert.Equal("C001", t.NextRt(EnumRemoteTradingFrame.RTClientPortfolioDetailDataRequest).Fields[1]);
            t.Rt(new RTClientPortfolioDetailData { ClientId = "C001", StockId = "AGRA", AvgPrice = "1450", Balance = "5000", Liquidity = "0.5" });
            t.Rt(new RTClientPortfolioDetailData { ClientId = "C001", StockId = "1" });

            GridEX grid = TerminalWindows.Find<GridEX>(portfolio, "GridEX1");
            t.Until(() => grid.RowCount == 1);
            // BalanceLot 50 is the Balance of 5000 over AGRA's 100 shares per lot.
            Assert.Equal(new object[] { "C001", "AGRA", 5000d, 50d }, new[] { "ClientID", "StockID", "Balance", "BalanceLot" }.Select(c => grid.GetRow(0).Cells[c].Value));
            portfolio.Close();
        }

        [Fact]
        public void AllOrdersGridShowsTheOrdersAndChoosesTheOneToAmend()
        {
            // A reply with order id 0 empties the Order table, as the wait on zero rows shows.
            t.Rt(new RTAllOrderData { OrderId = "0", RecordCount = "4" });
            t.Until(() => Program.DSetTALRANIA.Order.Rows.Count == 0);
            Form orders = t.Forms.DisplayForm((int)EnumS21FormType.Form200AllOrder);
            GridEX grid = TerminalWindows.Find<GridEX>(orders, "GridEX1");
            Assert.Equal(20, grid.Columns["Selected"].Width);

            t.Rt(new RTAllOrderData { OrderId = "21", ClientOrderID = "9001", BoardID = "RG", BuySell = "S", StockId = "AGRA", ClientId = "C001", OrderPrice = "1510", OrderLot = "5", OrderStatus = "O", RecordCount = "4" });
            t.Rt(new RTAllOrderData { OrderId = "22", ClientOrderID = "9002", BoardID = "RG", BuySell = "B", StockId = "AGRA", ClientId = "C001", OrderPrice = "1490", OrderLot = "2", OrderStatus = "O", RecordCount = "4" });
            // The reply with order id -1 follows the two orders, after which the grid holds both.
            t.Rt(new RTAllOrderData { OrderId = "-1", RecordCount = "4" });
            t.Until(() => grid.RowCount == 2);
            // Newest first, as OrderListAll's view asks.
            Assert.Equal(new object[] { 22, 21 }, Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRow(i).Cells["OrderID"].Value));
            GridEXRow row = grid.GetRow(1);
            Assert.Equal(new object[] { "S", "AGRA", "O" }, new[] { "BuySell", "StockID", "OrderStatus" }.Select(c => row.Cells[c].Value));
            // Moving the current cell to order 21's row makes it the order chosen for amending.
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Assert.Equal("21", Program.OrderId);

            // A click on the tick holds at once: both ticked orders are in the open withdraw window.
            Form withdraw = t.Forms.DisplayForm((int)EnumS21FormType.Form021Withdraw);
            GridEX ticked = TerminalWindows.Find<GridEX>(withdraw, "GridEX1");
            foreach (int i in new[] { 1, 0 })
            {
                grid.CurrentCell = grid.Rows[i].Cells["Selected"];
                // The protected OnCellContentClick is called by reflection to stand for a click on
                // row i's tick box in column 0.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, i) });
            }
            t.Until(() => ticked.RowCount == 2);
            Assert.True(grid.GetRow(0).Cells["Selected"].Value.Equals(true));
            TerminalWindows.Find<Button>(withdraw, "btnWithdraw").PerformClick();
            // One withdraw frame for each ticked order; sorted, since the test does not fix which
            // is sent first.
            Assert.Equal(new[] { "21", "22" }, new[] { t.NextRt(EnumRemoteTradingFrame.RTOrderWithdrawData), t.NextRt(EnumRemoteTradingFrame.RTOrderWithdrawData) }.Select(f => f.Fields[0]).OrderBy(x => x));
            withdraw.Close();
            orders.Close();
        }

        [Fact]
        public void AlertSetOnForm298FiresWhenATradeCrossesIt()
        {
            // Alerts left from earlier tests are deleted, so GetAllAlertData holds only the one
            // added here.
            Program.AppFrmMain.AlertHandler.DeleteAllAlert();
            Form setup = t.Forms.DisplayForm((int)EnumS21FormType.Form298AlertSystem);
            TerminalWindows.Find<ComboBox>(setup, "cboStock").Text = "AGRA";
            TerminalWindows.Find<ComboBox>(setup, "cboCondition").Text = ">";
            TerminalWindows.Find<TextBox>(setup, "txtPrice").Text = "1500";
            TerminalWindows.Find<Button>(setup, "btnAdd").PerformClick();
            // Adding the alert sends an IQP 9 request on the Iqp channel.
            Assert.Equal("IQP|9|1\r\n", t.NextText(SecureChannel.Iqp, "IQP|9|"));
            ListBox alerts = TerminalWindows.Find<ListBox>(setup, "lstAlert");
            Assert.Equal("AGRA > 1500", alerts.Items.Cast<string>().Single());

            AlertData alert = Program.AppFrmMain.AlertHandler.GetAllAlertData().Single();
            Program.LastActiveForm = Program.AppFrmMain;
            int trades = 0;
            // Counts the trades the data set hands on, so each wait knows a feed line was
            // processed.
            Program.DSetTALRANIA.OnOneDataLiveTrade += (s, e) => trades += e.LiveTradeDataList.Count;
            // A trade at 1495, under the 1500 of the > condition, leaves the alert unfired and
            // without a date.
            t.Send(SecureChannel.Iqp, "IQP|2|OK|AGRA|1;20240102;094348;0;1495;100;1495;-5;AK;D;11;PD;F;12\r\n");
            t.Until(() => trades == 1);
            Assert.False(alert.isAlert);
            Assert.True(string.IsNullOrEmpty(alert.Date));
            // At 1510 the price crosses 1500 and the alert fires.
            t.Send(SecureChannel.Iqp, "IQP|2|OK|AGRA|2;20240102;094615;0;1510;200;1507;10;AK;D;13;AD;D;14\r\n");
            t.Until(() => alert.isAlert);
            // It fires once: a later trade beyond it keeps the time and adds no second pop-up line.
            t.Send(SecureChannel.Iqp, "IQP|2|OK|AGRA|3;20240102;094700;0;1520;100;1510;20;AK;D;15;AD;D;16\r\n");
            t.Until(() => trades == 3);
            Assert.Contains("09:46:15", alert.Date);
            Assert.Single(Program.AppFrmMain.MdiChildren.OfType<FormAlert>().Single().Controls.OfType<ListBox>().Single().Items);

            alerts.SelectedIndex = 0;
            // Removing the selected line deletes the alert from the handler as well.
            TerminalWindows.Find<Button>(setup, "btnRemove").PerformClick();
            Assert.Empty(Program.AppFrmMain.AlertHandler.GetAllAlertData());
            setup.Close();
        }

        [Fact]
        public void LiveTradeFilteredOnASectorShowsTheTradesOfItsStocks()
        {
            // Remarks2 "FINANCE:" puts BNKA in the FINANCE sector that the filter below names.
            t.Rt(new RTAllStockData { StockId = "BNKA", StockName = "Bank", LotInShare = "100", ClosePrice = "7450", RecordCount = "2", RecordRowNumber = "2", Remarks2 = "FINANCE:" });
            t.Until(() => Program.DSetTALRANIA.Stock.FindByStockID("BNKA") != null);
            Form live = t.Forms.DisplayForm((int)EnumS21FormType.Form704LiveTrade);
            // The private list of chosen codes is reached by reflection; "[*]FINANCE" in it stands
            // for the stocks of that sector.
            List<string> chosen = (List<string>)typeof(Form704).GetField("selectedStockCodes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(live);
            chosen.Clear();
            chosen.Add("[*]FINANCE");

            t.Send(SecureChannel.Iqp, "IQP|2|OK|AGRA|21;20240102;100000;0;1500;100;1500;0;AK;D;31;PD;F;32\r\n");
            t.Send(SecureChannel.Iqp, "IQP|2|OK|BNKA|22;20240102;100001;0;7450;100;7450;0;AK;D;33;PD;F;34\r\n");
            GridEX grid = TerminalWindows.Find<GridEX>(live, "GridEX1");
            // The newest trade is on top: BNKA's row comes first, and AGRA, outside the sector,
            // must not follow it.
            t.Until(() => grid.RowCount > 1 && "BNKA".Equals(grid.GetRow(0).Cells["Code"].Value));
            Assert.NotEqual("AGRA", grid.GetRow(1).Cells["Code"].Value);
            live.Close();
        }

        [Fact]
        public void OrderTrackingPageShowsTheQueueAndFollowsTheFeed()
        {
            // The page fetches from IntradayHost's server.
            Program.defaultWebServerIntraday = intraday.Server;
            // The page's fetch completes on a pool thread, not in the queue of whichever test thread made the first control.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            // Order 21, for 300 at 480 on BBBB, is fed before the page opens so that its queue
            // holds it.
            DatafeedProcessor.ProcessOrder(new OrderFrame { OrderNumber = 21, OrderTime = "100200", OrderCommand = "0", SecurityCode = "BBBB", BoardCode = "RG", BrokerCode = "XA", InvestorType = "D", Price = 480, Volume = 300 });
            Program.LastActiveForm = Program.AppFrmMain;
            Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.StockID, "BBBB");
            Program.DSetTALRANIA.CommonClipBoard.Set(EnumClipboardName.Price, "480");
            // The page opens on the clipboard's stock and price.
            Form page = t.Forms.DisplayForm((int)EnumS21FormType.Form355OrderTracking);
            Control view = TerminalWindows.Find<IntradayBrowser>(page, "intradayBrowser1").Controls[0];
            // The view's text has no markup and a line for each row, so "\n21 3 " finds a row
            // beginning with order 21.
            t.Until(() => view.Text.Contains("Order Tracking BID BBBB @ 480\n") && view.Text.Contains("\n21 3 "));

            // After this second frame for order 21, with command 2, the heading turns to OFFER and
            // order 21 is no longer listed.
            DatafeedProcessor.ProcessOrder(new OrderFrame { OrderNumber = 21, OrderTime = "100300", OrderCommand = "2", SecurityCode = "BBBB", BoardCode = "RG", Price = 480 });
            t.Until(() => view.Text.Contains("Order Tracking OFFER BBBB @ 480\n"));
            Assert.DoesNotContain("\n21 ", view.Text);
            page.Close();
            // Puts the WinForms context switch back for the tests that follow.
            WindowsFormsSynchronizationContext.AutoInstall = true;
        }

        [Fact]
        public void Dashboard906ShowsTheOrderBookPickedInItsFifthBook()
        {
            // Refreshes the lists the dashboard's stock combos offer, so AGRA can be picked.
            Program.RefreshLists();
            Form dashboard = t.Forms.DisplayForm((int)EnumS21FormType.Form906);
            TerminalWindows.Find<ComboBox>(dashboard, "cboStock5").SelectedItem = "AGRA";
            // An IQP 5 frame with two price levels for AGRA; the picked book then shows two rows.
            t.Send(SecureChannel.Iqp, "IQP|5|0|AGRA|B|1490;10;2|1485;4;1\r\n");
            GridEX book = TerminalWindows.Find<TALRANIA.Net.CustomizedControl.OrderBook>(dashboard, "orderBook5").GridEXAdvOrderBook.GridEXObject;
            t.Until(() => book.RowCount == 2);
            // Closing saves the settings: cancelled, so that the run leaves no settings file behind.
            System.Configuration.SettingsSavingEventHandler keep = (s, e) => e.Cancel = true;
            Settings.Default.SettingsSaving += keep;
            dashboard.Close();
            Settings.Default.SettingsSaving -= keep;
        }

        [Fact]
        public void RestoreWorkspacePutsACenteredWindowBackWhereItWasSaved()
        {
            Form notations = t.Forms.DisplayForm((int)EnumS21FormType.Form308IDXSpecialNotation);
            // Moved off its centered place, so the restored window can be told from a freshly
            // opened one.
            notations.Location = new System.Drawing.Point(10, 20);
            // CheckIn saves the open windows to the repository; Checkout reopens them with their
            // saved locations.
            t.Forms.CheckIn();
            notations.Close();
            t.Forms.Checkout();
            Form restored = Program.AppFrmMain.MdiChildren.OfType<Form308>().Single();
            Assert.Equal(new System.Drawing.Point(10, 20), restored.Location);
            restored.Close();
        }

        [Fact]
        public void ChangePasswordSendsTheRequestAndShowsTheReply()
        {
            Form change = t.Forms.DisplayForm((int)EnumS21FormType.Form001ChangePassword);
            TerminalWindows.Find<TextBox>(change, "txtOld").Text = "budi123";
            TerminalWindows.Find<TextBox>(change, "txtNew").Text = "budi456";
            TerminalWindows.Find<TextBox>(change, "txtConfirm").Text = "budi456";
            TerminalWindows.Find<Button>(change, "btnChange").PerformClick();

            AdminSetLogOnPassword request = null;
            AdministratorFraming framing = new AdministratorFraming();
            // The state machine is set up before any byte is fed in.
            framing.InitStateMachine();
            framing.OnNewFrame += (s, e) => request = new AdminSetLogOnPassword((AdminData)e.Data);
            // The request is the next Admin frame, parsed byte by byte.
            foreach (byte b in t.Next(SecureChannel.Admin)) framing.ProcessStream((char)b);
            // The old password and terminal id come from the log-on data set in the fixture's
            // constructor.
            Assert.Equal(new[] { "budi", "budi123", "budi456", "T1" }, new[] { request.UserId, request.Password, request.NewPassword, request.TerminalId });

            // Answered as the server, with Result 1.
            SecureMessage.Write(t.peer.GetStream(), SecureChannel.Admin, framing.CreateFrame(new AdminSetLogOnPasswordReply { UserId = "budi", Result = "1" }, 0));
            Label reply = TerminalWindows.Find<Label>(change, "lblReply");
            t.Until(() => reply.Text == "Password changed.");
            // The accepted change also updates the password held in the log-on data.
            Assert.Equal("budi456", Program.DSetTALRANIA.LoginData.Password);
            change.Close();
        }
    }
}
