/*
 * Shows an existing buy order read-only on one side and an editable copy on the other, or an empty
 * new buy order after SetNewOrder, then sends the result as an RTOrderSaveDataRequest. Load binds
 * the client list, applies order book layouts and subscribes to trade-limit replies;
 * SetFilterCondition or SetNewOrder then fill the fields. Editing price or lot recomputes volume
 * and amount, refreshes the ratio boxes and sends a trade-limit request, whose reply later updates
 * the new trade limit. The Amend button runs InitSavingAB, which validates and stores its verdict
 * in _ammendB, before BtnAmmendBClick builds, frames, sends and records the order. CloseFormAmend
 * must undo the subscriptions made in Load.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using Janus.Windows.GridEX;

using TALRANIA.Net.Data;
using TALRANIA.ProtocolFraming.RemoteTrading;

#endregion

namespace TALRANIA.Net.CustomizedControl
{
    public partial class OrderAmmendBuy : UserControl
    {
        #region Private Field(s)

        /// <summary>
        /// The order being amended, or "0" for a new order; pnlAmmendB_Enter and BtnAmmendBClick
        /// look the row up again by this ID.
        /// </summary>
        private string currentOrderID;
        /// <summary>
        /// Binds the dataset's client table to cboClientIDNewAB once Load runs.
        /// </summary>
        private BindingSource bsClientB = new BindingSource();
        /// <summary>
        /// Turns the finished save request into the byte frame that BtnAmmendBClick sends.
        /// </summary>
        private RemoteTradingFraming _RTframing = new RemoteTradingFraming();
        /// <summary>
        /// Shares per lot, used to turn lots into volume and amount: 10 lots × 100 shares at price
        /// 1,250 gives volume 1,000 and amount 1,250,000.
        /// </summary>
        private double LotInShare;

        /// <summary>
        /// Outcome of the last InitSavingAB run; when IsSave is false, BtnAmmendBClick sends
        /// nothing.
        /// </summary>
        private AmmendVar _ammendB;
        /// <summary>Set by SetNewOrder: a new order (Form009), not an amendment of one.</summary>
        private bool newOrder;

        /// <summary>
        /// Value type, so each new AmmendVar assignment replaces every field of _ammendB at once.
        /// </summary>
        private struct AmmendVar
        {
            public bool IsSave;
            public string SaveStatus;
            public string OrderStatus;
            public string BasketOrder;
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

        #endregion

        #region Constructor(s)

        public OrderAmmendBuy()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Removes the handlers that OrderAmmendBuyLoad adds. Without this, the shared dataset
        /// event keeps a reference to this control and keeps calling it. Removing a freshly created
        /// delegate works because delegates compare equal by target and method.
        /// </summary>
        public void CloseFormAmend()
        {
            Program.DSetTALRANIA.OnTradeLimitLastData -= new EventHandler<TradeLimitDataEventArgs>(DSetTALRANIA_OnTradeLimitLastData);
            txtPriceNewAB.KeyDown -= new KeyEventHandler(txtPriceNewAB_KeyDown);
            cOrderBook.DestroyEvents();
        }

        private void OrderAmmendBuy_Load(object sender, EventArgs e)
        {
            // In the designer, Load returns before any Program state is touched.
            if (this.DesignMode) { return; }

            this.OrderAmmendBuyLoad();
        }

        /// <summary>
        /// Layout files are applied only when they exist on disk; otherwise those OrderBook
        /// properties are left as they are. Null and argument exceptions are swallowed, so the load
        /// can end partway through with later steps skipped. Any other exception is rethrown.
        /// </summary>
        private void OrderAmmendBuyLoad()
        {
            try
            {
                bsClientB.DataSource = Program.DSetTALRANIA.Client;
                this.cboClientIDNewAB.DataSource = this.bsClientB;
                this.cboClientIDNewAB.DisplayMember = "ClientID";

                // Plain string concatenation, so Program.LayoutsPath must already end with a path
                // separator.
                string pathOrderBook = Program.LayoutsPath + "OrderBook.gxl";
                string pathOrderBookQuote = Program.LayoutsPath + "OrderBookQuote.gxl";
                string pathOrderBookQuoteNew = Program.LayoutsPath + "OrderBookQuoteNew.gxl";
                string pathOrderBookQuoteAdd = Program.LayoutsPath + "OrderBookQuoteAdd.gxl";

                if (System.IO.File.Exists(pathOrderBook)) { this.cOrderBook.OrderBookLayout = pathOrderBook; }
                if (System.IO.File.Exists(pathOrderBookQuote)) { this.cOrderBook.OrderBookQuoteLayout = pathOrderBookQuote; }
                if (System.IO.File.Exists(pathOrderBookQuoteNew)) { this.cOrderBook.OrderBookQuoteNewLayout = pathOrderBookQuoteNew; }
                if (System.IO.File.Exists(pathOrderBookQuoteAdd)) { this.cOrderBook.OrderBookQuoteAddLayout = pathOrderBookQuoteAdd; }

                Program.DSetTALRANIA.OnTradeLimitLastData += new EventHandler<TradeLimitDataEventArgs>(DSetTALRANIA_OnTradeLimitLastData);
                // The designer also routes this box's KeyUp to OrderAmmendBuy_KeyDown. An arrow
                // key therefore steps the price on key down and moves focus on key up.
                txtPriceNewAB.KeyDown += new KeyEventHandler(txtPriceNewAB_KeyDown);

                // When the setting is "Lot", focus starts on the lot box instead of the price box.
                if (Program.AmendLotPrice == "Lot") { txtLotNewAB.Select(); }
            }
            catch (NullReferenceException)
            {
                //nullreferenceException with focus on sales Combolist
                //has been raise when button enter is press,
            }
            catch (ArgumentNullException)
            {
                //ArgumentNullException is also raise when thread is success in some case.
                //if we are executing this massage with different thread
            }
            catch (ArgumentException)
            {
                //ArgumentException is also raise when thread is success in some case.
                //if we are executing this massage with different thread
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Up and Down step the new price through PriceUp and PriceDown on the main form, starting
        /// from the current text parsed by doubletryparse. Writing Text goes through
        /// txtPriceNewAB_TextChanged, which recomputes the amount and requests a new limit.
        /// </summary>
        void txtPriceNewAB_KeyDown(object sender, KeyEventArgs e)
        {
            double dblOldPrice = Program.AppFrmMain.doubletryparse(txtPriceNewAB.Text);

            switch (e.KeyCode)
            {
                case Keys.Up:
                    txtPriceNewAB.Text = Program.AppFrmMain.PriceUp(dblOldPrice);
                    break;

                case Keys.Down:
                    txtPriceNewAB.Text = Program.AppFrmMain.PriceDown(dblOldPrice);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Handles trade-limit replies for any client; only replies whose client matches the combo
        /// text, trimmed and upper-cased, are used. The shown limit is the reply's limit plus what
        /// the old order still ties up, old price × (volume − done). Example: volume 1,000, done
        /// 200, price 500 and reply 1,000,000 give 1,400,000. For a new order the old-side boxes
        /// hold 0 or nothing, so the reply's limit is shown unchanged. Any text that fails to parse
        /// counts as 0.
        /// </summary>
        private void DSetTALRANIA_OnTradeLimitLastData(object sender, TradeLimitDataEventArgs e)
        {
            if (e.ClientID.ToUpper().Trim() != this.cboClientIDNewAB.Text.ToUpper().Trim()) { return; }

            double dTradingLimit = 0;
            double nVolume = 0,
                    nOrderDone = 0;

            Double.TryParse(this.txtVolumeAB.Text, out nVolume);
            Double.TryParse(this.txtDoneAB.Text, out nOrderDone);
            nVolume = nVolume - nOrderDone;
            // nOrderDone is reused from here on to hold the old price.
            nOrderDone = 0;
            Double.TryParse(this.txtPriceAB.Text, out nOrderDone);
            Double.TryParse(e.TradeLimit, out dTradingLimit);
            this.txtTradingLimitNewAB.Text = (dTradingLimit + nOrderDone * nVolume).ToString("##,##0");
        }

        /// <summary>
        /// Stores the ID first, so a missing row still leaves currentOrderID set while every field
        /// stays unchanged. Otherwise the row is copied into both sides.
        /// </summary>
        public void SetFilterCondition(string orderId)
        {
            currentOrderID = orderId;

            S21DSet.OrderRow orderData = S21DSet.Helper.Order.GetSingleByOrderID(orderId);
            if (orderData == null) { return; }

            this.txtBoardAB.Text = orderData.BoardID;
            this.txtStockIDAB.Text = orderData.StockID;
            this.txtPriceAB.Text = orderData.OrderPrice;
            this.txtLotAB.Text = orderData.OrderLot;
            this.txtAmountAB.Text = orderData.Amount;
            this.txtDoneAB.Text = orderData.DoneVolume;
            this.txtTradingLimitAB.Text = orderData.TradeLimit;
            this.txtStatusAB.Text = orderData.OrderStatus;
            this.txtVolumeAB.Text = orderData.OrderVolume;
            this.txtOverLimitAB.Text = orderData.OverLimit;
            this.txtClientIDAB.Text = orderData.ClientID;
            this.txtTradingAccountAB.Text = orderData.Nationality;
            this.txtBoardNewAB.Text = orderData.BoardID;
            this.txtStockIDNewAB.Text = orderData.StockID;
            this.txtPriceNewAB.Text = orderData.OrderPrice;
            this.txtLotNewAB.Text = orderData.OrderLot;
            // Amount is assigned after price and lot, so the box ends with the row's amount,
            // whatever their change handlers computed.
            this.txtAmountNewAB.Text = orderData.Amount;
            this.txtDoneNewAB.Text = orderData.DoneVolume;
            this.txtTradingLimitNewAB.Text = orderData.TradeLimit;
            this.txtStatusNewAB.Text = orderData.OrderStatus;
            this.txtVolumeNewAB.Text = orderData.OrderVolume;
            this.txtOverLimitNewAB.Text = orderData.OverLimit;
            this.cboClientIDNewAB.Text = orderData.ClientID;
            this.cboTradingAccountNewAB.Text = orderData.Nationality;
            
            // The row's lot size is used when it parses to a positive number. A missing,
            // unparsable or non-positive value falls back to the stock's configured lot size.
            double.TryParse(orderData.LotInShare, out LotInShare);
            if (LotInShare <= 0) { LotInShare = Convert.ToDouble(Program.LotInShare(txtStockIDNewAB.Text)); }

            // GTC "1" selects order booking on both sides and shows the date pickers; an empty
            // expire time starts them at now. Otherwise OrderExpire "1" selects day order and "S"
            // selects session. Any other value leaves the expiry options as they are.
            if (orderData.GTC == "1")
            {
                this.optGoodTillCancelAB.Checked = true;
                this.optGoodTillCancelNewAB.Checked = true;
                this.dtpGTCOld.Visible = true;
                this.dtpGTCNew.Visible = true;

                // Convert.ToDateTime parses with the current culture.
                this.dtpGTCOld.Value = orderData.ExpireTime != "" ? Convert.ToDateTime(orderData.ExpireTime) : System.DateTime.Now;
                this.dtpGTCNew.Value = this.dtpGTCOld.Value;
            }
            else
            {
                switch (orderData.OrderExpire)
                {
                    case "1":
                        this.optDayOrderAB.Checked = true;
                        this.optDayOrderNewAB.Checked = true;
                        break;

                    case "S":
                        this.optSessionAB.Checked = true;
                        this.optSessionNewAB.Checked = true;
                        break;

                    default:
                        break;
                }
            }

            cOrderBook.StockCode = this.txtStockIDAB.Text;
            // Called directly so the ratios and the trade-limit request match the loaded client.
            // It returns at once if the combo text did not select a list item.
            cboClientIDNewAB_SelectedIndexChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// Readies the panel for a new buy order (Form009): there is no old order, so the order
        /// goes out with OrderId and PrevOrderId "0"; the client, stock and board are chosen on the
        /// new side, which starts on the given stock and price.
        /// </summary>
        public void SetNewOrder(string stockId, string price)
        {
            newOrder = true;
            currentOrderID = "0";
            btnAmmendB.Text = "Buy";
            cboClientIDNewAB.Enabled = true;
            txtStockIDNewAB.Enabled = txtBoardNewAB.Enabled = true;
            txtStockIDNewAB.ReadOnly = txtBoardNewAB.ReadOnly = false;
            // Attached only on this new-order path, so typing a stock ID recomputes nothing when
            // amending.
            txtStockIDNewAB.Leave += txtStockIDNewAB_Leave;
            txtBoardNewAB.Text = "RG";
            txtStockIDNewAB.Text = stockId;
            txtPriceNewAB.Text = string.IsNullOrEmpty(price) ? "0" : price;
            // Runs the leave logic once, so lot size, order book and amount match the given stock
            // before the user edits anything.
            txtStockIDNewAB_Leave(this, EventArgs.Empty);
        }

        /// <summary>
        /// A new order's stock: its lot size, its order book, and the amount and trade limit again.
        /// </summary>
        private void txtStockIDNewAB_Leave(object sender, EventArgs e)
        {
            txtStockIDNewAB.Text = txtStockIDNewAB.Text.Trim().ToUpper();
            LotInShare = Program.LotInShare(txtStockIDNewAB.Text);
            cOrderBook.StockCode = txtStockIDNewAB.Text;
            // Reuses the lot handler to recompute volume and amount, which also refreshes the
            // ratios and requests a trade limit.
            txtLotNewAB_TextChanged(sender, e);
        }

        /// <summary>
        /// Moves focus with SendKeys, which types into whatever control has focus: Enter and Down
        /// act as Tab, and Up acts as Shift+Tab. It is wired to the control's KeyDown and to the
        /// KeyDown or KeyUp of several new-side fields.
        /// </summary>
        private void OrderAmmendBuy_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Down:
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    break;

                case Keys.Up:
                    System.Windows.Forms.SendKeys.Send("+{TAB}");
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// On entering the control, focus goes to the old price box only when currentOrderID
        /// matches a row that is a buy ("B"). With no matching row, focus is left unchanged.
        /// </summary>
        private void pnlAmmendB_Enter(object sender, EventArgs e)
        {
            S21DSet.OrderRow orderData = S21DSet.Helper.Order.GetSingleByOrderID(currentOrderID);
            if (orderData == null) { return; }

            if (orderData.BuySell != "B") { return; }
            txtPriceAB.Select();
        }

        /// <summary>
        /// Nothing is sent unless InitSavingAB sets IsSave. For a new order there is no old row,
        /// and every use of RowOrderOldB below is guarded by newOrder. The compliance check also
        /// stops the send when the client is unknown. Past that check, cRow is non-null, which the
        /// later reads of its fields rely on.
        /// </summary>
        public void BtnAmmendBClick(object sender, EventArgs e)
        {
            this.InitSavingAB();

            if (_ammendB.IsSave)
            {
                S21DSet.OrderRow RowOrderOldB = newOrder ? null : S21DSet.Helper.Order.GetSingleByOrderID(currentOrderID);

                string strComplianceId = "";
                S21DSet.ClientRow cRow = Program.DSetTALRANIA.Client.FindByClientID(this.cboClientIDNewAB.Text);
                if (cRow != null) { strComplianceId = cRow.ComplianceID; }

                if (string.IsNullOrEmpty(strComplianceId))
                {
                    show_warming_message_box("Invalid Trading Id (ComplianceId)");
                    return;
                }

                // With Confirm ticked, the order is confirmed in a Yes/No box whose default button
                // is No; choosing No sends nothing.
                if (chkConfirm.Checked)
                {
                    DialogResult result;
                    string msg = (newOrder ? "BUY" : "AMEND") + "\r" +
                                 "STOCKID : " + this.txtStockIDNewAB.Text + "\r" +
                                 "PRICE   : " + this.txtPriceNewAB.Text + "\r" +
                                 "LOT     : " + this.txtLotNewAB.Text;
                    string msgTitle = "Confirmation";
                    MessageBoxButtons msgButtons = MessageBoxButtons.YesNo;

                    result = MessageBox.Show(msg, msgTitle, msgButtons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                    if (result == DialogResult.No) { return; }
                }
                // Falls back to "0" when the stock is not in the dataset.
                string Liquidity = "0";
                S21DSet.StockRow sRow = Program.DSetTALRANIA.Stock.FindByStockID(this.txtStockIDNewAB.Text);
                if (sRow != null) { Liquidity = sRow.Liquidity; }

                // Expiry comes from the new-side radio buttons through GetOrderExpire, not from
                // _ammendB, whose OrderExpire and ExpireTime stay empty.
                string strOrderExpire = Program.AppFrmMain.GetOrderExpire(this.optDayOrderNewAB, this.optSessionNewAB, this.optGoodTillCancelNewAB, false, this.txtBoardNewAB.Text, this.txtStockIDNewAB.Text);
                string expTime = Program.AppFrmMain.GetExpireTime(strOrderExpire, "");

                RTOrderSaveDataRequest savingOrderModel = new RTOrderSaveDataRequest();
                savingOrderModel.OrderId = newOrder ? "0" : RowOrderOldB.OrderID.ToString();
                // Post-increment: this request takes the current counter value and the dataset
                // keeps the next one.
                savingOrderModel.ClientOrderId = (Program.DSetTALRANIA.ClientOrderId++).ToString();
                savingOrderModel.MarketOrderId = newOrder ? "0" : RowOrderOldB.MarketOrderID;
                savingOrderModel.OrderDate = System.DateTime.Now.ToString("MM/dd/yy");
                savingOrderModel.MarketId = newOrder ? "BEJ" : RowOrderOldB.MarketID;
                savingOrderModel.BoardId = this.txtBoardNewAB.Text;
                savingOrderModel.BrokerId = this.txtCounterpartAB.Text;
                savingOrderModel.BuySell = "B";
                savingOrderModel.OrderType = "RG";
                savingOrderModel.OrderExpire = strOrderExpire;
                savingOrderModel.ExpireTime = expTime;
                savingOrderModel.StockId = this.txtStockIDNewAB.Text;
                // The stock type is "WR" when the upper-cased stock ID contains "-W"; otherwise it
                // is "RG".
                savingOrderModel.StockType = this.txtStockIDNewAB.Text.ToUpper().Contains("-W") ? "WR" : "RG";
                savingOrderModel.StockOptionId = "";
                savingOrderModel.Scriptless = "1";
                savingOrderModel.LotInShare = LotInShare.ToString();
                savingOrderModel.Advertisement = "0";
                savingOrderModel.ClientId = this.cboClientIDNewAB.Text;
                savingOrderModel.InvestorType = newOrder ? cRow.Nationality : RowOrderOldB.Nationality;
                savingOrderModel.CurrencyId = "IDR";
                savingOrderModel.CounterpartUserId = "";
                savingOrderModel.CounterpartInvestorType = "";
                // Price and lot are sent as whole numbers with group separators, so 1500 becomes
                // "1,500" under a culture that uses commas.
                savingOrderModel.OrderPrice = double.Parse(this.txtPriceNewAB.Value.ToString()).ToString("#,##0");
                savingOrderModel.OrderLot = double.Parse(this.txtLotNewAB.Value.ToString()).ToString("#,##0");
                savingOrderModel.BasketOrder = _ammendB.BasketOrder;
                savingOrderModel.BasketSendTime = "00:00:00";
                savingOrderModel.OrderStatus = _ammendB.OrderStatus;
                savingOrderModel.TradeLimit = txtTradingLimitNewAB.Text;
                savingOrderModel.StockBalance = "0";
                // The over-limit flag set by InitSavingAB maps "Y" to "1" and anything else to
                // "0".
                savingOrderModel.OverLimit = this.txtOverLimitNewAB.Text == "Y" ? "1" : "0";
                savingOrderModel.Short = "0";
                savingOrderModel.ClientOfficeId = cRow.OfficeID;
                savingOrderModel.SalesId = cRow.SalesPersonID;
                savingOrderModel.DealerId = cRow.DealerID;
                savingOrderModel.ControllerId = cRow.ControllerID;
                savingOrderModel.DoneVolume = _ammendB.DoneVolume;
                savingOrderModel.EntryTime = System.DateTime.Now.ToString("HH:mm:ss");
                savingOrderModel.EntryBy = Program.DSetTALRANIA.LoginData.UserId;
                savingOrderModel.EntryTerminal = Program.DSetTALRANIA.LoginData.TerminalId;
                savingOrderModel.SaveStatus = _ammendB.SaveStatus;
                savingOrderModel.UserId = Program.DSetTALRANIA.LoginData.UserId;
                savingOrderModel.NewClientId = this.cboClientIDNewAB.Text;
                savingOrderModel.NewInvestorType = cRow.Nationality;
                savingOrderModel.NewTradeLimit = this.txtTradingLimitAB.Text;
                savingOrderModel.NewOverLimit = "0";
                savingOrderModel.Liquidity = Liquidity;
                savingOrderModel.CurrentRatio = this.lblCurrentRatio.Text;
                savingOrderModel.Counter = "0";
                savingOrderModel.TotalCounterSplit = "1";
                savingOrderModel.OldLot = this.txtLotNewAB.Value.ToString();
                savingOrderModel.PrevOrderId = newOrder ? "0" : RowOrderOldB.OrderID.ToString();
                savingOrderModel.ComplianceID = strComplianceId;
                savingOrderModel.PrevDoneVolume = newOrder ? "0" : RowOrderOldB.DoneVolume;

                // The dataset's pending order changes are accepted first. The frame is then built
                // and sent, and only after that is the request added to the local order data.
                Program.DSetTALRANIA.Order.AcceptChanges();
                byte[] ammendOrder = _RTframing.CreateFrame(savingOrderModel, 0);
                Program.AllComm.SendDataRT(ammendOrder);
                Program.DSetTALRANIA.AddDataOrder(savingOrderModel);
            }

            // Escape is sent to the focused window only after a send. Every earlier return, such
            // as a validation failure, an invalid compliance ID or a declined confirmation, skips
            // it.
            if (_ammendB.IsSave)
            {
                SendKeys.Send("{ESC}");
            }
        }

        /// <summary>
        /// IsSave is cleared first, so every early return leaves BtnAmmendBClick doing nothing. The
        /// checks run in order: a zero price, unchanged price and lot, a booking date too far
        /// ahead, then the limit.
        /// </summary>
        private void InitSavingAB()
        {
            _ammendB.IsSave = false;

            if (this.txtPriceNewAB.Value.ToString() == "0")
            {
                show_warming_message_box("Data invalid!");
                return;
            }

            // For a new order the old price box holds 0 and the new price is already known to be
            // non-zero, so this check never blocks a new order.
            if (this.txtPriceAB.Value.ToString() == this.txtPriceNewAB.Value.ToString() && this.txtLotAB.Value.ToString() == this.txtLotNewAB.Value.ToString())
            {
                show_warming_message_box("Ammend batal! Tidak ada perubahan data!");
                return;
            }

            if (optGoodTillCancelNewAB.Checked)
            {
                // The limit is one calendar month from now, time of day included: from 31 January
                // it is the last day of February.
                if (dtpGTCNew.Value > DateTime.Now.AddMonths(1))
                {
                    MessageBox.Show("Order booking may not over than 30 days");
                    return;
                }
            }

            bool isSave = false;
            string saveStatus = "";
            string orderStatus = "";
            string basketOrder = "";
            string orderExpire = "";
            string expireTime = "";
            string doneVolume = "0";

            // Resets _ammendB to its defaults, still with IsSave false, before the limit check.
            _ammendB = new AmmendVar(isSave, saveStatus, orderStatus, basketOrder, orderExpire, expireTime, doneVolume);

            DialogResult result;
            // Over limit means the new amount is greater than the new trade limit. Both boxes are
            // parsed with double.Parse under the current culture.
            if (double.Parse(this.txtAmountNewAB.Text) > double.Parse(this.txtTradingLimitNewAB.Text))
            {
                saveStatus = "0";
                // Save status starts as "0" and takes the user's AsController value when the user
                // row exists. For "1" the user may continue past the limit, which marks the order
                // "N"; declining stops here. Any other value marks the order "Y", which the next
                // step refuses.
                S21DSet.RTUserRow roleRow = Program.DSetTALRANIA.RTUser.FindByUserID(Program.DSetTALRANIA.LoginData.UserId);
                if (roleRow != null) { saveStatus = roleRow.AsController; }

                if (saveStatus == "1")
                {
                    result = MessageBox.Show("Order OverLimit, Lanjutkan?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                    if (result == DialogResult.No) { return; }
                    else
                    {
                        this.txtOverLimitNewAB.Text = "N";
                    }
                }
                else
                {
                    this.txtOverLimitNewAB.Text = "Y";
                }
            }
            else
            {
                this.txtOverLimitNewAB.Text = "N";
            }

            // An order marked "Y" is shown with status "R" and a warning, then stops with IsSave
            // still false.
            if (this.txtOverLimitNewAB.Text == "Y")
            {
                saveStatus = txtStatusAB.Text.ToUpper() == "B" ? "a" : "A";
                this.txtStatusNewAB.Text = "R";
                orderStatus = "R";
                show_warming_message_box("Over Limit, Order Canceled!");
                return;
            }
            else
            {
                // A new order is sent with save status "O" and order status "o". A basket order
                // ("B") keeps its status and gets save status "a". Any other order is sent with
                // save status "A" and order status "a".
                if (newOrder)
                {
                    basketOrder = "0";
                    saveStatus = "O";
                    orderStatus = "o";
                }
                else if (this.txtStatusAB.Text.Trim().ToUpper() == "B")
                {
                    basketOrder = "1";
                    saveStatus = "a";
                    orderStatus = this.txtStatusAB.Text;
                    this.txtStatusNewAB.Text = this.txtStatusAB.Text;
                }
                else
                {
                    basketOrder = "0";
                    saveStatus = "A";
                    orderStatus = "a";
                    this.txtStatusNewAB.Text = "a";
                }

                // Done volume defaults to "0" when the new-side done box is empty.
                if (!string.IsNullOrEmpty(this.txtDoneNewAB.Text))
                {
                    doneVolume = txtDoneNewAB.Value.ToString();
                }
            }

            // This is the only path that sets IsSave to true.
            isSave = true;
            _ammendB = new AmmendVar(isSave, saveStatus, orderStatus, basketOrder, orderExpire, expireTime, doneVolume);
        }

        /// <summary>
        /// Shows a warning box with a single OK button and right-aligned text.
        /// </summary>
        private static void show_warming_message_box(string message)
        {
            MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Returns when the combo has no selected item, for example when typed text matches no
        /// client. Otherwise it shows the client's current ratio, computed with an amount of 0, and
        /// the ratio after adding the new amount. Both are formatted with two decimals and a " %"
        /// suffix.
        /// </summary>
        private void cboClientIDNewAB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboClientIDNewAB.SelectedIndex < 0) { return; }

            double nAmmendAmount = Program.AppFrmMain.doubletryparse(txtAmountNewAB.Text);
            double nCurrentRatio = Program.AppFrmMain.GetCurrentRatio(cboClientIDNewAB.Text, 1, 0);
            double nCurrentRatioBid = Program.AppFrmMain.GetCurrentRatio(cboClientIDNewAB.Text, 2, nAmmendAmount);

            lblCurrentRatio.Text = nCurrentRatio.ToString("N2") + " %";
            lblRatioBid.Text = nCurrentRatioBid.ToString("N2") + " %";
            
            // Each recalculation sends a new limit request. The reply arrives later through
            // DSetTALRANIA_OnTradeLimitLastData.
            requestTradeLimit();
        }

        /// <summary>
        /// Liquidity is 0 when the stock is unknown. The reply is not awaited here; it arrives
        /// through the trade-limit event.
        /// </summary>
        private void requestTradeLimit()
        {
            string rClientID = cboClientIDNewAB.Text;
            string rStockID = txtStockIDNewAB.Text;
            double rLiquidity = 0;

            S21DSet.StockRow sRow;
            sRow = Program.DSetTALRANIA.Stock.FindByStockID(rStockID);
            if (sRow != null) { rLiquidity = Program.AppFrmMain.doubletryparse(sRow.Liquidity); }

            Program.RTradeComm.RequestTradeLimitClient(rClientID, rLiquidity.ToString(), rStockID, txtBoardNewAB.Text);
        }

        /// <summary>
        /// An empty box is reset to "0", and a negative lot is set back to "0". Volume is lot ×
        /// LotInShare and amount is lot × price × LotInShare, formatted with N0: 10 lots at 1,250
        /// with 100 shares per lot give 1,000 and "1,250,000".
        /// </summary>
        private void txtLotNewAB_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtLotNewAB.Text)) { txtLotNewAB.Text = "0"; }

            double nAmmLot = double.Parse(this.txtLotNewAB.Value.ToString());
            if (nAmmLot < 0) { txtLotNewAB.Text = "0"; }

            double nAmmPrice = double.Parse(this.txtPriceNewAB.Value.ToString());
            
            this.txtVolumeNewAB.Value = Convert.ToString(nAmmLot * LotInShare);
            this.txtAmountNewAB.Value = (nAmmLot * nAmmPrice * LotInShare).ToString("N0");

            this.cboClientIDNewAB_SelectedIndexChanged(sender, e);
        }
        
        /// <summary>
        /// A price that is empty, unparsable or negative is reset to "0". Only the amount is
        /// recomputed here; volume depends only on lot and lot size.
        /// </summary>
        private void txtPriceNewAB_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPriceNewAB.Text)) { txtPriceNewAB.Text = "0"; }
            double nAmmPrice = 0;
            if (!double.TryParse(this.txtPriceNewAB.Value.ToString(), out nAmmPrice) || nAmmPrice < 0) { txtPriceNewAB.Text = "0"; }
            
            double nAmmLot = double.Parse(this.txtLotNewAB.Value.ToString());

            this.txtAmountNewAB.Value = (nAmmLot * nAmmPrice * LotInShare).ToString("#,##0");

            this.cboClientIDNewAB_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// When one of the three expiry handlers sees its own option become checked, it clears the
        /// other two. GetOrderExpire reads the resulting choice in BtnAmmendBClick.
        /// </summary>
        private void optSessionNewAB_CheckedChanged(object sender, EventArgs e)
        {
            if (optSessionNewAB.Checked)
            {
                optDayOrderNewAB.Checked = false;
                optGoodTillCancelNewAB.Checked = false;
            }
        }

        private void optDayOrderNewAB_CheckedChanged(object sender, EventArgs e)
        {
            if (optDayOrderNewAB.Checked)
            {
                optSessionNewAB.Checked = false;
                optGoodTillCancelNewAB.Checked = false;
            }
        }

        /// <summary>
        /// The booking date picker is visible only while order booking is checked. InitSavingAB
        /// checks its date only in that state.
        /// </summary>
        private void optGoodTillCancelNewAB_CheckedChanged(object sender, EventArgs e)
        {
            if (optGoodTillCancelNewAB.Checked)
            {
                optSessionNewAB.Checked = false;
                optDayOrderNewAB.Checked = false;
                dtpGTCNew.Visible = true;
            }
            else { dtpGTCNew.Visible = false; }
        }
    }
}
