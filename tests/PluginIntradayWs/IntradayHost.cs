/*
 * Test fixture that writes a small trading day as pipe-separated reference, order and trade files
 * into a temporary folder and points the plugin's settings at a free loopback port. It then loads
 * the reference data, starts PluginIntradayWs through DatafeedHost and replays the orders and
 * trades. Tests reach the plugin over HTTP: Get sends an optional cookie, Page captures the
 * session cookie a page sets, and PollFor keeps reading that session's event pool. Dispose stops
 * the plugins before deleting the folder.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using PluginIntradayWs.Properties;
using S21Server;
using Xunit;

namespace TALRANIA.Tests.PluginIntradayWs
{
    /// <summary>
    /// The datafeed host of S21Server with PluginIntradayWs loaded by name and a small day replayed:
    /// AAAA (previous close 1000) has bids 990 (orders 1, 2) and 980 (3, later withdrawn), offers
    /// 1010 (4) and 1020 (5); sell 6 takes 600 at 990 and buy 7 takes 400 at 1010.
    /// </summary>
    public class IntradayHost : IDisposable
    {
        public readonly string Server;
        readonly DatafeedHost host = new DatafeedHost();
        readonly string folder = Path.Combine(Path.GetTempPath(), "intraday-" + Guid.NewGuid().ToString("N"));

        public IntradayHost()
        {
            Directory.CreateDirectory(folder);
            Write("stocks.txt", "AAAA|Alpha Tbk|--|11|ORDI|100|1000", "BBBB|Beta Tbk|--|81|ORDI|100|500");
            Write("indices.txt", "COMPOSITE|1000|*|ORDI|0|99", "BOARDREGULAR|0|RG|*|0|99");
            Write("brokers.txt", "XA|Xa Sekuritas|ACTIVE", "XB|Xb Sekuritas|ACTIVE", "XC|Xc Sekuritas|ACTIVE");
            Write("news.txt", "1|2024-05-02 08:15:00|Notice|Trading hours|Session one//Session two");
            // Fields per line are the order number, time, command (0 bids, 1 offers, and 2
            // withdraws the order with the same number, as order 3 shows), stock, board, broker,
            // investor type, price and volume.
            Write("orders.txt", "1|090000|0|AAAA|RG|XA|D|990|500", "2|090001|0|AAAA|RG|XB|F|990|300",
                "3|090002|0|AAAA|RG|XA|D|980|1000", "4|090003|1|AAAA|RG|XC|F|1010|400", "5|090004|1|AAAA|RG|XB|D|1020|200",
                "6|090100|1|AAAA|RG|XC|F|990|600", "7|090200|0|AAAA|RG|XA|D|1010|400", "3|090300|2|AAAA|RG|XA|D|980|1000");
            // Each trade names its buy order, then its sell order, then price and volume: trade 1
            // has order 1 buying 500 from sell order 6 at 990.
            Write("trades.txt", "1|090100|1|6|990|500", "2|090100|2|6|990|100", "3|090200|7|4|1010|400");

            // Binding to port 0 lets the system pick a free port; the listener is stopped at once
            // so that the plugin can bind the port itself.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Settings.Default.HttpPort = port;
            // When TALRANIA_PGSQL is set, it replaces the database connection, which the history
            // test also opens directly.
            string db = Environment.GetEnvironmentVariable("TALRANIA_PGSQL");
            if (!string.IsNullOrEmpty(db)) Settings.Default.DatabaseConnection = db;
            Server = "http://127.0.0.1:" + port + "/";

            // Reference files load first, the plugin starts next and the replay comes last, all
            // from the same folder.
            DatafeedHost.LoadReference(folder);
            host.LoadPlugins("PluginIntradayWs", false);
            DatafeedHost.Replay(folder);
        }

        void Write(string file, params string[] lines)
        {
            File.WriteAllLines(Path.Combine(folder, file), lines);
        }

        public string Get(string path, string cookie = null)
        {
            using (WebClient c = new WebClient { Encoding = Encoding.UTF8 })
            {
                if (cookie != null) c.Headers.Add(HttpRequestHeader.Cookie, cookie);
                return c.DownloadString(Server + path);
            }
        }

        /// <summary>Loads a page and returns its HTML and its session cookie.</summary>
        public string Page(string path, out string cookie)
        {
            using (WebClient c = new WebClient { Encoding = Encoding.UTF8 })
            {
                string html = c.DownloadString(Server + path);
                // The raw Set-Cookie value is returned unchanged, and Get sends it back as the
                // Cookie header.
                cookie = c.ResponseHeaders[HttpResponseHeader.SetCookie];
                return html;
            }
        }

        /// <summary>Polls a page until what it got holds the text (at most three polls); returns that.</summary>
        public string PollFor(string cookie, string text)
        {
            string got = "";
            // Each reply is appended, so the result holds every poll, and the loop stops early
            // once the text shows up. If the text never appears, the three replies come back for
            // the caller's assertion to fail on.
            for (int i = 0; i < 3 && !got.Contains(text); i++) got += Get("asu_asuForm_Form_pool", cookie);
            return got;
        }

        public void Dispose()
        {
            host.StopPlugins();
            Directory.Delete(folder, true);
        }
    }

    /// <summary>
    /// Every test class in the "intraday" collection shares one host, so they all see the same
    /// replayed day on one server.
    /// </summary>
    [CollectionDefinition("intraday")]
    public class IntradayCollection : ICollectionFixture<IntradayHost> { }
}
