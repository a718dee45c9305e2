using System.IO;

namespace TALRANIA.SecureMultiSocket
{
    /// <summary>
    /// The logical channels that share the one connection between a terminal and its server.
    /// </summary>
    public enum SecureChannel : byte
    {
        Admin = 1,
        Iqp = 2,
        RT = 3,
        Arm = 4,
        MI = 5,
        Graph = 6,
    }

    /// <summary>
    /// One message on the wire: the channel byte, the payload length as a 4-byte little-endian
    /// integer, then the payload. Used by both ends of the connection.
    /// </summary>
    public static class SecureMessage
    {
        public static void Write(Stream stream, SecureChannel channel, byte[] data)
        {
            byte[] message = new byte[5 + data.Length];
            message[0] = (byte)channel;
            message[1] = (byte)data.Length;
            message[2] = (byte)(data.Length >> 8);
            message[3] = (byte)(data.Length >> 16);
            message[4] = (byte)(data.Length >> 24);
            data.CopyTo(message, 5);
            stream.Write(message, 0, message.Length);
            stream.Flush();
        }

        /// <summary>
        /// Reads one whole message. Returns null when the stream ends before it is complete.
        /// </summary>
        public static byte[] Read(Stream stream, out SecureChannel channel)
        {
            channel = 0;
            byte[] head = ReadExactly(stream, 5);
            if (head == null)
            {
                return null;
            }
            channel = (SecureChannel)head[0];
            return ReadExactly(stream, head[1] | head[2] << 8 | head[3] << 16 | head[4] << 24);
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int done = 0, n; done < count; done += n)
            {
                n = stream.Read(buffer, done, count - done);
                if (n <= 0)
                {
                    return null;
                }
            }
            return buffer;
        }
    }
}
