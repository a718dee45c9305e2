/*
 * Streams a newest-first list of one stock's board "RG" orders to the browser, optionally limited
 * to one price. When the page loads, it reads "stock" and "price" from the URI and queues one
 * i(id, afterId, row) script call per order, chaining each row after the one before it, starting
 * at the "g0" placeholder. Two static feed handlers are subscribed once per process. For each feed
 * event they walk every session whose current form is of this type and watches the event's stock,
 * queuing inserts for orders with command "0" or "1" and u(id, row) updates for linked orders when
 * a price filter is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GALRIVIO.PlainWebCommonTools;
using DataFeedBei;
using GALRIVIO.HttpServer;
using S21DatafeedPlugin;
using System.Data;
using System.Xml.XPath;
using System.Xml.Serialization;
using GALRIVIO.JsonWebService;
using System.Diagnostics;
using Npgsql;

namespace PluginIntradayWs
{
    public class frmSortedOrderList : asuForm
    {
        /// <summary>
        /// Static, so the feed handlers are subscribed once per process however many forms are
        /// built; the static handlers find each form through its session.
        /// </summary>
        private static bool InitHandler = false;
        private string stock;
        /// <summary>
        /// Zero or less means no price filter; only a positive value also enables the update calls
        /// for linked and traded orders.
        /// </summary>
        private int price;
        public asuTextMemo container = new asuTextMemo();

        public frmSortedOrderList()
            : base()
        {
            // Only the first form built in the process actually subscribes; later constructions
            // return at the guard.
            init();
            this.OnLoad += new EventHandler<EventArgs>(frmSortedOrderList_OnLoad);
            this.OnLoaded += new EventHandler<EventArgs>(frmSortedOrderList_OnLoaded);           
        }

        void frmSortedOrderList_OnLoad(object sender, EventArgs e)
        {
            // Empty anchor that the first queued row is inserted after, referenced as "g0" by the
            // script calls.
            container.Text = "<div id='g0'></div>";
        }

        void frmSortedOrderList_OnLoaded(object sender, EventArgs e)
        {
          
            // Without a stock nothing is queued and the page keeps only the empty anchor.
            if (UriParameter.ContainsKey("stock"))
            {
                stock = (string)UriParameter["stock"];
            }
            else return;

            // A missing price falls back to 0, meaning all prices; a non-numeric one makes
            // Convert.ToInt32 throw.
            if (UriParameter.ContainsKey("price"))
            {
                price = Convert.ToInt32((string)UriParameter["price"]);
            }else
            price = 0;


            StockRecord stk = DataFeedContainer.GetStockRecord(stock);
            List<OrderRecord> ords = null;
            // OrderTime strings are compared directly, newest first; the board filter is applied
            // in the loop below.
            if (price <= 0)
            {
                ords = new List<OrderRecord>(stk.AllOrders.OrderByDescending(o => o.OrderData.OrderTime));

            }
            else
            {
                ords = new List<OrderRecord>(
                    stk.AllOrders.Where(o => o.OrderData.Price == price)
                    .OrderByDescending(o => o.OrderData.OrderTime));
  
            }

            // Each row is placed after the previously emitted one, so the client sees the same
            // newest-first order.
            string last = "g0";
            foreach (OrderRecord ord in ords)
            {
                // Skipped orders do not advance the chain, so the next row follows the last
                // emitted one.
                if (ord.OrderData.BoardCode != "RG")
                    continue;
                // Row id, e.g. StocksOrderIndex 42 gives "r42"; the order handler and sendUpdate
                // build the same id to address this row.
                string current = "r" + ord.StocksOrderIndex;
                string s = "i(\"" + current + "\",\"" + last + "\",\"" + createRow(ord) + "\");";
                MySession.EnqueuePoolQueStr(s);
                last = current;
            }
        }

        private void init()
        {
            if (InitHandler) return;
            DataFeedBei.DatafeedProcessor.OnOrderData += new EventHandler<OrderDataEventArgs>(DataFeedManager_OnOrderData);
            DataFeedBei.DatafeedProcessor.OnTradeData += new EventHandler<TradeDataEventArgs>(DataFeedManager_OnTradeData);   
            InitHandler = true;
   
        }

        /// <summary>
        /// Builds the row text: time, order number, security code, B or S, price, outstanding,
        /// volume, investor type, broker or "&amp;nbsp", and status, each followed by ';'.
        /// </summary>
        static string createRow(OrderRecord o)  
        {



            StringBuilder sb = new StringBuilder();
            // Two inserts format the time, e.g. "093015" becomes "09:3015" then "09:30:15"; the
            // string needs at least four characters.
            string sTime = o.OrderData.OrderTime.Insert(2, ":");
            sb.Append(sTime.Insert(5, ":")).Append(";");
            // Zero-padded to eight digits, e.g. 1234 becomes "00001234".
            sb.Append(o.OrderData.OrderNumber.ToString("d8")).Append(";");
            sb.Append(o.OrderData.SecurityCode).Append(";");
            // Command "0" shows as B; every other command, "1" included, shows as S.
            if (o.OrderData.OrderCommand == "0")
                sb.Append("B").Append(";");
            else
                sb.Append("S").Append(";");
            // "##,#" groups thousands, e.g. 1500 gives "1,500", and renders zero as an empty
            // field.
            sb.Append(((int)o.OrderData.Price).ToString("##,#")).Append(";");
            sb.Append(((int)o.Outstanding).ToString("##,#")).Append(";");
            sb.Append(o.OrderData.Volume.ToString("##,#")).Append(";");
            sb.Append(o.OrderData.InvestorType).Append(";");
            if (o.OrderData.BrokerCode == "") //sementara aja.. agar kolom broker ada meski tdak pake req sekuritas
                sb.Append("&nbsp").Append(";");
        

            else sb.Append(o.OrderData.BrokerCode).Append(";");
            sb.Append(o.Status).Append(";");

            return sb.ToString();
        }

        static void DataFeedManager_OnOrderData(object sender, OrderDataEventArgs e)
        {
            foreach (MSession session in MSession.AllSession)
            {

                // Exact type match, so subclasses of this form are not updated.
                if (session.CurrentForm != null && session.CurrentForm.GetType() == typeof(frmSortedOrderList))
                {
                    frmSortedOrderList frm = (frmSortedOrderList)session.CurrentForm;


                    if (frm.stock != e.OrderData.OrderData.SecurityCode)
                        continue;


                    DataFeedBei.OrderRecord order = e.OrderData;

                    StockRecord stk = order.PointerToStockRecord;                   
                    string newIndex = "r" + order.StocksOrderIndex;



                        // For commands "0" and "1" the list is rebuilt with the same board and
                        // price filters as the page load to find the row the order must follow.
                        if (order.OrderData.OrderCommand == "0" || order.OrderData.OrderCommand == "1")
                        {
                            List<OrderRecord> sorted = null;
                            if (frm.price <= 0)
                            {
                                sorted = new List<OrderRecord>(stk.AllOrders.Where(o => o.OrderData.BoardCode == "RG").OrderByDescending(o => o.OrderData.OrderTime));
                            }
                            else
                            {
                                sorted = new List<OrderRecord>(stk.AllOrders.Where(o => o.OrderData.Price == frm.price && o.OrderData.BoardCode == "RG").OrderByDescending(o => o.OrderData.OrderTime));
                            }
                            // -1 when the order was filtered out by board or price, in which case
                            // nothing is queued.
                            int currIndex = sorted.IndexOf(order);
                            string previous = "";
                            if (currIndex >= 0)
                            {
                                // Index 0 means the order is newest and goes right after "g0"; at
                                // index 3 it goes after sorted[2]'s row.
                                if (currIndex == 0)
                                {
                                    previous = "g0";
                                }
                                else
                                {
                                    OrderRecord prev = sorted[currIndex - 1];
                                    previous = "r" + prev.StocksOrderIndex;
                                }


                                string s = "i(\"" + newIndex + "\",\"" + previous + "\",\"" + createRow(
                                        order) + "\");";

               

                                session.EnqueuePoolQueStr(s);

                                Trace.WriteLine("frmSortedOrderList insert Order : " + order.OrderData);
                                
                            }

                        }

                        else

                        {
                            // Other commands only refresh the linked order, and only when a
                            // positive price filter equals its price.
                            if (order.PointerToLinkedOrderRecord != null)
                            {
                                DataFeedBei.OrderRecord linkedToOrderFromMatch = order.PointerToLinkedOrderRecord;

                                if (frm.price > 0 && linkedToOrderFromMatch.OrderData.Price == frm.price)
                                {
                                    frm.sendUpdate(linkedToOrderFromMatch);
                                }


                            }
                        }

                    }


                }
            }



        /// <summary>
        /// Each trade can queue up to two updates, for its bid and its offer order, but only when
        /// the form's positive price filter equals that order's price.
        /// </summary>
        static void DataFeedManager_OnTradeData(object sender, TradeDataEventArgs e)
        {


            foreach (MSession session in MSession.AllSession)
            {

                if (session.CurrentForm != null && session.CurrentForm.GetType() == typeof(frmSortedOrderList))
                {
                    frmSortedOrderList frm = (frmSortedOrderList)session.CurrentForm;

                    if (frm.stock != e.TradeData.TradeData.SecurityCode)
                        continue;


                    TradeRecord match = e.TradeData;
                    if (frm.price > 0 && match.PointerToLinkedBidOrderRecord.OrderData.Price == frm.price)
                    {
                        frm.sendUpdate(match.PointerToLinkedBidOrderRecord);
                    }

                    if (frm.price > 0 && match.PointerToLinkedOfferOrderRecord.OrderData.Price == frm.price)
                    {
                        frm.sendUpdate(match.PointerToLinkedOfferOrderRecord);
                    }


                }
            }
        }

        /// <summary>
        /// Queues u(id, row) on this form's session, using the same "r"+StocksOrderIndex id and a
        /// freshly built row.
        /// </summary>
        void sendUpdate(DataFeedBei.OrderRecord o)
        {
            string current = "r" + o.StocksOrderIndex;
            string s = "u(\"" + current + "\",\"" + createRow(o) + "\");";
            MySession.EnqueuePoolQueStr(s);

        }
    }
}
