/*
 * A WinForms control for amending an existing sell order or, after SetNewOrder, entering a new
 * one. SetFilterCondition copies an order row into a read-only old side and an editable new side,
 * and the order book panel follows the stock. Editing the lot or price recalculates volume and
 * amount from LotInShare. Picking a client requests that client's stock balance, which arrives
 * through the dataset's OnStockBalanceLastData event and is shown in lots. The button runs
 * InitSavingAS to validate the input and pick statuses, then frames and sends an
 * RTOrderSaveDataRequest and records it locally; CloseForm detaches the handlers that Load
 * attached.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming.RemoteTrading;

namespace TALRANIA.Net.CustomizedControl
{
    public partial class OrderAmmendSell : UserControl
    {
        #region Ammend Variable

        /// <summary>
        /// Binds the dataset's Client table to the new-side client combo, so its list follows that
        /// table.
        /// </summary>
        private BindingSource bsClientS = new BindingSource();
        /// <summary>
        /// Turns each save request into the byte frame that is sent over the remote-trading link.
        /// </summary>
        private TALRANIA.ProtocolFraming.RemoteTrading.RemoteTradingFraming _RTframing = new TALRANIA.ProtocolFraming.RemoteTrading.RemoteTradingFraming();
        /// <summary>
        /// Order being edited; SetNewOrder sets it to "0", which makes the Enter handler find no
        /// row and do nothing.
        /// </summary>
        private string currentOrderID;
        /// <summary>
        /// False from the moment a balance is requested until a matching reply arrives;
        /// InitSavingAS reads it only for a short sale, to tell a missing reply apart from a real
        /// shortfall.
        /// </summary>
        private bool flagBalance = false;

        /// <summary>
        /// Result of InitSavingAS, read by the button click; IsSave false means the click sends
        /// nothing.
        /// </summary>
        private struct AmmendVar
        {
            public bool IsSave;
            public string SaveStatus;
            public string OrderStatus;
            public string BasketOrder;
            /// <summary>
            /// InitSavingAS always leaves OrderExpire and ExpireTime empty here; the button works
            /// out its own expire values from the new-side radios.
            /// </summary>
            public string OrderExpire;
            public string ExpireTime;
            public string DoneVolume;

            public AmmendVar(bool isSave, string saveStatus, string orderStatus, string basketOrder, string orderExpire, string expireTime, string doneVolume)
            {
                this.IsSave = isSave;
                this.SaveStatus = saveStatus;
                this.OrderStatus = orderStatus;
                this.BasketOrder = basketOrder;
                this.OrderExpire = orderExpire;
                this.ExpireTime = expireTime;
                this.DoneVolume = doneVolume;
            }
        }
        private AmmendVar _ammendS;
        /// <summary>
        /// Shares per lot for the current stock; it is 0 until SetFilterCondition or the stock
        /// Leave handler sets it, and every volume, amount and balance figure scales by it.
        /// </summary>
        private double LotInShare;
        /// <summary>Set by SetNewOrder: a new order (Form010), not an amendment of one.</summary>
        private bool newOrder;
        #endregion
        #region New Ammend

        public OrderAmmendSell()
        {
            InitializeComponent();
        }

        public void CloseForm()
        {
            // Undoes the subscriptions made in OrderAmmendSellLoad; without this the shared
            // dataset keeps calling into a discarded control.
            Program.DSetTALRANIA.OnStockBalanceLastData -= DSetTALRANIA_OnStockBalanceLastData;
            txtPriceNewAS.KeyDown -= txtPriceNewAS_KeyDown;
            cOrderBook.DestroyEvents();
        }

        private void OrderAmmendSell_Load(object sender, EventArgs e)
        {
            // The Windows Forms designer also raises Load, and it has no Program data to bind to.
            if (this.DesignMode) return;
            OrderAmmendSellLoad();
        }

        private void OrderAmmendSellLoad()
        {
            try
            {
                // Binding goes through bsClientS rather than straight to the table, and ClientID
                // is what the combo shows and what the rest of the code reads from its Text.
                bsClientS.DataSource = Program.DSetTALRANIA.Client;
                cboClientIDNewAS.DataSource = bsClientS;
                cboClientIDNewAS.DisplayMember = "ClientID";

                string layout = Program.LayoutsPath + "OrderBook.gxl";
                string layoutOrderQuote = Program.LayoutsPath + "OrderBookQuote.gxl";
                string layoutOrderQuoteNew = Program.LayoutsPath + "OrderBookQuoteNew.gxl";
                string layoutOrderQuoteAdd = Program.LayoutsPath + "OrderBookQuoteAdd.gxl";
                // Each saved grid layout is applied only if its file exists; otherwise the order
                // book keeps its default layout.
                if (File.Exists(layout))
                    cOrderBook.OrderBookLayout = layout;
                if (File.Exists(layoutOrderQuote))
                    cOrderBook.OrderBookQuoteLayout = layoutOrderQuote;
                if (File.Exists(layoutOrderQuoteNew))
                    cOrderBook.OrderBookQuoteNewLayout = layoutOrderQuoteNew;
                if (File.Exists(layoutOrderQuoteAdd))
                    cOrderBook.OrderBookQuoteAddLayout = layoutOrderQuoteAdd;

                Program.DSetTALRANIA.OnStockBalanceLastData += DSetTALRANIA_OnStockBalanceLastData;
                // This extra KeyDown handler steps the price on Up/Down. The box's KeyUp handler,
                // wired in the designer, then moves focus on key release.
                txtPriceNewAS.KeyDown += txtPriceNewAS_KeyDown;

                // Puts the cursor in the lot box when the setting asks for lots first; otherwise
                // focus is left as it is.
                if (Program.AmendLotPrice == "Lot")
                    txtLotNewAS.Select();
            }
            catch (NullReferenceException)
            { }
            catch (ArgumentNullException)
            { }
            catch (ArgumentException)
            { }
            catch
            { throw; }
        }

        private void txtPriceNewAS_KeyDown(object sender, KeyEventArgs e)
        {
            // Reads the current price and replaces it with the value one step up or down, as
            // computed by the main form; other keys leave it unchanged.
            double priceValue = Program.AppFrmMain.doubletryparse(txtPriceNewAS.Text);

            if (e.KeyCode == Keys.Up)
            {
                txtPriceNewAS.Text = Program.AppFrmMain.PriceUp(priceValue);
            }
            else if (e.KeyCode == Keys.Down)
            {
                txtPriceNewAS.Text = Program.AppFrmMain.PriceDown(priceValue);
            }
        }

        private void DSetTALRANIA_OnStockBalanceLastData(object sender, StockBalanceDataEventArgs e)
        {
            // The event is raised for every balance reply, so replies for any other client or
            // stock are ignored. The compare ignores case and surrounding spaces.
            if (e.ClientID.ToUpper().Trim() != cboClientIDNewAS.Text.ToUpper().Trim()) return;
            if (e.StockID.ToUpper().Trim() != txtStockIDNewAS.Text.ToUpper().Trim()) return;

            // Volumes that fail to parse count as 0.
            double SB = 0, volOrd = 0, doneVol = 0;
            double.TryParse(txtVolumeAS.Text, out volOrd);
            double.TryParse(txtDoneAS.Text, out doneVol);

            double.TryParse(e.Balance, out SB);
            // Sellable lots are the unfilled part of the order plus whole lots held. Example:
            // LotInShare 100, order volume 500, done 200, balance 1,050 gives 300/100 +
            // floor(10.5) = 3 + 10 = 13.
            txtStockBalanceNewAS.Text = ((volOrd - doneVol) / LotInShare + Math.Floor(SB / LotInShare)).ToString("##,##0");

            flagBalance = true;
        }

        private void pnlAmmendS_Enter(object sender, System.EventArgs e)
        {
            // Focuses the old-price box only when the loaded order exists and is a sell.
            var orderRow = S21DSet.Helper.Order.GetSingleByOrderID(currentOrderID);
            if (orderRow == null) return;
            if (orderRow.BuySell != "S") return;

            txtPriceAS.Select();
        }

        public void BtnAmmendSClick(object sender, System.EventArgs e)
        {
            // InitSavingAS shows its own warnings and leaves IsSave false when the input is
            // rejected.
            InitSavingAS();
            if (_ammendS.IsSave)
            {

                // A new order has no existing row. Every later dr access is guarded by newOrder,
                // so dr is only read when it was looked up.
                var dr = newOrder ? null : S21DSet.Helper.Order.GetSingleByOrderID(currentOrderID);
                var dc = Program.DSetTALRANIA.Client.FindByClientID(cboClientIDNewAS.Text);
                string complianceId = "";
                if (dc != null) complianceId = dc.ComplianceID;
                // An unknown client also lands here, because complianceId stays empty. So dc is
                // non-null in the request built below.
                if (string.IsNullOrEmpty(complianceId))
                {
                    show_warming_message_box("Invalid Trading Id (ComplianceId)");
                    return;
                }

                if (chkConfirm.Checked)
                {
                    //Start Confirmation
                    System.Windows.Forms.DialogResult dialogResult;
                    string message = (newOrder ? "SELL" : "AMEND") + "\r" +
                        "STOCKID : " + txtStockIDNewAS.Text + "\r" +
                        "PRICE   : " + txtPriceNewAS.Text + "\r" +
                        "LOT     : " + txtLotNewAS.Text;
                    string title = "Confirmation";
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    // Defaults to the second button (No), so pressing Enter on the dialog does not
                    // send.
                    dialogResult = MessageBox.Show(message, title, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                    if (dialogResult == System.Windows.Forms.DialogResult.No)
                        return;
                    //End Confirmation
                }
                #region Liquidity

                // Stays "0" when the stock is not in the local Stock table.
                string liquidity = "0";
                var stk = Program.DSetTALRANIA.Stock.FindByStockID(txtStockIDNewAS.Text);
                if (stk != null)
                    liquidity = stk.Liquidity;

                #endregion
                #region Expire

                // Expire type comes from the new-side radios plus board and stock, and the expire
                // time is derived from that type.
                string OrderExpire = Program.AppFrmMain.GetOrderExpire(optDayOrderNewAS, optSessionNewAS, optGoodTillCancelNewAS, false, txtBoardNewAS.Text, txtStockIDNewAS.Text);
                string ExpireTime = Program.AppFrmMain.GetExpireTime(OrderExpire, "");

                #endregion

                // OrderId and PrevOrderId both carry the existing order's id, "0" for a new order.
                // ClientOrderId post-increments the shared counter, so each send gets a new id.
                RTOrderSaveDataRequest framing = new RTOrderSaveDataRequest
                {
                    OrderId = newOrder ? "0" : dr.OrderID.ToString(),
                    ClientOrderId = (Program.DSetTALRANIA.ClientOrderId++).ToString(),
                    MarketOrderId = newOrder ? "0" : dr.MarketOrderID,
                    OrderDate = DateTime.Now.ToString("MM/dd/yy"),
                    MarketId = newOrder ? "BEJ" : dr.MarketID,
                    BoardId = txtBoardNewAS.Text,
                    BrokerId = txtCounterpartAS.Text,
                    BuySell = "S",
                    OrderType = "RG",
                    OrderExpire = OrderExpire,
                    ExpireTime = ExpireTime,
                    StockId = txtStockIDNewAS.Text,
                    StockType = txtStockIDNewAS.Text.ToUpper().Contains("-W") ? "WR" : "RG",
                    StockOptionId = "",
                    Scriptless = "1",
                    LotInShare = LotInShare.ToString(),
                    Advertisement = "0",
                    ClientId = cboClientIDNewAS.Text,
                    InvestorType = newOrder ? dc.Nationality : dr.Nationality,
                    CurrencyId = "IDR",
                    CounterpartUserId = "",
                    CounterpartInvestorType = "",
                    OrderPrice = Double.Parse(txtPriceNewAS.Value.ToString()).ToString("N0"),
                    OrderLot = Double.Parse(txtLotNewAS.Value.ToString()).ToString("N0"),
                    BasketOrder = _ammendS.BasketOrder,
                    BasketSendTime = "00:00:00",
                    OrderStatus = _ammendS.OrderStatus,
                    TradeLimit = "0",
                    StockBalance = txtStockBalanceNewAS.Text,
                    OverLimit = "0",
                    Short = txtShortNewAS.Text == "Y" ? "1" : "0",
                    ClientOfficeId = dc.OfficeID,
                    SalesId = dc.SalesPersonID,
                    DealerId = dc.DealerID,
                    ControllerId = dc.ControllerID,
                    DoneVolume = _ammendS.DoneVolume,
                    EntryTime = DateTime.Now.ToString("HH:mm:ss"),
                    EntryBy = Program.DSetTALRANIA.LoginData.UserId,
                    EntryTerminal = Program.DSetTALRANIA.LoginData.TerminalId,
                    SaveStatus = _ammendS.SaveStatus,
                    UserId = Program.DSetTALRANIA.LoginData.UserId,
                    NewClientId = cboClientIDNewAS.Text,
                    NewInvestorType = dc.Nationality,
                    NewTradeLimit = "0",
                    NewOverLimit = "0",
                    Liquidity = liquidity,
                    CurrentRatio = "0",
                    Counter = "0",
                    TotalCounterSplit = "1",
                    OldLot = txtLotAS.Value.ToString(),
                    PrevOrderId = newOrder ? "0" : dr.OrderID.ToString(),
                    ComplianceID = complianceId,
                    PrevDoneVolume = newOrder ? "0" : dr.DoneVolume
                };

                // The request is framed and sent first, then added to the local order data.
                byte[] framingData = this._RTframing.CreateFrame(framing, 0);
                Program.AllComm.SendDataRT(framingData);
                Program.DSetTALRANIA.AddDataOrder(framing);
            }
            // Sends an Escape keystroke to the focused window only after a request was built and
            // sent.
            if (_ammendS.IsSave) SendKeys.Send("{ESC}");
        }

        private void InitSavingAS()
        {
            // Reset first, so that every early return below leaves the click with nothing to send.
            _ammendS.IsSave = false;
            if (txtPriceNewAS.Value.ToString() == "0")
            {
                show_warming_message_box("Data invalid!");
                return;
            }
            // Rejects a request where neither price nor lot differs from the old order; client or
            // expiry changes alone do not count as a change.
            if (txtPriceAS.Value.ToString() == txtPriceNewAS.Value.ToString() &&
                txtLotAS.Value.ToString() == txtLotNewAS.Value.ToString())
            {
                show_warming_message_box("Ammend batal! Tidak ada perubahan data!");
                return;
            }
            if (optGoodTillCancelNewAS.Checked == true) //GTC order
            {
                // An order-booking expiry date may lie at most one calendar month from now.
                if (dtpGTCNew.Value > DateTime.Now.AddMonths(1))
                {
                    MessageBox.Show("Order booking may not over than 30 days");
                    return;
                }
            }

            string isZeroLot = "0";
            bool isSave = false;
            string saveStatus = "";
            string orderStatus = "";
            string basketOrder = "";
            string orderExpire = "";
            string expireTime = "";
            string doneVolume = "0";
            // Blank state is stored before the checks, so a return from the short branch still
            // leaves IsSave false.
            _ammendS = new AmmendVar(isSave, saveStatus, orderStatus, basketOrder, orderExpire, expireTime, doneVolume);
            // Both texts must parse as numbers, because double.Parse throws otherwise. The lot is
            // compared against the balance shown in lots.
            if (double.Parse(txtLotNewAS.Text) > double.Parse(txtStockBalanceNewAS.Text))
            {
                var dru = Program.DSetTALRANIA.RTUser.FindByUserID(Program.DSetTALRANIA.LoginData.UserId);
                if (dru != null)
                    isZeroLot = dru.AsController;

                // Only a user whose RTUser row has AsController "1" may confirm selling beyond the
                // balance. Confirming marks the order as not short; declining sends nothing.
                if (isZeroLot == "1")
                {
                    DialogResult dr = MessageBox.Show("Order Short, Lanjutkan?", "Confirmation",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                    if (dr == System.Windows.Forms.DialogResult.No) return;
                    txtShortNewAS.Text = "N";
                }
                else
                {
                    txtShortNewAS.Text = "Y";
                }
            }
            else
            {
                txtShortNewAS.Text = "N";
            }

            // A short order is never saved. The message depends on whether a balance reply came
            // back for the current client and stock.
            if (txtShortNewAS.Text == "Y")
            {
                txtStatusNewAS.Text = "R";
                orderStatus = "R";
                if (!flagBalance)
                {
                    show_warming_message_box("There is probrably problem in your connection with server. Please try again");
                    return;
                }
                show_warming_message_box("Short Sell, Order Canceled!");
                return;
            }
            else if (newOrder)
            {
                // A new order is sent with save status "O" and order status "o".
                basketOrder = "0";
                saveStatus = "O";
                orderStatus = "o";
            }
            else if (txtStatusAS.Text.ToUpper() == "B")
            {
                basketOrder = "1";
                saveStatus = "a";
                orderStatus = txtStatusAS.Text;
                txtStatusAS.Text = txtStatusAS.Text;
            }
            else
            {
                // Any other amendment goes out with save status "A" and order status "a".
                basketOrder = "0";
                saveStatus = "A";
                orderStatus = "a";
                txtStatusAS.Text = "a";
            }
            // Done volume is taken from the new side, which SetFilterCondition filled from the
            // order row; a new order sends "0".
            if (!string.IsNullOrEmpty(txtDoneNewAS.Text))
                doneVolume = txtDoneNewAS.Value.ToString();

            isSave = true;
            _ammendS = new AmmendVar(isSave, saveStatus, orderStatus, basketOrder, orderExpire, expireTime, doneVolume);
        }

        /// <summary>
        /// Readies the panel for a new sell order (Form010): there is no old order, so the order
        /// goes out with OrderId and PrevOrderId "0"; the client, stock and board are chosen on the
        /// new side, which starts on the given stock and price.
        /// </summary>
        public void SetNewOrder(string stockId, string price)
        {
            newOrder = true;
            currentOrderID = "0";
            btnAmmendS.Text = "Sell";
            cboClientIDNewAS.Enabled = true;
            txtStockIDNewAS.Enabled = txtBoardNewAS.Enabled = true;
            txtStockIDNewAS.ReadOnly = txtBoardNewAS.ReadOnly = false;
            // Stock entry is open for a new order, so leaving the box reloads the lot size, book
            // and balance for whatever was typed.
            txtStockIDNewAS.Leave += txtStockIDNewAS_Leave;
            txtBoardNewAS.Text = "RG";
            txtStockIDNewAS.Text = stockId;
            txtPriceNewAS.Text = string.IsNullOrEmpty(price) ? "0" : price;
            // Run once now, so the starting stock gets its lot size, order book and balance
            // request without waiting for a Leave.
            txtStockIDNewAS_Leave(this, EventArgs.Empty);
        }

        /// <summary>
        /// A new order's stock: its lot size, its order book, the amount, and the client's balance
        /// of it again.
        /// </summary>
        private void txtStockIDNewAS_Leave(object sender, EventArgs e)
        {
            // Normalized first so the lookups below and the balance-reply filter compare the same
            // upper-case text.
            txtStockIDNewAS.Text = txtStockIDNewAS.Text.Trim().ToUpper();
            LotInShare = Program.LotInShare(txtStockIDNewAS.Text);
            cOrderBook.StockCode = txtStockIDNewAS.Text;
            txtLotNewAS_TextChanged(sender, e);
            cboClientIDNewAS_SelectedIndexChanged(sender, e);
        }

        public void SetFilterCondition(string orderId)
        {
            // Stored even when no row is found, so later lookups use this id and also find
            // nothing.
            currentOrderID = orderId;

            var or = S21DSet.Helper.Order.GetSingleByOrderID(orderId);
            if (or == null) return;

            txtBoardAS.Text = or.BoardID;
            txtStockIDAS.Text = or.StockID;
            txtPriceAS.Text = or.OrderPrice;
            txtLotAS.Text = or.OrderLot;
            txtAmountAS.Text = or.Amount;
            txtDoneAS.Text = or.DoneVolume;
            txtStockBalanceAS.Text = or.StockBalance;
            txtStatusAS.Text = or.OrderStatus;

            txtVolumeAS.Text = or.OrderVolume;
            txtClientIDAS.Text = or.ClientID;
            txtTradingAccountAS.Text = or.Nationality;

            // The new side starts as a copy of the old order; only price and lot are left editable
            // by the designer settings.
            txtBoardNewAS.Text = or.BoardID;
            txtStockIDNewAS.Text = or.StockID;
            txtPriceNewAS.Text = or.OrderPrice;
            txtLotNewAS.Text = or.OrderLot;
            txtAmountNewAS.Text = or.Amount;
            txtDoneNewAS.Text = or.DoneVolume;
            txtStockBalanceNewAS.Text = or.StockBalance;
            txtStatusNewAS.Text = or.OrderStatus;

            txtVolumeNewAS.Text = or.OrderVolume;
            cboClientIDNewAS.Text = or.ClientID;
            cboTradingAccountNewAS.Text = or.Nationality;
            LotInShare = Program.LotInShare(txtStockIDNewAS.Text);

            // A GTC flag of "1" takes precedence over OrderExpire. An empty ExpireTime shows the
            // current time, and the new date starts equal to the old one.
            if (or.GTC == "1")
            {
                optGoodTillCancelAS.Checked = true;
                optGoodTillCancelNewAS.Checked = true;
                dtpGTCOld.Visible = true;
                dtpGTCNew.Visible = true;
                dtpGTCOld.Value = (or.ExpireTime != "") ? Convert.ToDateTime(or.ExpireTime) : DateTime.Now;
                dtpGTCNew.Value = dtpGTCOld.Value;
            }
            else
            {
                // An OrderExpire value other than "1", "S" or "G" leaves every radio as it was.
                switch (or.OrderExpire)
                {
                    case "1":
                        optDayOrderAS.Checked = true;
                        optDayOrderNewAS.Checked = true;
                        break;
                    case "S":
                        optSessionAS.Checked = true;
                        optSessionNewAS.Checked = true;
                        break;
                    case "G":
                        optGoodTillCancelAS.Checked = true;
                        optGoodTillCancelNewAS.Checked = true;
                        break;
                }
            }
            //Order Book
            cOrderBook.StockCode = txtStockIDAS.Text;
            // Requests the balance for the loaded client and stock and fills the trading account
            // from the client row.
            cboClientIDNewAS_SelectedIndexChanged(new object(), new EventArgs());
        }

        private void txtLotNewAS_TextChanged(object sender, System.EventArgs e)
        {
            // Setting Text here raises TextChanged again, so an empty box recalculates once more
            // with 0.
            if (string.IsNullOrEmpty(txtLotNewAS.Text)) txtLotNewAS.Text = "0";

            double dQty = Program.AppFrmMain.doubletryparse(txtLotNewAS.Text);
            if (dQty < 0) txtLotNewAS.Text = "0";

            double dPrice = Program.AppFrmMain.doubletryparse(txtPriceNewAS.Text);

            // Volume is lots times LotInShare, and amount is lots times price times LotInShare.
            // Example: 5 lots at price 1,000 with LotInShare 100 gives volume 500 and amount
            // 500,000.
            txtVolumeNewAS.Value = Convert.ToString(dQty * LotInShare);
            txtAmountNewAS.Value = ((dQty * dPrice) * LotInShare).ToString();
        }

        private void txtPriceNewAS_TextChanged(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPriceNewAS.Text)) txtPriceNewAS.Text = "0";

            double dPrice = Program.AppFrmMain.doubletryparse(txtPriceNewAS.Text);
            if (dPrice < 0) txtPriceNewAS.Text = "0";

            double dQty = Program.AppFrmMain.doubletryparse(txtLotNewAS.Text);

            // Same amount rule as the lot handler; volume does not depend on price, so only the
            // amount is refreshed.
            txtAmountNewAS.Value = (dQty * dPrice * LotInShare).ToString();
        }

        private void OrderAmmendSell_KeyDown(object sender, KeyEventArgs e)
        {
            // Also wired to KeyUp of the new-side inputs. Enter and Down move focus forward, Up
            // moves it back with Shift+Tab, and other keys do nothing.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    SendKeys.Send("{TAB}");
                    break;
                case Keys.Down:
                    SendKeys.Send("{TAB}");
                    break;
                case Keys.Up:
                    SendKeys.Send("+{TAB}");
                    break;
            }
        }

        private static void show_warming_message_box(string message)
        {
            MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        #endregion

        private void cboClientIDNewAS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared before the request so that a reply for the previous client cannot count; the
            // OnStockBalanceLastData handler sets it again.
            flagBalance = false;
            Program.RTradeComm.RequestStockBalanceClient(cboClientIDNewAS.Text, txtStockIDNewAS.Text);

            var cli = Program.DSetTALRANIA.Client.FindByClientID(cboClientIDNewAS.Text);
            // Shows the client's nationality in the trading-account box; an unknown client leaves
            // it unchanged.
            if (cli != null)
                cboTradingAccountNewAS.Text = cli.Nationality;
        }

        private void optSessionNewAS_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one expire option clears the other two; unchecking does nothing here.
            if (optSessionNewAS.Checked)
            {
                optDayOrderNewAS.Checked = false;
                optGoodTillCancelNewAS.Checked = false;
            }
        }

        private void optDayOrderNewAS_CheckedChanged(object sender, EventArgs e)
        {
            if (optDayOrderNewAS.Checked)
            {
                optSessionNewAS.Checked = false;
                optGoodTillCancelNewAS.Checked = false;
            }
        }

        private void optGoodTillCancelNewAS_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker is visible only while order booking is chosen.
            if (optGoodTillCancelNewAS.Checked)
            {
                optSessionNewAS.Checked = false;
                optDayOrderNewAS.Checked = false;
                dtpGTCNew.Visible = true;
            }
            else
            {
                dtpGTCNew.Visible = false;
            }
        }
    }
}
