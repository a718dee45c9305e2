using System;
using System.Collections.Generic;
using System.Text;

namespace TALRANIA.SecureMultiSocket
{
    /// <summary>
    /// The payload of one message received on a channel.
    /// </summary>
    public class ReceiveEventArgs : EventArgs
    {
        private readonly List<byte> _ReceivedData;

        public ReceiveEventArgs(byte[] data)
        {
            _ReceivedData = new List<byte>(data);
        }

        public List<byte> ReceivedData
        {
            get { return _ReceivedData; }
        }

        /// <summary>The payload read as UTF-8, the encoding the frames are written in.</summary>
        public string Text
        {
            get { return Encoding.UTF8.GetString(_ReceivedData.ToArray()); }
        }
    }

    /// <summary>
    /// Raised each time the connection to the server is made, first and after a reconnect.
    /// </summary>
    public class ConnectedEventArgs : EventArgs
    {
    }
}
