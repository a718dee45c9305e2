using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using TALRANIA.LayoutTools;
using TALRANIA.Net.Common;
using TALRANIA.Net.Communication;
using TALRANIA.Net.Data;
using TALRANIA.Net.FormChild;
using TALRANIA.Net.Properties;
using TALRANIA.ProtocolFraming.Administrator;

namespace TALRANIA.Net.FormParent
{
    /// <summary>
    /// The terminal's main window (Program.AppFrmMain): the MDI container of the child windows, its
    /// menu, log-on, the status bar, the workspace, and the helpers the children call.
    /// </summary>
    public class FormMain : Form
    {
        /// <summary>
        /// The windows the menus offer, one line each: those with content, under the menu named
        /// first. Those marked open after log-on: the order windows, and the ones that start on the
        /// server's stock list.
        /// </summary>
        private static readonly MenuForm[] MenuForms =
        {
            new MenuForm("&Market", EnumS21FormType.Form000StockView, "Stock View", false),
            new MenuForm("&Market", EnumS21FormType.Form600OrderBook, "Order Book", false),
            new MenuForm("&Market", EnumS21FormType.Form302PriceByTime, "One Day Chart", true),
            new MenuForm("&Market", EnumS21FormType.Form354NewChart, "Chart", true),
            new MenuForm("&Market", EnumS21FormType.Form307Top20, "Top20 List", false),
            new MenuForm("&Market", EnumS21FormType.Form308IDXSpecialNotation, "IDX Special Notation", false),
            new MenuForm("&Market", EnumS21FormType.Form700LiveOrder, "Live Order", false),
            new MenuForm("&Market", EnumS21FormType.Form704LiveTrade, "Live Trade", false),
            new MenuForm("&Market", EnumS21FormType.Form803JSXIndex, "Local Sectoral Indices", false),
            new MenuForm("&Market", EnumS21FormType.Form804RegionalIndex, "Regional Indices", false),
            new MenuForm("&Market", EnumS21FormType.Form807ForeignExchange, "Currency Rate", false),
            new MenuForm("&Market", EnumS21FormType.Form805AllBrokers, "All Brokers", false),
            new MenuForm("&Market", EnumS21FormType.Form311SignalBuySell, "Signal Buy Sell", false),
            new MenuForm("&Market", EnumS21FormType.Form813TradeActivity, "Trade Activity", false),
            new MenuForm("&Market", EnumS21FormType.Form901, "Dashboard 3 Order Books", false),
            new MenuForm("&Market", EnumS21FormType.Form902, "Dashboard 8 Order Books", false),
            new MenuForm("&Market", EnumS21FormType.Form904, "Dashboard Top20 and Live Trade", false),
            new MenuForm("&Market", EnumS21FormType.Form906, "Dashboard 5 Order Books", false),
            new MenuForm("&Pages", EnumS21FormType.Form300TradeList, "Trade List", false),
            new MenuForm("&Pages", EnumS21FormType.Form350TradeList, "Trade List 2", false),
            new MenuForm("&Pages", EnumS21FormType.Form301VolumeByPrice, "Volume by Price", false),
            new MenuForm("&Pages", EnumS21FormType.Form351VolumeByPrice, "Volume by Price 2", false),
            new MenuForm("&Pages", EnumS21FormType.Form303NetBuySell, "Broker Net Buy Sell by Stock", false),
            new MenuForm("&Pages", EnumS21FormType.Form352NetBuySell, "Stock Net Buy Sell by Broker", false),
            new MenuForm("&Pages", EnumS21FormType.Form306MarketSummary, "Market Summary", false),
            new MenuForm("&Pages", EnumS21FormType.Form355OrderTracking, "Order Tracking", false),
            new MenuForm("&Pages", EnumS21FormType.Form801IDXNews, "IDX News", false),
            new MenuForm("&Trade", EnumS21FormType.Form009Buy, "Buy", true),
            new MenuForm("&Trade", EnumS21FormType.Form010Sell, "Sell", true),
            new MenuForm("&Trade", EnumS21FormType.Form011AmmendBuy, "Order Ammend Buy", true),
            new MenuForm("&Trade", EnumS21FormType.Form012AmmendSell, "Order Ammend Sell", true),
            new MenuForm("&Trade", EnumS21FormType.Form021Withdraw, "Order Withdraw", true),
            new MenuForm("&Trade", EnumS21FormType.Form69WithdrawCashStock, "Withdraw Cash", true),
            new MenuForm("&Trade", EnumS21FormType.Form299ArmsList, "Smart Order List", true),
            new MenuForm("&Trade", EnumS21FormType.Form298AlertSystem, "Alert System", false),
            new MenuForm("&Trade", EnumS21FormType.Form001ChangePassword, "Change Password", true),
            new MenuForm("&Orders", EnumS21FormType.Form200AllOrder, "All Order List", false),
            new MenuForm("&Orders", EnumS21FormType.Form819OrderDetail, "Order Detail", false),
            new MenuForm("&Orders", EnumS21FormType.Form224GTCOrderList, "GTC Order List", false),
            new MenuForm("&Orders", EnumS21FormType.Form203RTOrder, "RT Order List", false),
            new MenuForm("&Orders", EnumS21FormType.Form204TradeList, "Trade List", false),
            new MenuForm("&Orders", EnumS21FormType.Form809TradeConfirmation, "Trade Confirmation", false),
            new MenuForm("&Orders", EnumS21FormType.Form101Portfolio, "Portfolio", false),
            new MenuForm("&Orders", EnumS21FormType.Form810Portfolio, "Portfolio Cash", false),
            new MenuForm("&Orders", EnumS21FormType.Form999Message, "Message", false),
        };

        private readonly FormsCollectionManager formsManager;
        private readonly AlertHandler alertHandler = new AlertHandler();
        private readonly ToolStripStatusText statusText = new ToolStripStatusText();
        private readonly Timer tmrStatus = new Timer();
        private PortfolioLoader portfolioLoader;
        private string logOnText = "not logged on";
        private int ticks;
        private bool watchingAlerts;

        public event EventHandler<EventArgs> OnFilterLiveTarde;

        public FormMain()
        {
            Text = "TALRANIA";
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            Size = new Size(1200, 800);

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem file = new ToolStripMenuItem("&File");
            file.DropDownItems.Add("&Log On...", null, delegate { MenuLoginClick(); });
            file.DropDownItems.Add("&Save Workspace", null, delegate { formsManager.CheckIn(); });
            file.DropDownItems.Add("&Restore Workspace", null, delegate { formsManager.Checkout(); });
            file.DropDownItems.Add("Grid &Font...", null, delegate { ChooseFont(); });
            file.DropDownItems.Add(new ToolStripSeparator());
            file.DropDownItems.Add("E&xit", null, delegate { Close(); });
            menu.Items.Add(file);
            foreach (MenuForm form in MenuForms)
            {
                MenuForm menuForm = form;
                ToolStripItem[] named = menu.Items.Find(form.Menu, false);
                ToolStripMenuItem parent = named.Length > 0 ? (ToolStripMenuItem)named[0] : new ToolStripMenuItem(form.Menu) { Name = form.Menu };
                if (named.Length == 0) menu.Items.Add(parent);
                parent.DropDownItems.Add(form.Caption, null, delegate { DisplayMenuForm(menuForm); });
            }
            ToolStripMenuItem windows = new ToolStripMenuItem("&Windows");
            menu.Items.Add(windows);
            menu.MdiWindowListItem = windows;
            MainMenuStrip = menu;

            StatusStrip status = new StatusStrip();
            statusText.AutoSize = false;
            statusText.Size = new Size(900, 20);
            status.Items.Add(statusText);
            Controls.Add(status);
            Controls.Add(menu);

            formsManager = new FormsCollectionManager("Workspace", new FileRepositoryManager(Program.TempsPath + "workspace"), this);

            Program.DSetTALRANIA.OnOneDataLiveTrade += DSetTALRANIA_OnOneDataLiveTrade;

            tmrStatus.Interval = 1000;
            tmrStatus.Tick += tmrStatus_Tick;
            Load += FormMain_Load;
        }

        /// <summary>
        /// Before log-on a window marked so asks for it instead, as the buy and sell windows do.
        /// </summary>
        private void DisplayMenuForm(MenuForm form)
        {
            if (form.AfterLogOn && Program.PINState != EnumPINState.TradingPassword)
            {
                MenuLoginClick();
                return;
            }
            formsManager.DisplayForm((int)form.Form);
        }

        private struct MenuForm
        {
            public string Menu;
            public EnumS21FormType Form;
            public string Caption;
            public bool AfterLogOn;

            public MenuForm(string menu, EnumS21FormType form, string caption, bool afterLogOn)
            {
                Menu = menu;
                Form = form;
                Caption = caption;
                AfterLogOn = afterLogOn;
            }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            Program.Connect();
            UpdateStatus();
            tmrStatus.Start();
        }

        /// <summary>
        /// Once a second: tries the server again while it was never reached, refreshes the stock
        /// lists and the status bar; every 30 s while logged on, checks the connection.
        /// </summary>
        private void tmrStatus_Tick(object sender, EventArgs e)
        {
            ticks++;
            if (!Program.Connected && ticks % 3 == 0)
            {
                Program.Connect();
            }
            if (Program.PINState != EnumPINState.None && ticks % 30 == 0)
            {
                Program.DSetTALRANIA.SendRTCheckConnectData();
                Program.DSetTALRANIA.SendMICheckConnect();
            }
            Program.RefreshLists();
            UpdateStatus();
        }

        private void UpdateStatus()
        {
            string server = Settings.Default.ServerHost + ":" + Settings.Default.ServerPort;
            string text = (Program.Connected ? "Connected to server " : "Not connected to server ") + server + " | " + logOnText;
            if (portfolioLoader != null)
            {
                text += " | clients: " + portfolioLoader.Progress + (portfolioLoader.IsHasAllClient ? " (loaded)" : "");
            }
            statusText.theText = text;
        }

        #region Log-on
        /// <summary>
        /// Logs on in two steps: the user and password (the server then sends the user's rights
        /// and the market lists on the RT channel, and the portfolio is loaded), then the PIN in
        /// FormPin, after which the order windows open without asking. With the password already
        /// taken, only the PIN is asked.
        /// </summary>
        public void MenuLoginClick()
        {
            if (!Program.Connected)
            {
                MessageBox.Show("Not connected to the server.", "Log On");
                return;
            }
            if (Program.PINState == EnumPINState.None && !LogOnUser()) return;

            if (FormPin.ShowDialog(Program.DSetTALRANIA.LoginData.UserId, Program.DSetTALRANIA.LoginData.TerminalId) == DialogResult.OK)
            {
                Program.PINState = EnumPINState.TradingPassword;
                logOnText = "logged on as " + Program.DSetTALRANIA.LoginData.UserId;
            }
            UpdateStatus();
        }

        private bool LogOnUser()
        {
            string user, password;
            if (!AskUserPassword(out user, out password)) return false;

            string terminal = Environment.MachineName;
            AdminLogOnReply reply = null;
            EventHandler<AdminResultEventArgs> onReply = delegate (object sender, AdminResultEventArgs e) { reply = new AdminLogOnReply(e.Result); };
            ClientPasswordManager.Instance.OnLogOnReplied += onReply;
            ClientPasswordManager.Instance.LogOn(user, password, terminal);
            // The reply comes on the receive thread; the window keeps answering while it waits.
            for (DateTime until = DateTime.Now.AddSeconds(10); reply == null && DateTime.Now < until; System.Threading.Thread.Sleep(20))
            {
                Application.DoEvents();
            }
            ClientPasswordManager.Instance.OnLogOnReplied -= onReply;
            if (reply == null || reply.Result != "1")
            {
                logOnText = reply == null ? "no answer to the log-on" : "log-on refused";
                UpdateStatus();
                return false;
            }

            Program.DSetTALRANIA.LoginData.UserId = user;
            Program.DSetTALRANIA.LoginData.Password = password;
            Program.DSetTALRANIA.LoginData.TerminalId = terminal;
            Program.PINState = EnumPINState.Login;
            logOnText = "logged on as " + user + " (no PIN)";

            if (portfolioLoader != null) portfolioLoader.Destroy();
            portfolioLoader = new PortfolioLoader(user, Program.RTradeComm, Program.DSetTALRANIA);
            portfolioLoader.StartGettingPortfolio();
            requestBotList();
            WatchAlerts();
            return true;
        }

        /// <summary>
        /// The price alerts of the alert window (Form298), checked against every live trade.
        /// </summary>
        public AlertHandler AlertHandler
        {
            get { return alertHandler; }
        }

        /// <summary>
        /// Once there is an alert, asks for the live trades it is checked against, as one more
        /// live-trade view.
        /// </summary>
        public void WatchAlerts()
        {
            if (watchingAlerts || !alertHandler.IsAlertWatch()) return;
            if (Program.InterestingLiveTrade < 1) Program.IqpInfoComm.InterestingOnLiveTrade();
            Program.InterestingLiveTrade++;
            watchingAlerts = true;
        }

        private static bool AskUserPassword(out string user, out string password)
        {
            using (Form dialog = new Form())
            {
                TextBox txtUser = new TextBox { Location = new Point(90, 12), Width = 150 };
                TextBox txtPassword = new TextBox { Location = new Point(90, 40), Width = 150, UseSystemPasswordChar = true };
                Button btnOK = new Button { Text = "OK", Location = new Point(84, 72), DialogResult = DialogResult.OK };
                Button btnCancel = new Button { Text = "Cancel", Location = new Point(165, 72), DialogResult = DialogResult.Cancel };
                dialog.Controls.AddRange(new Control[]
                {
                    new Label { Text = "User ID", Location = new Point(12, 15), AutoSize = true }, txtUser,
                    new Label { Text = "Password", Location = new Point(12, 43), AutoSize = true }, txtPassword,
                    btnOK, btnCancel
                });
                dialog.Text = "Log On";
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ClientSize = new Size(256, 108);
                dialog.AcceptButton = btnOK;
                dialog.CancelButton = btnCancel;
                bool ok = dialog.ShowDialog() == DialogResult.OK && txtUser.Text.Trim() != "";
                user = txtUser.Text.Trim();
                password = txtPassword.Text;
                return ok;
            }
        }
        #endregion

        #region Members the children call
        public double doubletryparse(string text)
        {
            return Program.DSetTALRANIA.doubletryparse(text);
        }

        public void PubDisplayForm(EnumFormName form)
        {
            formsManager.DisplayForm((int)form);
        }

        /// <summary>
        /// Asks the server for the whole quote of a stock and for its order book.
        /// </summary>
        public void send_quote_subscribtion_Stock(string stock)
        {
            if (string.IsNullOrEmpty(stock)) return;
            Program.IqpInfoComm.RequestFullQuote(stock);
            Program.IqpInfoComm.RequestBestQuoteOrderBook(stock);
        }

        /// <summary>
        /// Asks the server for the whole quote (every field) of up to 20 codes.
        /// </summary>
        public void send_Index_Subscribtion(string[] codes)
        {
            Program.IqpInfoComm.RequestFullQuote(codes);
        }

        /// <summary>One price step up, by the step of the band the price is in.</summary>
        public string PriceUp(double price)
        {
            return PriceFraksi.StepPriceFraksi(price, true).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>One price step down, by the step of the band just below the price.</summary>
        public string PriceDown(double price)
        {
            return PriceFraksi.StepPriceFraksi(price, false).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The order's expiry code: "1" day, "S" session, "G" good till a date (order booking), as
        /// the sell amend panel reads it back.
        /// </summary>
        public string GetOrderExpire(RadioButton day, RadioButton session, RadioButton gtc, bool isNegotiated, string boardId, string stockId)
        {
            if (session.Checked) return "S";
            if (gtc.Checked) return "G";
            return "1";
        }

        /// <summary>
        /// When the order expires: the end of the current session for "S", else today's close, as
        /// "MM/dd/yyyy HH:mm:ss" (the callers give no date).
        /// </summary>
        public string GetExpireTime(string orderExpire, string date)
        {
            string time = orderExpire == "S" && DateTime.Now.Hour < 12 ? " 12:00:00" : " 16:15:00";
            return DateTime.Today.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + time;
        }

        /// <summary>
        /// The client's debt as a percentage of the liquidity value of its stocks: buys not paid
        /// by deposit, AC and sells; mode 2 adds the open bids and the given amount.
        /// </summary>
        public double GetCurrentRatio(string clientId, int mode, double amount)
        {
            S21DSet.Client_CashRow cash = Program.DSetTALRANIA.Client_Cash.FindByClientID(clientId);
            if (cash == null) return 0;
            double debt = doubletryparse(cash.Buy) - doubletryparse(cash.Deposit) - doubletryparse(cash.AC) - doubletryparse(cash.Sell);
            if (mode == 2) debt += doubletryparse(cash.Bid) + amount;
            if (debt <= 0) return 0;
            double collateral = 0;
            foreach (S21DSet.Client_StockRow stock in Program.DSetTALRANIA.Client_Stock.Select("ClientID = '" + clientId.Replace("'", "''") + "'"))
            {
                collateral += stock.LqValue;
            }
            return collateral > 0 ? debt / collateral * 100 : 100;
        }

        public bool ShowBotMessage
        {
            get { return Program.ArmsHandler.ShowBotMessage; }
            set { Program.ArmsHandler.ShowBotMessage = value; }
        }

        /// <summary>
        /// Asks the bot server for the user's bots; they arrive on the Arm channel, ended by
        /// "EndBotList".
        /// </summary>
        public void requestBotList()
        {
            Program.AllComm.SendDataArm(Encoding.UTF8.GetBytes("BotList\u0002" + Program.DSetTALRANIA.LoginData.UserId + "\u0002"));
        }

        public void FilterLivetrade()
        {
            if (OnFilterLiveTarde != null) OnFilterLiveTarde(this, EventArgs.Empty);
        }
        #endregion

        private void DSetTALRANIA_OnOneDataLiveTrade(object sender, LiveTradeDataEArgs e)
        {
            if (!alertHandler.IsAlertWatch()) return;
            foreach (LiveTradeDataProperties trade in e.LiveTradeDataList)
            {
                alertHandler.CheckListAlert(trade.Code, trade.TradePrice, trade.TradeDate, trade.TradeTime);
            }
        }

        private void ChooseFont()
        {
            using (FontDialog dialog = new FontDialog())
            {
                dialog.Font = Program.CurrentFontSetting.FontType;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Program.SetFont(dialog.Font, Program.CurrentFontSetting.FontColor);
                }
            }
        }
    }
}
