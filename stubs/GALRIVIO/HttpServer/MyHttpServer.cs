// Stand-in for the maker's web framework (GALRIVIO.HttpServer): a small HTTP/1.1 server on a
// TcpListener at 127.0.0.1, one request per connection unless the client asks to keep it alive,
// handing each request to Process.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace GALRIVIO.HttpServer
{
    /// <summary>Answers a request; false when the request is not its own.</summary>
    public interface IProcessRequest
    {
        bool Process(MyHttpRequest req);
    }

    public class MyHttpRequest
    {
        public string Method;
        /// <summary>The path without its leading '/' and without the query: the page or operation name.</summary>
        public string UriC;
        public string Query = "";
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public byte[] ContentBytes = new byte[0];
        public string ContentType = "text/html; charset=utf-8";
        public int StatusCode = 200;
        internal StringBuilder Reply = new StringBuilder();
        internal byte[] ReplyBytes;
        internal List<string> ReplyHeaders = new List<string>();
        internal bool Raw;
        TcpClient client;

        /// <summary>The body as UTF-8 text.</summary>
        public string Contents { get { return Encoding.UTF8.GetString(ContentBytes); } }

        /// <summary>The connection itself, for a handler that writes its own raw reply; the server
        /// then sends nothing more.</summary>
        public TcpClient Client { get { Raw = true; return client; } }

        /// <summary>A query parameter; null when absent.</summary>
        public string GetParam(string name)
        {
            return HttpUtility.ParseQueryString(Query)[name];
        }

        public Hashtable QueryTable()
        {
            Hashtable h = new Hashtable();
            var q = HttpUtility.ParseQueryString(Query);
            foreach (string k in q.AllKeys) if (k != null) h[k] = q[k];
            return h;
        }

        public string Header(string name)
        {
            string v;
            return Headers.TryGetValue(name, out v) ? v : "";
        }

        public void Write(string s) { Reply.Append(s); }
        public void AddRHeader(string name, string value) { ReplyHeaders.Add(name + ": " + value); }

        internal static MyHttpRequest Read(TcpClient c)
        {
            Stream s = c.GetStream();
            MemoryStream head = new MemoryStream();
            int b, n = 0;
            while (n < 2 && (b = s.ReadByte()) >= 0)
            {
                head.WriteByte((byte)b);
                n = b == '\n' ? n + 1 : b == '\r' ? n : 0;
            }
            string[] lines = Encoding.ASCII.GetString(head.ToArray()).Replace("\r", "").Split('\n');
            string[] first = lines[0].Split(' ');
            if (first.Length < 2) return null;
            MyHttpRequest r = new MyHttpRequest { Method = first[0].ToUpperInvariant(), client = c };
            for (int i = 1; i < lines.Length; i++)
            {
                int k = lines[i].IndexOf(':');
                if (k > 0) r.Headers[lines[i].Substring(0, k).Trim()] = lines[i].Substring(k + 1).Trim();
            }
            string target = first[1];
            int q = target.IndexOf('?');
            if (q >= 0) { r.Query = target.Substring(q + 1); target = target.Substring(0, q); }
            r.UriC = HttpUtility.UrlDecode(target.TrimStart('/'));
            int length;
            if (int.TryParse(r.Header("Content-Length"), out length) && length > 0)
            {
                if (r.Header("Expect").ToLowerInvariant() == "100-continue")
                {
                    byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                    s.Write(cont, 0, cont.Length);
                }
                r.ContentBytes = new byte[length];
                for (int got = 0, m; got < length && (m = s.Read(r.ContentBytes, got, length - got)) > 0; ) got += m;
            }
            return r;
        }

        /// <summary>The client asked to keep the connection for its next request.</summary>
        internal bool KeepAlive { get { return !Raw && Header("Connection").ToLowerInvariant() == "keep-alive"; } }

        internal void Send()
        {
            if (Raw) return;
            byte[] body = ReplyBytes ?? Encoding.UTF8.GetBytes(Reply.ToString());
            StringBuilder h = new StringBuilder();
            h.Append("HTTP/1.1 ").Append(StatusCode).Append(StatusCode == 200 ? " OK" : StatusCode == 404 ? " Not Found" : " Error").Append("\r\n");
            h.Append("Content-Type: ").Append(ContentType).Append("\r\n");
            h.Append("Content-Length: ").Append(body.Length).Append("\r\n");
            h.Append("Cache-Control: no-cache\r\nConnection: ").Append(KeepAlive ? "keep-alive" : "close").Append("\r\n");
            foreach (string x in ReplyHeaders) h.Append(x).Append("\r\n");
            h.Append("\r\n");
            byte[] hb = Encoding.ASCII.GetBytes(h.ToString());
            Stream s = client.GetStream();
            s.Write(hb, 0, hb.Length);
            s.Write(body, 0, body.Length);
            s.Flush();
        }
    }

    /// <summary>
    /// Listens on 127.0.0.1:Port and gives each request to Process (by default to Handler);
    /// a request nobody takes gets 404.
    /// </summary>
    public class MyHttpServer
    {
        public int Port = 80;
        /// <summary>Above 0, each request is written to the console.</summary>
        public int DebugLevel;
        public bool UseSsl;
        public IProcessRequest Handler;
        TcpListener listener;

        public virtual void Start()
        {
            // The stand-in has no certificate to serve TLS with.
            if (UseSsl) throw new NotSupportedException("SSL is not available in this server; clear UseSSL");
            listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            new Thread(Accept) { IsBackground = true, Name = "http:" + Port }.Start();
        }

        public virtual void Stop()
        {
            if (listener != null) listener.Stop();
            listener = null;
        }

        public virtual bool Process(MyHttpRequest req)
        {
            return Handler != null && Handler.Process(req);
        }

        void Accept()
        {
            TcpListener l = listener;
            try
            {
                while (true)
                {
                    TcpClient c = l.AcceptTcpClient();
                    new Thread(Serve) { IsBackground = true }.Start(c);
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Serve(object o)
        {
            TcpClient c = (TcpClient)o;
            try
            {
                MyHttpRequest req;
                do
                {
                    req = MyHttpRequest.Read(c);
                    if (req == null) return;
                    if (DebugLevel > 0) Console.WriteLine("HTTP " + req.Method + " /" + req.UriC + (req.Query != "" ? "?" + req.Query : ""));
                    try
                    {
                        if (!Process(req))
                        {
                            req.StatusCode = 404;
                            req.ContentType = "text/plain";
                            req.Write("Not found: " + req.UriC);
                        }
                    }
                    catch (Exception e)
                    {
                        req.StatusCode = 500;
                        req.ContentType = "text/plain";
                        req.Reply.Clear().Append("ERROR : " + e.Message);
                        if (DebugLevel > 0) Console.WriteLine(e);
                    }
                    req.Send();
                } while (req.KeepAlive);
            }
            catch (IOException) { }
            finally { c.Close(); }
        }
    }
}
