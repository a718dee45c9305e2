using System;
using IqpDataPoint;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.SecureMultiSocket;

namespace IqpClient
{
    /// <summary>
    /// The connection to the IQP feed: IQP frames travel on the Iqp channel of a SecureClientSocket.
    /// Each message received is parsed by an IqpProtocolFraming; quotes, order books and top-20
    /// rankings are kept in the IqpDataPoint buffers, then trade and quote frames are raised, on
    /// the receive thread and inside SyncRoot.
    /// </summary>
    public class IqpClientClass
    {
        private SecureClientSocket socket = new SecureClientSocket();
        private IqpProtocolFraming frm = new IqpProtocolFraming();

        /// <summary>
        /// Held while a received message is parsed and its frames are handled; readers of what the
        /// handlers fill take it too.
        /// </summary>
        public readonly object SyncRoot = new object();

        public event EventHandler<TradeEventArgs> OnTradeFrame;
        public event EventHandler<QuoteEventArgs> OnQuoteFrame;
        /// <summary>Raised on each new connection to the feed, the first and every reconnect.</summary>
        public event EventHandler<ConnectedEventArgs> OnConnected;

        public IqpClientClass()
        {
            socket.OnReceiveDataIqp += new EventHandler<ReceiveEventArgs>(socket_OnReceiveDataIqp);
            socket.OnConnected += delegate(object s, ConnectedEventArgs e) { if (OnConnected != null) OnConnected(this, e); };
            frm.OnTradeFrame += new EventHandler<TradeEventArgs>(frm_OnTradeFrame);
            frm.OnQuoteFrame += new EventHandler<QuoteEventArgs>(frm_OnQuoteFrame);
            frm.OnBestQuoteOrderBookFrame += delegate(object s, BestQuoteOrderBookEventArgs e) { OrderBookBuffer.Update(e.BestQuoteOrderBookData); };
            frm.OnTop20Frame += delegate(object s, Top20EventArgs e) { Top20Buffer.Update(e.Top20Data); };
        }

        /// <summary>
        /// Throws SocketException when the feed cannot be reached; once connected, the socket
        /// connects again by itself after the link drops.
        /// </summary>
        public void Connect(string host, int port)
        {
            socket.Connect(host, port);
        }

        public void Close()
        {
            socket.Close();
        }

        /// <summary>
        /// Sends IQP frames (as built by IqpProtocolFraming.CreateFrame) on the Iqp channel.
        /// </summary>
        public void Send(byte[] data)
        {
            socket.SendDataIqp(data);
        }

        private void socket_OnReceiveDataIqp(object sender, ReceiveEventArgs e)
        {
            lock (SyncRoot)
            {
                foreach (char c in e.Text)
                {
                    try
                    {
                        frm.ProcessStream(c);
                    }
                    catch (Exception exp)
                    {
                        Console.ForegroundColor = ConsoleColor.Red;
                        Console.WriteLine("IQP frame EXCEPTION " + exp.Message);
                        Console.ResetColor();
                    }
                }
            }
        }

        private void frm_OnTradeFrame(object sender, TradeEventArgs e)
        {
            if (OnTradeFrame != null)
                OnTradeFrame(this, e);
        }

        private void frm_OnQuoteFrame(object sender, QuoteEventArgs e)
        {
            QuoteBuffer.Update(e.QuoteData);
            if (OnQuoteFrame != null)
                OnQuoteFrame(this, e);
        }
    }
}
