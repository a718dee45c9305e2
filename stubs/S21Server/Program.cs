// Stand-in server program. This part hosts the datafeed: market data from the files in its data
// folder, replayed into DataFeedBei, with the datafeed plug-ins (PluginIntradayWs) running on it.
using System;
using System.IO;
using System.Threading;
using S21Server.Properties;

namespace S21Server
{
    public static class Program
    {
        static void Main(string[] args)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Settings.Default.DataFolder);
            DatafeedHost host = new DatafeedHost();
            DatafeedHost.LoadReference(folder);
            host.LoadPlugins(Settings.Default.Plugins, Settings.Default.InitializePlugins);
            DatafeedHost.Replay(folder);
            Console.WriteLine("S21Server: datafeed ready from " + folder + "; Ctrl+C stops");

            ManualResetEvent quit = new ManualResetEvent(false);
            Console.CancelKeyPress += delegate(object s, ConsoleCancelEventArgs e) { e.Cancel = true; quit.Set(); };
            quit.WaitOne();
            host.StopPlugins();
        }
    }
}
