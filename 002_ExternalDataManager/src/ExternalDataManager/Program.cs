/*
 * Connects to the IQP feed, retrying every three seconds on socket errors, then hands the live
 * connection to Start. Start prepares the tables, creates the shared MarketInfoManager and starts
 * the HTTP server. An optional timer uploads history on a fixed period. Main then blocks until
 * Ctrl+C and shuts down in a fixed order: timer, one last history upload, HTTP server, feed
 * connection.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using ExternalDataManager.Plugin.PluginWebServiceServer;
using ExternalDataManager.Properties;
using GALRIVIO.HttpServer;
using GALRIVIO.WsIDatafeedQuery;
using IqpClient;

namespace ExternalDataManager
{
    /// <summary>
    /// The market-info service: connects to the IQP feed, builds the history tables when its
    /// settings say, keeps the day's market data in MarketInfoManager and answers IDatafeedQuery calls
    /// as HTTP JSON on 127.0.0.1:HttpPort.
    /// </summary>
    public static class Program
    {
        static void Main(string[] args)
        {
            Settings settings = Settings.Default;
            IqpClientClass connection = new IqpClientClass();
            // Only SocketException is retried, so any other exception from Connect ends Main.
            // There is no retry limit, so an unreachable feed keeps the service waiting here.
            while (true)
            {
                try
                {
                    connection.Connect(settings.IqpServer, settings.IqpPort);
                    break;
                }
                catch (SocketException exp)
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("IQP feed " + settings.IqpServer + ":" + settings.IqpPort + " " + exp.Message + ", trying again");
                    Thread.Sleep(3000);
                }
            }
            MyHttpServer http = Start(connection);

            Timer upload = null;
            // A value of 0 or below leaves periodic upload off. With 15, the first upload runs 15
            // minutes after start and then every 15 minutes, on a thread-pool thread.
            if (settings.UploadHistoryMinutes > 0)
            {
                TimeSpan every = TimeSpan.FromMinutes(settings.UploadHistoryMinutes);
                upload = new Timer(delegate { MarketInfoManager.dbUploadHistory(DateTime.Now); }, null, every, every);
            }

            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine("ExternalDataManager: feed " + settings.IqpServer + ":" + settings.IqpPort
                + ", answering on http://127.0.0.1:" + settings.HttpPort + "/; Ctrl+C stops");
            Console.ResetColor();
            ManualResetEvent quit = new ManualResetEvent(false);
            // Setting Cancel keeps the process alive after Ctrl+C so the shutdown steps below can
            // run. Set releases the WaitOne on the main thread.
            Console.CancelKeyPress += delegate(object s, ConsoleCancelEventArgs e) { e.Cancel = true; quit.Set(); };
            quit.WaitOne();

            // The last upload runs only when periodic upload was on. It writes what was gathered
            // since the last tick, before the connection closes.
            if (upload != null)
            {
                upload.Dispose();
                MarketInfoManager.dbUploadHistory(DateTime.Now);
            }
            http.Stop();
            connection.Close();
            Console.ResetColor();
        }

        /// <summary>
        /// On the connected feed: the MEMORY tables, the history when BuildHistory says, then
        /// MarketInfoManager and the IDatafeedQuery service on HttpPort.
        /// </summary>
        public static MyHttpServer Start(IqpClientClass connection)
        {
            Settings settings = Settings.Default;
            MarketInfoManager.dbCreateTabelMemory_historytemp();
            foreach (string periode in new string[] { "weekly", "monthly", "quarterly", "yearly" })
                MarketInfoManager.dbCreateTabelMemory_history_(periode);
            // HistoryFirstYear must lie between 1 and 9999, or the DateTime constructor throws
            // before the manager or the server exist.
            if (settings.BuildHistory)
                MarketInfoManager.dbBuildHistoryAll(new DateTime(settings.HistoryFirstYear, 1, 1));
            MarketInfoManager.Instance = new MarketInfoManager(connection);

            // The server starts last, so no query is answered before the tables and
            // MarketInfoManager.Instance are in place.
            MyHttpServer http = new MyHttpServer();
            http.Port = settings.HttpPort;
            http.Handler = new IDatafeedQueryServer(new DatafeedQuery(connection));
            http.Start();
            return http;
        }
    }
}
