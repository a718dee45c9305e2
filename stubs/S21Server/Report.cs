// Stand-in server program: the broker's web report server that the terminal's Trade Activity
// (Form813, ListLink WebReport) opens. A request carries the user id, a timestamp and the SHA-1
// of user id, upper-cased password and timestamp, as the terminal builds it; the answer is a plain
// page of the user's orders and trades of the day, from the market's state, or a refusal.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using DataFeedBei;

namespace S21Server
{
    public static class Report
    {
        /// <summary>Answers on http://127.0.0.1:port/ (query userid, timestamp, hash).</summary>
        public static HttpListener Listen(Market market, int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Thread serve = new Thread(delegate()
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext c = listener.GetContext();
                        string page;
                        lock (market.Lock) page = Page(market, c.Request.QueryString["userid"], c.Request.QueryString["timestamp"], c.Request.QueryString["hash"]);
                        c.Response.StatusCode = page == null ? 403 : 200;
                        c.Response.ContentType = "text/html; charset=utf-8";
                        byte[] body = Encoding.UTF8.GetBytes(page ?? "<html><body>Refused: the user or its signature is not known.</body></html>");
                        c.Response.OutputStream.Write(body, 0, body.Length);
                        c.Response.Close();
                    }
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
            });
            serve.IsBackground = true;
            serve.Start();
            return listener;
        }

        /// <summary>The page of the user's orders and trades, or null when the hash is not the
        /// user's.</summary>
        static string Page(Market market, string userId, string timestamp, string hash)
        {
            User u;
            if (userId == null || !market.Users.TryGetValue(userId, out u)) return null;
            byte[] sha = SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(userId + u.Password.ToUpper() + timestamp));
            if (string.Concat(sha.Select(b => b.ToString("x2"))) != hash) return null;

            List<RtOrder> orders = market.Orders.Where(o => market.Has(u, o.Req.ClientId)).ToList();
            StringBuilder s = new StringBuilder("<html><body><h3>Trade activity of " + userId + ", " + DateTime.Now.ToString("dd/MM/yyyy") + "</h3>");
            s.Append("<h4>Orders</h4><table border=\"1\"><tr><th>Order</th><th>Time</th><th>Client</th><th>B/S</th><th>Stock</th><th>Board</th><th>Price</th><th>Lot</th><th>Done</th><th>Status</th><th>Note</th></tr>");
            foreach (RtOrder o in orders)
                Row(s, o.Id, o.Time, o.Req.ClientId, o.Req.BuySell, o.Req.StockId, o.Req.BoardId, Market.Text(o.Price), Market.Text(o.Lot), Market.Text(o.Lots(o.Done)), o.Status, o.Note);
            s.Append("</table><h4>Trades</h4><table border=\"1\"><tr><th>Trade</th><th>Time</th><th>Client</th><th>B/S</th><th>Stock</th><th>Board</th><th>Price</th><th>Lot</th><th>Order</th></tr>");
            foreach (TradeFrame t in market.Trades)
                foreach (RtOrder o in orders.Where(x => x.MarketNo != 0 && (x.MarketNo == t.BuyerOrderNumber || x.MarketNo == t.SellerOrderNumber)))
                    Row(s, t.TradeNumber, t.TradeTime.ToString("HH:mm:ss"), o.Req.ClientId, o.Req.BuySell, t.SecurityCode, t.BoardCode, Market.Text(t.Price), Market.Text(o.Lots(t.Volume)), o.Id);
            return s.Append("</table></body></html>").ToString();
        }

        static void Row(StringBuilder s, params object[] cells)
        {
            s.Append("<tr>");
            foreach (object c in cells) s.Append("<td>").Append(WebUtility.HtmlEncode(c.ToString())).Append("</td>");
            s.Append("</tr>");
        }
    }
}
