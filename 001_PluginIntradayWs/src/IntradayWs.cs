/*
 * Plugin entry point that hosts the intraday web pages. Initialize shows the settings form
 * modally; Start builds an IntradayPagesServer configured from saved settings and starts it with
 * this assembly; Stop stops it if Start ran.
 */
using System;
using System.Reflection;
using S21DatafeedPlugin;
using PluginIntradayWs.Properties;

namespace PluginIntradayWs
{
    public class IntradayWs : IS21DatafeedPlugin
    {
        IntradayPagesServer wProc;

        public bool Initialize()
        {
            FormWsSettings f = new FormWsSettings();
            f.ShowDialog();
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("Plugin IntradayWs Initialized");
            Console.ResetColor();
            return true;
        }
        public bool Start()
        {
            // A new server is built on each Start; port, debug level and SSL are set before its
            // Start call.
            wProc = new IntradayPagesServer();
            wProc.Port = Settings.Default.HttpPort;
            wProc.DebugLevel = Settings.Default.DebuLevel;
            wProc.UseSsl = Settings.Default.UseSSL;
            wProc.Start(GetType().Assembly);

            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("Plugin IntradayWs Started");
            Console.ResetColor();
            return true;
        }
        public bool Stop()
        {
            if (wProc != null)
            {
                wProc.Stop();
            }
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.WriteLine("Plugin IntradayWs Stopped");
            Console.ResetColor();
            return true;
        }
    }
}
