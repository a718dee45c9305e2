using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ExternalDataManager.Properties;
using GALRIVIO.HttpServer;
using GALRIVIO.WsIDatafeedQuery;
using IqpClient;
using MySql.Data.MySqlClient;
using TALRANIA.SecureMultiSocket;

namespace TALRANIA.Tests.ExternalDataManager
{
    /// <summary>
    /// ExternalDataManager as its Program starts it (MEMORY tables, MarketInfoManager, DatafeedQuery
    /// behind IDatafeedQueryServer on an HTTP port), with a feed peer on 127.0.0.1 that speaks IQP on
    /// the Iqp channel and the history database of TALRANIA_MYSQL.
    /// </summary>
    public class DatafeedHost : IDisposable
    {
        public readonly IDatafeedQueryWrapper Ws;
        public readonly BlockingCollection<string> Received = new BlockingCollection<string>();
        /// <summary>What the feed got first from MarketInfoManager.</summary>
        public readonly string Request;
        readonly TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
        readonly IqpClientClass connection = new IqpClientClass();
        readonly MyHttpServer http;
        TcpClient feedClient;
        NetworkStream feed;

        public DatafeedHost()
        {
            string db = Environment.GetEnvironmentVariable("TALRANIA_MYSQL");
            if (!string.IsNullOrEmpty(db)) Settings.Default.DatabaseConnection = db;

            peer.Start();
            new Thread(delegate ()
            {
                try
                {
                    // A new connection (the client's, after Restart) takes the place of the last.
                    while (true)
                    {
                        feed = (feedClient = peer.AcceptTcpClient()).GetStream();
                        SecureChannel channel;
                        byte[] data;
                        while ((data = SecureMessage.Read(feed, out channel)) != null)
                            Received.Add(channel + " " + Encoding.UTF8.GetString(data));
                    }
                }
                catch (SocketException) { }
                catch (IOException) { }
            }) { IsBackground = true }.Start();
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Settings.Default.HttpPort = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            connection.Connect("127.0.0.1", ((IPEndPoint)peer.LocalEndpoint).Port);
            http = global::ExternalDataManager.Program.Start(connection);
            Request = NextReceived();
            Ws = new IDatafeedQueryWrapper { ServerAddress = "http://127.0.0.1:" + http.Port + "/" };
        }

        /// <summary>Sends IQP frames to ExternalDataManager as the feed.</summary>
        public void Feed(params string[] frames)
        {
            foreach (string f in frames) SecureMessage.Write(feed, SecureChannel.Iqp, Encoding.UTF8.GetBytes(f + "\r\n"));
        }

        /// <summary>Drops the connection, as the feed does when it restarts.</summary>
        public void Restart()
        {
            feedClient.Client.Shutdown(SocketShutdown.Send);
        }

        public string NextReceived()
        {
            string s;
            return Received.TryTake(out s, 5000) ? s : null;
        }

        /// <summary>Retries until the check passes or 5 s are over.</summary>
        public static T Wait<T>(Func<T> get, Func<T, bool> done)
        {
            T v = get();
            for (int i = 0; i < 100 && !done(v); i++) { Thread.Sleep(50); v = get(); }
            return v;
        }

        public static object Sql(string sql, params object[] args)
        {
            using (MySqlConnection c = new MySqlConnection(Settings.Default.DatabaseConnection))
            {
                c.Open();
                MySqlCommand cmd = new MySqlCommand(sql, c);
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            http.Stop();
            connection.Close();
            peer.Stop();
        }
    }
}
