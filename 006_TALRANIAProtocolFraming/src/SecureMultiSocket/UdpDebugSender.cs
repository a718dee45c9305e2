using System.Net;
using System.Net.Sockets;
using System.Text;

namespace TALRANIA.SecureMultiSocket
{
    /// <summary>
    /// Sends each debug text as one UTF-8 UDP datagram to the given port on this machine.
    /// </summary>
    public class UdpDebugSender
    {
        private readonly UdpClient _udp = new UdpClient();
        private readonly IPEndPoint _target;

        public UdpDebugSender(int port)
        {
            _target = new IPEndPoint(IPAddress.Loopback, port);
        }

        public void SendDebug(string message)
        {
            byte[] data = Encoding.UTF8.GetBytes(message ?? "");
            _udp.Send(data, data.Length, _target);
        }
    }
}
