// Stand-in server program: the broker/exchange server the terminals and ExternalDataManager
// connect to (SecureMultiSocket channels on 127.0.0.1), the broker's web report server (Report),
// and the host of the datafeed: market data from the files in its data folder, replayed into
// DataFeedBei, with the datafeed plug-ins (PluginIntradayWs) running on it.
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using S21Server.Properties;

namespace S21Server
{
    public static class Program
    {
        static void Main(string[] args)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Settings.Default.DataFolder);
            DatafeedHost host = Start(folder, Settings.Default.Port, Settings.Default.Plugins, Settings.Default.InitializePlugins, Settings.Default.ReportPort);
            Console.WriteLine("S21Server: datafeed ready from " + folder + ", terminals on 127.0.0.1:" + Settings.Default.Port
                + ", web report on http://127.0.0.1:" + Settings.Default.ReportPort + "/; Ctrl+C stops");

            ManualResetEvent quit = new ManualResetEvent(false);
            Console.CancelKeyPress += delegate(object s, ConsoleCancelEventArgs e) { e.Cancel = true; quit.Set(); };
            quit.WaitOne();
            host.StopPlugins();
        }

        /// <summary>Loads the market of the data folder, starts the plug-ins, replays the day and
        /// listens for terminals on 127.0.0.1:port and for web report requests on reportPort.</summary>
        public static DatafeedHost Start(string folder, int port, string plugins, bool initializePlugins, int reportPort)
        {
            DatafeedHost host = new DatafeedHost();
            DatafeedHost.LoadReference(folder);
            host.LoadPlugins(plugins, initializePlugins);
            Market market = new Market(folder, Settings.Default.BrokerCode);
            DatafeedHost.Replay(folder);
            market.Open();
            Session.Listen(market, port);
            Report.Listen(market, reportPort);
            return host;
        }
    }
}
