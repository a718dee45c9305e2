/*
 * Renders the order-tracking page: the queue of market orders resting at one price for one stock,
 * with the viewer's own orders highlighted. On load it reads stock, price and the viewer's order
 * IDs from the URL, takes the shared IntradayWsProcess from the session, and draws the queue.
 * Afterwards IntradayPagesServer finds the page through StockCode and onPrice and calls
 * NewOrderTrackingData with fresh lists. CreateOrderTracking turns a MarketOrderList into
 * lot-based rows with queue-ahead totals, folds long tails into '***' rows, and emits an HTML
 * table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using GALRIVIO.PlainWebCommonTools;

namespace PluginIntradayWs
{
    public class frmOrderTracking : asuForm
    {
        public asuTextMemo asuTextMemoOrderTracking = new asuTextMemo();
        public CommonFormProperties CProp = new CommonFormProperties();
        private string paramColor = "";
        /// <summary>
        /// Cyan's ToArgb formats as eight hex digits with alpha first; Substring(2) drops the
        /// alpha, leaving #00ffff.
        /// </summary>
        public string HoverColor = "#" + Color.Cyan.ToArgb().ToString("x8").Substring(2);

        public frmOrderTracking()
        {
            OnLoad += new EventHandler<EventArgs>(frmOrderTracking_OnLoad);
        }

        private void frmOrderTracking_OnLoad(object sender, EventArgs e)
        {
            // CProp is filled from the URL, so every color below comes from the request. The my*
            // classes swap foreground and background to mark the viewer's own rows, and TB and TO
            // color the title with the down and up price colors.
            CommonFormProperties.FillFromUriParam(UriParameter, CProp);
            paramColor = "CLBG=" + CProp.BackgroundColor.Substring(1) +
                "&CLFG=" + CProp.ForegroundColor.Substring(1) +
                "&CLP=" + CProp.PriceColor.Substring(1) +
                "&CLPDN=" + CProp.PriceDnColor.Substring(1) +
                "&CLPUP=" + CProp.PriceUpColor.Substring(1) +
                "&CLC1=" + CProp.Cell1Color.Substring(1) +
                "&CLC2=" + CProp.Cell2Color.Substring(1) +
                "&CLBF=" + CProp.BrokerColorF.Substring(1) +
                "&CLBD=" + CProp.BrokerColorD.Substring(1);
            FormsStyle.Append("body{background-color:" + CProp.BackgroundColor + ";color: " + CProp.ForegroundColor + ";padding:5px 0px 0px 5px;}");
            FormsStyle.Append(".frm{background-color:" + CProp.BackgroundColor + ";width:100px;}");
            FormsStyle.Append("table{background-color:" + CProp.BackgroundColor + ";color: " + CProp.ForegroundColor + ";border:none;}");
            FormsStyle.Append(".Hd{background-color:" + CProp.BackgroundColor + ";color: " + CProp.ForegroundColor + ";font-weight:bold;font-size:12px;text-align:right;text-decoration:underline;}");
            FormsStyle.Append(".TB{background-color:" + CProp.BackgroundColor + ";color: " + CProp.PriceDnColor + ";font-weight:bold;font-size:12px;}");
            FormsStyle.Append(".TO{background-color:" + CProp.BackgroundColor + ";color: " + CProp.PriceUpColor + ";font-weight:bold;font-size:12px;}");
            FormsStyle.Append(".M{background-color:" + CProp.BackgroundColor + ";color: " + CProp.ForegroundColor + ";font-weight:bold;font-size:12px;text-align:right;}");
            FormsStyle.Append(".myM{background-color:" + CProp.ForegroundColor + ";color: " + CProp.BackgroundColor + ";font-weight:bold;font-size:12px;text-align:right;}");
            FormsStyle.Append(".V{background-color:" + CProp.BackgroundColor + ";color: " + CProp.ForegroundColor + ";font-weight:bold;font-size:12px;text-align:right;}");
            FormsStyle.Append(".myV{background-color:" + CProp.ForegroundColor + ";color: " + CProp.BackgroundColor + ";font-weight:bold;font-size:12px;text-align:right;}");
            FormsStyle.Append(".VS{background-color:" + CProp.ForegroundColor + ";color: " + CProp.BackgroundColor + ";font-weight:bold;font-size:12px;text-align:right;}");
            FormsStyle.Append(".myVS{background-color:" + CProp.ForegroundColor + ";color: " + CProp.BackgroundColor + ";font-size:10px;text-align:right;}");
            FormsStyle.Append(".A{background-color:" + CProp.BackgroundColor + ";color: " + CProp.PriceUpColor + ";font-size:12px;text-align:right;}");
            FormsStyle.Append(".myA{background-color:" + CProp.ForegroundColor + ";color: " + CProp.PriceUpColor + ";font-size:12px;text-align:right;}");
            FormsStyle.Append(".B{background-color:" + CProp.BackgroundColor + ";color: " + CProp.ForegroundColor + ";font-size:12px;text-align:right;}");
            FormsStyle.Append(".myB{background-color:" + CProp.ForegroundColor + ";color: " + CProp.BackgroundColor + ";font-size:12px;text-align:right;}");
            FormsStyle.Append(".d{background-color:" + CProp.ForegroundColor + ";color: " + CProp.PriceDnColor + ";font-size:14px;font-weight:bold;text-align:right;}");
            FormsStyle.Append(".dH{background-color:" + CProp.BackgroundColor + ";color: " + CProp.ForegroundColor + ";font-size:12px;font-weight:bold;text-align:right;}");
            string stock = (UriParameter["stock"] == null) ? "" : (UriParameter["stock"].ToString());
            string price = (UriParameter["price"] == null) ? "0" : (UriParameter["price"].ToString());
            // moids is later split on '+', so "a+b" yields two IDs and an empty value yields one
            // empty ID.
            string moids = (UriParameter["moids"] == null) ? "" : (UriParameter["moids"].ToString());
            double dprice = Convert.ToDouble(price);
            // Stored here by IntradayPagesServer when the session was created.
            IntradayWsProcess proc = (IntradayWsProcess)MySession.Objects["PROC"];
            MarketOrderList mol = proc.OrderListAtPrice(stock, dprice);
            // StockCode and onPrice are what the server's feed handlers match before pushing a new
            // list, so updates reach this page only once they are set.
            this.StockCode = stock;
            this.onPrice = dprice;
            this.Moids = moids.Split('+');
            NewOrderTrackingData(mol);
        }
        public string StockCode { set; get; }
        public double onPrice { set; get; }
        public string[] Moids { set; get; }
        /// <summary>
        /// Called on load and by the server's timer; if the stock record is missing, the memo keeps
        /// its previous text.
        /// </summary>
        public void NewOrderTrackingData(MarketOrderList mol)
        {
            DataFeedBei.StockRecord st = DataFeedBei.DataFeedContainer.GetStockRecord(StockCode);
            if (st == null) return;
            asuTextMemoOrderTracking.Text = CreateOrderTracking(st, onPrice, mol, Moids);
        }
        /// <summary>
        /// Overload that looks the stock up by code and fetches the queue itself; it returns an
        /// empty string for an unknown stock.
        /// </summary>
        public static string CreateOrderTracking(string stock, double dprice, IntradayWsProcess proc, string[] moids,GALRIVIO.HttpServer.MyHttpRequest request)
        {
            DataFeedBei.StockRecord st = DataFeedBei.DataFeedContainer.GetStockRecord(stock);
            double price = Convert.ToDouble(dprice);
            if (st == null) return "";
            List<String> mines = new List<string>(moids);
            MarketOrderList mol = proc.OrderListAtPrice(st.StockCode, price);
            return CreateOrderTracking(st, price, mol, moids);
        }
        /// <summary>
        /// Builds one row per order in list order, then compacts the rows and renders them.
        /// </summary>
        public static string CreateOrderTracking(DataFeedBei.StockRecord st, double dprice, MarketOrderList mol, string[] moids)
        {
            List<String> mines = new List<string>(moids);
            double accumulationL = 0;
            int mineC = 0;
            List<dataTemp> Lot = new List<dataTemp>();
            for (int i = 0; i < mol.List.Length; i++)
            {
                MarketOrder mo = mol.List[i];
                string sMOID = mo.MarketOrderID.ToString();
                // Volume and balance are divided by SharesPerLot, so both are shown in lots.
                // Example: volume 5000 and balance 3000 with 100 shares per lot give Lot 50 and
                // Balance 30.
                dataTemp dT= new dataTemp(sMOID, mo.Volume / st.SharesPerLot, mo.Balance / st.SharesPerLot, 0, false,mo.InvestorType);
                // AccumulationBal is the balance queued ahead of this order, set before its own
                // balance is added; accumulationL ends as the whole queue. Example: balances 30,
                // 20, 50 give 0, 30, 50 and a total of 100.
                dT.AccumulationBal = accumulationL;
                accumulationL += dT.Balance;
                if (mines.Contains(dT.MOID))
                {
                    mineC++;
                    dT.IsMine = true;
                }
                Lot.Add(dT);
            }
            // The first 11 rows stay. Past them, an own order stays, and so does the row right
            // after an own order; any other row is merged into the row before it. c advances only
            // when a row is kept, so one '***' row absorbs a whole run. Example: with 15 orders
            // and none of them own, originals 11 to 14 fold into row 10, leaving 11 rows with
            // '***' last.
            int c = 0;
            while (c < Lot.Count)
            {
                if (c < 11) //Max 11 to display
                {
                    // Percent is the share of the total queue ahead of the row: with balances 30,
                    // 20, 50 the third row shows 50. A zero total makes it NaN.
                    Lot[c].Percent = Lot[c].AccumulationBal * 100 / accumulationL;
                    c++;
                }
                else
                {
                    if (Lot[c].IsMine)
                    {
                        Lot[c].Percent = Lot[c].AccumulationBal * 100 / accumulationL;
                        c++;
                    }
                    else
                    {
                        if (Lot[c - 1].IsMine)
                        {
                            Lot[c].Percent = Lot[c].AccumulationBal * 100 / accumulationL;
                            c++;
                        }
                        else
                        {
                            // The merged row keeps its own AccumulationBal, so its Percent is the
                            // queue ahead of the first order in the group, while Balance,
                            // BalanceAsing, Lot and Freq become group sums.
                            Lot[c - 1].MOID = "***";
                            Lot[c - 1].Percent = Lot[c - 1].AccumulationBal * 100 / accumulationL;
                            Lot[c - 1].Balance += Lot[c].Balance;
                            Lot[c - 1].BalanceAsing += Lot[c].BalanceAsing;
                            Lot[c - 1].Lot += Lot[c].Lot;
                            Lot[c - 1].Freq += Lot[c].Freq;
                            Lot.RemoveAt(c);
                        }
                    }
                }
            }
            System.Text.StringBuilder sb = new StringBuilder();
            // The title says BID when the price is at or below the best bid, otherwise OFFER.
            if (dprice <= st.BestBidPrice)
            {
                sb.Append(Tpl.Div("title", "TB", "Order Tracking BID " + st.StockCode + " @ " + dprice.ToString()));
            }
            else
            {
                sb.Append(Tpl.Div("title", "TO", "Order Tracking OFFER " + st.StockCode + " @ " + dprice.ToString()));
            }
            sb.Append("<table width='100%' cellspacing='0' cellpadding='2'>");
            sb.Append("<tr>");
            sb.Append(
            Tpl.TD("width='25%' class='Hd'", "Mrkt OrdId") +
            Tpl.TD("width='20%' class='Hd'", "Lot") +
            Tpl.TD("width='20%' class='Hd'", "Asing") +
            Tpl.TD("width='10%' class='Hd'", "#") +
            Tpl.TD("width='15%' class='Hd'", "Queue") +
            Tpl.TD("width='10%' class='Hd'", "")
            );
            sb.Append("</tr>");
            for (int i = 0; i < Lot.Count; i++)
            {
                dataTemp dT = Lot[i];
                sb.Append("<tr>");
                if (dT.IsMine)
                {
                    sb.Append(
                    Tpl.TD("class='myM'", dT.MOID));
                    // When Balance equals Lot the balance still matches the volume and one number
                    // is shown; otherwise the cell shows the balance over "of" and the original
                    // lots.
                    if (dT.Balance == dT.Lot)
                    {
                        sb.Append(Tpl.TD("class='myV'", dT.Balance.ToString()));
                    }
                    else
                    {
                        sb.Append(Tpl.TD("class='myV'",
                            Tpl.Div("", "", dT.Balance.ToString()) +
                            Tpl.Div("", "myVS", "of " + dT.Lot.ToString("N0"))
                            ));
                    }
                    sb.Append(Tpl.TD("class='myA'", dT.BalanceAsing.ToString()));
                    sb.Append(Tpl.TD("class='myB'", dT.Freq.ToString()));
                    // The Queue column uses class d, highlighted for own rows; the percent goes in
                    // the unlabeled last column.
                    sb.Append(
                        Tpl.TD("class='d'", dT.AccumulationBal.ToString()) +
                        Tpl.TD("class='dH'", dT.Percent.ToString("f1") + "%")
                    );
                }
                else
                {
                    sb.Append(
                        Tpl.TD("class='M'", dT.MOID)
                    );
                    if (dT.Balance == dT.Lot)
                    {
                        sb.Append(Tpl.TD("class='V'", dT.Balance.ToString()));
                    }
                    else
                    {
                        sb.Append(Tpl.TD("class='V'",
                            Tpl.Div("", "", dT.Balance.ToString()) +
                            Tpl.Div("", "VS", "of " + dT.Lot.ToString())
                            ));
                    }
                    sb.Append(Tpl.TD("class='A'", dT.BalanceAsing.ToString()));
                    sb.Append(Tpl.TD("class='B'", dT.Freq.ToString()));
                    sb.Append(
                        Tpl.TD("class='dH'", dT.AccumulationBal.ToString()) +
                        Tpl.TD("class='dH'", dT.Percent.ToString("f1") + "%")
                    );
                }
                sb.Append("</tr>");
            }
            sb.Append("</table>");
            return sb.ToString();
        }
        /// <summary>
        /// Working row for one order or for a merged group of orders.
        /// </summary>
        class dataTemp
        {
            public string MOID { set; get; }
            public double Balance { set; get; }
            public double BalanceAsing { set; get; }
            public double Lot { set; get; }
            /// <summary>
            /// Freq starts at 1 and, after merging, counts the orders in the row.
            /// </summary>
            public double Freq { set; get; }
            public double AccumulationBal { set; get; }
            public double Percent { set; get; }
            public bool IsMine { set; get; }
            public string InvestorType{set;get;}
            public dataTemp(string moid,double lot,double balance,double percent,bool isMine,string investorType)
            {
                MOID = moid;
                Lot = lot;
                Balance = balance;
                Percent = percent;
                IsMine = isMine;
                Freq = 1;
                InvestorType = investorType;
                // BalanceAsing copies Balance only for InvestorType "F"; other types keep 0, so
                // the Asing column sums only those balances.
                if (InvestorType == "F")
                {
                    BalanceAsing = Balance;
                }
            }
        }

    }

}
