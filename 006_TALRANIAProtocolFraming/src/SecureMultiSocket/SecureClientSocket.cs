/*
 * Keeps one TCP connection to a server. Each outgoing payload is written as a SecureMessage tagged
 * with its channel, and a background thread reads messages back and hands each one to the event
 * for its channel. Open and Drop set and clear the shared _client and _stream under _sendLock, and
 * Send reads them under the same lock, so a send either writes to the current stream or finds
 * none. Connect must come first: until then, and whenever the link is down, sends are discarded.
 * Close sets _closed before dropping the link, so the receive thread ends instead of reconnecting.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace TALRANIA.SecureMultiSocket
{
    /// <summary>
    /// The terminal's one connection to its server. Every channel travels over the same TCP link
    /// as SecureMessage messages; each message received is raised whole on its channel's event,
    /// on the receive thread.
    /// </summary>
    public class SecureClientSocket
    {
        /// <summary>
        /// Milliseconds the receive thread sleeps before each reconnect attempt, so a server that
        /// stays down is tried about every three seconds.
        /// </summary>
        private const int ReconnectDelay = 3000;

        /// <summary>
        /// Keeps whole messages from mixing on the stream and keeps Send from writing to a stream
        /// that Drop is clearing.
        /// </summary>
        private readonly object _sendLock = new object();
        private string _host;
        private int _port;
        private TcpClient _client;
        private Stream _stream;
        /// <summary>
        /// Written by the caller of Connect or Close and read by the receive thread's reconnect
        /// loop, hence volatile.
        /// </summary>
        private volatile bool _closed;

        public event EventHandler<ConnectedEventArgs> OnConnected;
        public event EventHandler<ReceiveEventArgs> OnReceiveDataAdmin;
        public event EventHandler<ReceiveEventArgs> OnReceiveDataIqp;
        public event EventHandler<ReceiveEventArgs> OnReceiveDataRT;
        public event EventHandler<ReceiveEventArgs> OnReceiveDataArm;
        public event EventHandler<ReceiveEventArgs> OnReceiveDataMI;
        public event EventHandler<ReceiveEventArgs> OnReceiveDataGraph;

        /// <summary>
        /// Connects (throws SocketException when the server cannot be reached), raises OnConnected
        /// and starts the receive thread. When the link drops, that thread connects again every
        /// few seconds and raises OnConnected each time it succeeds.
        /// </summary>
        public void Connect(string host, int port)
        {
            _host = host;
            _port = port;
            _closed = false;
            // Open runs on the caller's thread, so a SocketException from the first attempt
            // reaches the caller and no receive thread is started.
            Stream stream = Open();
            // The thread is given this stream rather than reading _stream, so it keeps reading the
            // link it was started for.
            Thread receiver = new Thread(delegate() { Receive(stream); });
            receiver.IsBackground = true;
            receiver.Start();
        }

        public void Close()
        {
            // Set before Drop: closing the client makes the pending read fail, and the receive
            // thread then finds _closed true and leaves its loop instead of reconnecting.
            _closed = true;
            Drop();
        }

        public void SendDataAdmin(byte[] data) { Send(SecureChannel.Admin, data); }
        public void SendDataIqp(byte[] data) { Send(SecureChannel.Iqp, data); }
        public void SendDataRT(byte[] data) { Send(SecureChannel.RT, data); }
        public void SendDataArm(byte[] data) { Send(SecureChannel.Arm, data); }
        public void SendDataMI(byte[] data) { Send(SecureChannel.MI, data); }
        public void SendDataGraph(byte[] data) { Send(SecureChannel.Graph, data); }

        private void Send(SecureChannel channel, byte[] data)
        {
            // The lock is held for the whole write, so messages sent from two threads never
            // interleave on the link.
            lock (_sendLock)
            {
                // While the link is down the message is dropped; the receive thread reconnects.
                if (_stream == null)
                {
                    return;
                }
                try
                {
                    // An IOException loses only this message; the receive thread notices the
                    // broken link and repairs it.
                    SecureMessage.Write(_stream, channel, data);
                }
                catch (IOException)
                {
                }
            }
        }

        private Stream Open()
        {
            // This constructor connects at once and throws SocketException when the server cannot
            // be reached, before any field is changed.
            TcpClient client = new TcpClient(_host, _port);
            Stream stream = client.GetStream();
            lock (_sendLock)
            {
                _client = client;
                _stream = stream;
            }
            // Raised outside the lock, so a handler may call the Send methods, for example to log
            // on again after a reconnect.
            if (OnConnected != null)
            {
                OnConnected(this, new ConnectedEventArgs());
            }
            return stream;
        }

        private void Drop()
        {
            lock (_sendLock)
            {
                // Null when Close comes before Connect or when the link was already dropped, so
                // calling Drop twice is harmless.
                if (_client != null)
                {
                    _client.Close();
                }
                _client = null;
                _stream = null;
            }
        }

        private void Receive(Stream stream)
        {
            // Ends only when the reconnect loop below stops because Close was called, leaving
            // stream null.
            while (stream != null)
            {
                SecureChannel channel = 0;
                byte[] data = null;
                try
                {
                    data = SecureMessage.Read(stream, out channel);
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }

                // A failed read, whether it threw or returned null, is taken as a lost link.
                if (data != null)
                {
                    Raise(channel, new ReceiveEventArgs(data));
                    continue;
                }

                // Clearing the fields first makes sends during the outage return at once instead
                // of writing to the dead stream.
                Drop();
                stream = null;
                while (stream == null && !_closed)
                {
                    // The sleep comes before every attempt, the first included, so a Close during
                    // the sleep is seen only when the sleep ends.
                    Thread.Sleep(ReconnectDelay);
                    try
                    {
                        // A successful Open raises OnConnected again, now on this thread, and the
                        // outer loop resumes reading the new stream.
                        stream = Open();
                    }
                    catch (SocketException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Handlers run on the receive thread, so the next message is not read until they return.
        /// </summary>
        private void Raise(SecureChannel channel, ReceiveEventArgs e)
        {
            // The handler is copied before the null test, so a handler removed on another thread
            // between the test and the call cannot lead to a call through null.
            EventHandler<ReceiveEventArgs> handler = null;
            // A channel value with no case leaves handler null, and the message is discarded.
            switch (channel)
            {
                case SecureChannel.Admin: handler = OnReceiveDataAdmin; break;
                case SecureChannel.Iqp: handler = OnReceiveDataIqp; break;
                case SecureChannel.RT: handler = OnReceiveDataRT; break;
                case SecureChannel.Arm: handler = OnReceiveDataArm; break;
                case SecureChannel.MI: handler = OnReceiveDataMI; break;
                case SecureChannel.Graph: handler = OnReceiveDataGraph; break;
            }
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
