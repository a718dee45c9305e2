/*
 * Sets the terminal up as at start, pointed at a loopback listener on a free port, and accepts the
 * terminal's socket as the peer. Tests write frames to the peer and call Until, which pumps
 * ProcessData and window messages, to see those frames reach the data set. They can also read what
 * the terminal sends. The class's tests share one instance, which closes the connection and
 * listener on Dispose.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TALRANIA.Net;
using TALRANIA.Net.Data;
using TALRANIA.Net.Properties;
using TALRANIA.ProtocolFraming.RemoteTrading;
using TALRANIA.SecureMultiSocket;
using Xunit;

namespace TALRANIA.Tests.Terminal
{
    /// <summary>
    /// The terminal set up as Main does it, connected to a peer on 127.0.0.1 that speaks the
    /// server's side of the connection.
    /// </summary>
    public class TerminalConnection : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, which is read back once the listener has
        /// started.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly TcpClient peer;

        public TerminalConnection() : this(false)
        {
        }

        /// <summary>With the main window, it is shown and connects as it does at the start.</summary>
        protected TerminalConnection(bool mainWindow)
        {
            listener.Start();
            Settings.Default.ServerHost = "127.0.0.1";
            Settings.Default.ServerPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Runs after the host and port are set, so the connection it prepares targets the
            // listener.
            Program.Setup();
            if (mainWindow)
            {
                Program.AppFrmMain = new TALRANIA.Net.FormParent.FormMain();
                Program.LastActiveForm = Program.AppFrmMain;
                Program.AppFrmMain.Show();
            }
            // With the main window, the connection is already made as it is shown; otherwise
            // Connect makes it. The listener is already started, so the connection can complete
            // before it is accepted on the next line.
            Assert.True(mainWindow ? Program.Connected : Program.Connect());
            peer = listener.AcceptTcpClient();
            // Reads on the peer then fail after 5000 ms instead of blocking a test forever.
            peer.ReceiveTimeout = 5000;
        }

        /// <summary>Runs the program's timer work and the window messages until done, at most 5 s.</summary>
        public void Until(Func<bool> done)
        {
            // At most 100 rounds of 50 ms, about 5 s. The final assertion fails the test if the
            // condition is still false.
            for (int i = 0; i < 100 && !done(); i++)
            {
                Thread.Sleep(50);
                Program.ProcessData();
                Application.DoEvents();
            }
            Assert.True(done());
        }

        public void Dispose()
        {
            // The terminal's connections are closed before the peer and the listener.
            Program.AllComm.Close();
            peer.Close();
            listener.Stop();
        }
    }

    public class ProgramSetupTests : IClassFixture<TerminalConnection>
    {
        private readonly TerminalConnection connection;
        private readonly TcpClient peer;

        public ProgramSetupTests(TerminalConnection connection)
        {
            this.connection = connection;
            peer = connection.peer;
        }

        [Fact]
        public void QuoteAndRtLogOnReplyReachTheDataSet()
        {
            SecureMessage.Write(peer.GetStream(), SecureChannel.Iqp, Encoding.UTF8.GetBytes("IQP|1|0|0;BBCA|56;9000\r\n"));
            RTInitUserData user = new RTInitUserData { UserId = "DEALER1", AsDealer = "1", AsController = "0" };
            SecureMessage.Write(peer.GetStream(), SecureChannel.RT, new RemoteTradingFraming().CreateFrame(user, 0));

            S21DSet data = Program.DSetTALRANIA;
            // Both frames are only processed while Until pumps, so the lookups are retried until
            // the quote and the user appear.
            connection.Until(() => data.Quote.FindByCode("BBCA") != null && data.RTUser.FindByUserID("DEALER1") != null);
            Assert.Equal(9000, data.Quote.FindByCode("BBCA").LastTradedPrice);
            Assert.Equal("1", data.RTUser.FindByUserID("DEALER1").AsDealer);
        }

        [Fact]
        public void QuoteInterestIsSentForTheFirstWindowAndWithdrawnAfterTheLast()
        {
            // Two interests then two withdrawals on TLKM send only two lines: "1" for the first
            // interest and "0" for the last withdrawal. The reads expect exactly those as the next
            // two frames.
            Program.IqpInfoComm.InterestingOnQuote("TLKM");
            Program.IqpInfoComm.InterestingOnQuote("TLKM");
            Program.IqpInfoComm.DeinterestingOnQuote("TLKM");
            Program.IqpInfoComm.DeinterestingOnQuote("TLKM");

            SecureChannel channel;
            Assert.Equal("IQP|7|TLKM|1\r\n", Encoding.UTF8.GetString(SecureMessage.Read(peer.GetStream(), out channel)));
            Assert.Equal(SecureChannel.Iqp, channel);
            Assert.Equal("IQP|7|TLKM|0\r\n", Encoding.UTF8.GetString(SecureMessage.Read(peer.GetStream(), out channel)));
        }
    }
}
