/*
 * Trace listener that passes each Write and WriteLine message unchanged to one UdpDebugSender, so
 * WriteLine adds no line break.
 */
using TALRANIA.SecureMultiSocket;

namespace TALRANIA.Net
{
    public class MyTrace : System.Diagnostics.TraceListener
    {
        UdpDebugSender dbg = new UdpDebugSender(12123);

        public override void Write(string message)
        {
            dbg.SendDebug(message);
        }

        public override void WriteLine(string message)
        {
            dbg.SendDebug(message);
        }
    }
}
