/*
 * Lets the user request a cash withdrawal for a client picked from the shared data set's Client
 * table. Choosing a client clears the fields and checks whether the client may withdraw. For an
 * eligible client it sends position and portfolio-detail requests. When the data set raises
 * OnClientPositionPortfolioData, Calculate fills the deposit, bid and net cash boxes from the
 * Client_Cash row. The button handler checks the day, amount, remaining balance and hour, asks for
 * confirmation, then builds an RTOrderSaveDataRequest that is framed, sent and added to the data
 * set's orders. Client IDs are stored in fields when a client is selected and read when the order
 * is built.
 */
using System;
using System.Windows.Forms;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming.RemoteTrading;

namespace TALRANIA.Net.FormChild
{
    public partial class Form069 : Form
    {
        /// <summary>
        /// Set by cboClientID_SelectedIndexChanged only for an eligible client and copied into the
        /// order by btnWithdrawCash_Click; an ineligible selection returns before assigning them,
        /// so they keep earlier values.
        /// </summary>
        private string OfficeID;
        private string SalesPersonID;
        private string DealerID;
        private string ControllerID;
        /// <summary>
        /// Holds the client row's Nationality and is sent as both InvestorType and NewInvestorType.
        /// </summary>
        private string TradingAccount;
        private string ComplianceID;

        public Form069()
        {
            InitializeComponent();
        }

        private void Form69_Load(object sender, EventArgs e)
        {
            // The handler is removed again on FormClosed, so the long-lived data set stops calling
            // Calculate on this form's controls after it closes.
            Program.DSetTALRANIA.OnClientPositionPortfolioData += new EventHandler<ClientPositionDataEventArgs>(DSetTALRANIA_OnClientPositionPortfolioData);
            this.FormClosed += delegate { Program.DSetTALRANIA.OnClientPositionPortfolioData -= new EventHandler<ClientPositionDataEventArgs>(DSetTALRANIA_OnClientPositionPortfolioData); };
            S21DSet dSetTALRANIA = Program.DSetTALRANIA;
            // One combo item per Client row, in table order.
            foreach (S21DSet.ClientRow client in dSetTALRANIA.Client)
            {
                cboClientID.Items.Add(client.ClientID);
            }
            // Selecting index 0 raises SelectedIndexChanged, which loads the first client. An
            // empty Client table leaves nothing selected.
            if (cboClientID.Items.Count > 0)
                cboClientID.SelectedIndex = 0;            
        }

        /// <summary>
        /// Net cash is deposit + AC − buy − bid, each parsed with doubletryparse; for example
        /// 1,000,000 + 200,000 − 300,000 − 100,000 = 800,000, shown with N0 (no decimals,
        /// current-culture grouping). Without a Client_Cash row for the client the boxes are
        /// cleared.
        /// </summary>
        private void Calculate()
        {
            S21DSet.Client_CashRow clientCashRow = Program.DSetTALRANIA.Client_Cash.FindByClientID(cboClientID.Text);
            if (clientCashRow != null)
            {
                double deposit = Program.AppFrmMain.doubletryparse(clientCashRow.Deposit);
                double AC = Program.AppFrmMain.doubletryparse(clientCashRow.AC);
                double buy = Program.AppFrmMain.doubletryparse(clientCashRow.Buy);
                double dSell = Program.AppFrmMain.doubletryparse(clientCashRow.Sell);
                double dBid = Program.AppFrmMain.doubletryparse(clientCashRow.Bid);
                double dNetCash = deposit + AC - buy - dBid;

                txtDeposit.Text = deposit.ToString("N0");
                txtBid.Text = dBid.ToString("N0");
                txtNetCash.Text = dNetCash.ToString("N0");
            }
            else
            {
                ClearData();
            }
        }
        /// <summary>
        /// Recalculates on every portfolio event, whichever client it concerns, always for the
        /// client currently in the combo text.
        /// </summary>
        void DSetTALRANIA_OnClientPositionPortfolioData(object sender, ClientPositionDataEventArgs e)
        {
            Calculate();
        }

        private void cboClientID_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearData();
            // These "0" defaults are sent when the logged-in user has no RTUser row.
            string LoginSales = "0";
            string LoginDealer = "0";
            string LoginController = "0";
            S21DSet.RTUserRow rtUserRow = Program.DSetTALRANIA.RTUser.FindByUserID(Program.DSetTALRANIA.LoginData.UserId);
            if (rtUserRow != null)
            {
                LoginSales = rtUserRow.AsSales;
                LoginDealer = rtUserRow.AsDealer;
                LoginController = rtUserRow.AsController;
            }

            S21DSet.ClientRow clientRow = Program.DSetTALRANIA.Client.FindByClientID(cboClientID.Text);
            if (clientRow != null)
            {
                // All four must hold: category REGULER, credit limit parsing to zero, sales person
                // OLT and payment type "0". Otherwise the button is hidden, no request is sent and
                // the boxes stay blank from ClearData.
                if (clientRow.ClientCategory != "REGULER" ||
                    Program.AppFrmMain.doubletryparse(clientRow.CreditLimit) != 0 ||
                    clientRow.SalesPersonID != "OLT" ||
                    clientRow.PaymentType != "0")
                {
                    btnWithdrawCash.Visible = false;
                    return;
                }
                btnWithdrawCash.Visible = true;
                // Replies arrive later through OnClientPositionPortfolioData, which is what fills
                // the cash boxes.
                Program.RTradeComm.RequestClientPositionPortfolio(DateTime.Now.ToString("MM/dd/yy"), Program.DSetTALRANIA.LoginData.UserId, LoginSales, LoginDealer, LoginController, "0", "0", clientRow.ClientID, clientRow.OfficeID);
                System.Threading.Thread.Sleep(10);
                Program.RTradeComm.RequestClientPortfolioDetail(DateTime.Now, cboClientID.Text);
                OfficeID = clientRow.OfficeID;
                SalesPersonID = clientRow.SalesPersonID;
                DealerID = clientRow.DealerID;
                ControllerID = clientRow.ControllerID;
                TradingAccount = clientRow.Nationality;
                ComplianceID = clientRow.ComplianceID;
            }
        }

        /// <summary>
        /// Setting the withdraw amount raises txtWithdrawAmount_TextChanged, which compares it with
        /// the now-empty net cash text.
        /// </summary>
        private void ClearData()
        {
            txtDeposit.Text = "";
            txtBid.Text = "";
            txtNetCash.Text = "";
            txtWithdrawAmount.Text = "0";
        }

        /// <summary>
        /// Checks run in order: weekday, positive amount, minimum 100,000, at least 50,000 left,
        /// hour before 11, then confirmation. For example, with net cash 1,000,000, a withdrawal of
        /// 960,000 leaves 40,000 and is refused, while 900,000 leaves 100,000 and passes.
        /// </summary>
        private void btnWithdrawCash_Click(object sender, EventArgs e)
        {
            if (DateTime.Now.DayOfWeek == DayOfWeek.Saturday ||
                DateTime.Now.DayOfWeek == DayOfWeek.Sunday)
            {
                MessageBox.Show("Penarikan dana hanya bisa dilakukan pada hari kerja");
                return;
            }
            
            double dWithdrawAmount = Program.AppFrmMain.doubletryparse(txtWithdrawAmount.Text);
            // A zero, negative or unparsable entry also resets the box to "0".
            if (dWithdrawAmount <= 0)
            {
                MessageBox.Show("Withdraw amount must greater than zero!!!");
                txtWithdrawAmount.Text = "0";
                return;
            }
            if (dWithdrawAmount < 100000)
            {
                MessageBox.Show("Batas Penarikan Minimal Rp. 100.000,-");
                return;
            }
            // Net cash is parsed back from the displayed N0 text, so it depends on Calculate
            // having run for this client.
            double dNetCash = Program.AppFrmMain.doubletryparse(txtNetCash.Text);
            if ((dNetCash - dWithdrawAmount) < 50000)
            {
                MessageBox.Show("Saldo mengendap minimal Rp. 50.000,-");
                return;
            }
            // Uses the local clock, so the last accepted time is 10:59:59.
            if (DateTime.Now.Hour >= 11)
            {
                MessageBox.Show("Batas waktu penarikan sampai dengan pukul 11.00 WIB");
                return;                    
            }
            string s = "Withdraw" + '\r' + "Amount : " + dWithdrawAmount.ToString("N0");
            string caption = "Confirmation";

            MessageBoxButtons opt = MessageBoxButtons.YesNo;
            DialogResult result;
            // Button2 makes No the default, so pressing Enter declines.
            result = MessageBox.Show(s, caption, opt, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
            if (result == DialogResult.No)
                return;
            
            // If net cash is below the amount, nothing is sent and the form stays open.
            if (Program.AppFrmMain.doubletryparse(txtNetCash.Text) >= dWithdrawAmount)
            {
                TALRANIA.ProtocolFraming.RemoteTrading.RemoteTradingFraming f = new TALRANIA.ProtocolFraming.RemoteTrading.RemoteTradingFraming();
                RTOrderSaveDataRequest t = new RTOrderSaveDataRequest();
                t.OrderId = "0";
                // Post-increment: with a counter of 5, this order gets "5" and the shared counter
                // becomes 6, so later orders get different ids.
                t.ClientOrderId = (Program.DSetTALRANIA.ClientOrderId++).ToString();
                t.MarketOrderId = "0";
                // Invariant culture keeps slash separators whatever the user's locale.
                t.OrderDate = DateTime.Now.ToString("MM/dd/yy", System.Globalization.CultureInfo.InvariantCulture);
                t.MarketId = "BEJ";
                t.BoardId = "RG";
                t.BrokerId = "";
                t.BuySell = "8";
                t.OrderType = "LO";
                t.OrderExpire = "6";
                // Expires today at a fixed 16:15:00.
                t.ExpireTime = DateTime.Now.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + " 16:15:00";
                t.StockId = "AALI";
                t.StockType = "RG";
                t.StockOptionId = "";
                t.Scriptless = "N";
                t.LotInShare = "1";
                t.Advertisement = "0";
                t.ClientId = cboClientID.Text;
                t.InvestorType = TradingAccount;
                t.CurrencyId = "IDR";
                t.CounterpartUserId = "";
                t.CounterpartInvestorType = "";
                // The withdrawal amount travels in OrderLot as N0 text, with the price fixed at 1.
                t.OrderPrice = "1";
                t.OrderLot = dWithdrawAmount.ToString("N0");
                t.BasketOrder = "0";
                t.BasketSendTime = "00:00:00";
                t.OrderStatus = "o";
                // Sends the displayed net cash text unchanged.
                t.TradeLimit = txtNetCash.Text;
                t.StockBalance = "0";
                t.OverLimit = "0";
                t.Short = "0";
                t.ClientOfficeId = OfficeID;
                t.SalesId = SalesPersonID;
                t.DealerId = DealerID;
                t.ControllerId = ControllerID;
                t.DoneVolume = "0";
                t.EntryTime = DateTime.Now.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                t.EntryBy = Program.DSetTALRANIA.LoginData.UserId;
                t.EntryTerminal = Program.DSetTALRANIA.LoginData.TerminalId;
                t.SaveStatus = "O";
                t.UserId = Program.DSetTALRANIA.LoginData.UserId;
                t.NewClientId = cboClientID.Text;
                t.NewInvestorType = TradingAccount;
                t.NewTradeLimit = "0";
                t.NewOverLimit = "0";
                t.Liquidity = "1";
                t.CurrentRatio = "0";
                t.Counter = "1";
                t.TotalCounterSplit = "1";
                t.OldLot = "1";
                t.PrevOrderId = "0";
                t.PrevDoneVolume = "0";
                t.ComplianceID = ComplianceID;
                t.HandleInst = "9"; //7 = Auto Release; 9 = Withdrawal
                // The frame is sent before the request is recorded locally and the form closes.
                Program.AllComm.SendDataRT(f.CreateFrame(t, 0));

                Program.DSetTALRANIA.AddDataOrder(t);
                this.Close();
            }
            
        }

        /// <summary>
        /// Caps the entry at net cash, or at "0" when net cash is not positive. For example, with
        /// net cash "800,000", typing 900000 replaces the text with "800,000". The assignment
        /// raises this handler again, but the same text parses to the same value, which is not
        /// greater, so it stops there.
        /// </summary>
        private void txtWithdrawAmount_TextChanged(object sender, EventArgs e)
        {
            double dWithdrawAmount = Program.AppFrmMain.doubletryparse(txtWithdrawAmount.Text);
            double dNetCash = Program.AppFrmMain.doubletryparse(txtNetCash.Text);

            if (dWithdrawAmount > dNetCash)
            {
                if (dNetCash > 0)
                    txtWithdrawAmount.Text = txtNetCash.Text;
                else
                    txtWithdrawAmount.Text = "0";
            }
        }
    }
}
