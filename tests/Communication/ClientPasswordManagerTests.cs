/*
 * Opens a loopback TCP listener as the server end and connects a SecureClientSocket to it. The
 * test then sends ClientPasswordManager and GraphManager requests and reads each one off the raw
 * peer stream. Each admin request is unwrapped from its secure message and parsed with the admin
 * framing. Framed replies go back on the Admin channel. The manager's reply events are collected
 * in a blocking collection, so the test can wait up to ten seconds for each reply before checking
 * it.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using TALRANIA.Net.Common;
using TALRANIA.Net.Communication;
using TALRANIA.ProtocolFraming.Administrator;
using TALRANIA.SecureMultiSocket;
using Xunit;

namespace TALRANIA.Tests.Communication
{
    public class ClientPasswordManagerTests
    {
        private readonly AdministratorFraming _framing = new AdministratorFraming();

        [Fact]
        public void LogOnPasswordAndAuthenticationRequestsGetTheirReplies()
        {
            // Port 0 lets the system pick a free port; the chosen port is read back from
            // LocalEndpoint for the Connect call.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var socket = new SecureClientSocket();
            bool connected = false;
            socket.OnConnected += (s, e) => connected = true;
            socket.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            try
            {
                using (TcpClient peerClient = listener.AcceptTcpClient())
                {
                    Stream peer = peerClient.GetStream();
                    var replies = new BlockingCollection<string>();
                    ClientPasswordManager manager = ClientPasswordManager.Instance;
                    manager.Initialize(socket);
                    manager.OnLogOnReplied += (s, e) => replies.Add("logon " + new AdminLogOnReply(e.Result).Result);
                    manager.OnSetLogOnReplied += (s, e) => replies.Add("password " + new AdminSetLogOnPasswordReply(e.Result).Result);
                    manager.OnAuthenticationReplied += (s, e) => replies.Add("auth " + new AdminAuthenticateResult(e.Result).Result);
                    Assert.True(connected);

                    // Logging on twice, first with result "1" and then with "0", checks that the
                    // reply's result reaches OnLogOnReplied unchanged in both cases.
                    foreach (string result in new[] { "1", "0" })
                    {
                        manager.LogOn("u1", "pin", "T1");
                        var logOn = new AdminLogOn(Receive(peer));
                        // The parsed request carries user, password and the third argument as
                        // fields, in the order they were passed to LogOn.
                        Assert.Equal(new[] { "u1", "pin", "T1" }, logOn.Fields);
                        Reply(peer, new AdminLogOnReply { UserId = "u1", Result = result });
                        Assert.Equal("logon " + result, Take(replies));
                    }

                    manager.SetLogOnPassword("u1", "pin", "new", "T1");
                    var change = new AdminSetLogOnPassword(Receive(peer));
                    Assert.Equal(AdminDataType.SetLogOnPassword, change.TypedPacketType);
                    Assert.Equal("new", change.NewPassword);
                    Reply(peer, new AdminSetLogOnPasswordReply { UserId = "u1", Result = "1" });
                    Assert.Equal("password 1", Take(replies));

                    var caseData = new S21NetAuthData();
                    // The auth data is built one field at a time; the single field comes out as
                    // the request's CaseData array.
                    caseData.AddField("case1");
                    manager.Authenticate("u1", caseData, "123");
                    var authenticate = new AdminAuthenticate(Receive(peer));
                    Assert.Equal(new[] { "case1" }, authenticate.CaseData);
                    Reply(peer, new AdminAuthenticateResult { UserId = "u1", Result = "1" });
                    Assert.Equal("auth 1", Take(replies));

                    // GraphManager uses the same socket but sends on the Graph channel. Its
                    // payload is not admin-framed: it is a leading byte of 6 followed by two
                    // BinaryReader strings, each with its own length prefix.
                    var graph = new GraphManager();
                    graph.Initialize(socket);
                    graph.RequestNetBuySell("BBCA", "YP");
                    SecureChannel channel;
                    var reader = new BinaryReader(new MemoryStream(SecureMessage.Read(peer, out channel)));
                    Assert.Equal(SecureChannel.Graph, channel);
                    Assert.Equal(6, reader.ReadByte());
                    Assert.Equal("BBCA", reader.ReadString());
                    Assert.Equal("YP", reader.ReadString());
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the client socket is closed and the port
                // freed; the accepted peer has already been disposed by its using block.
                socket.Close();
                listener.Stop();
            }
        }

        /// <summary>
        /// Reads exactly one secure message and requires it on the Admin channel. Its bytes are fed
        /// as chars through a fresh framing state machine, so no partial state carries over from
        /// earlier messages. Returns null if the bytes never complete a frame.
        /// </summary>
        private AdminData Receive(Stream peer)
        {
            SecureChannel channel;
            byte[] message = SecureMessage.Read(peer, out channel);
            Assert.Equal(SecureChannel.Admin, channel);
            AdminData parsed = null;
            var framing = new AdministratorFraming();
            framing.InitStateMachine();
            // The frame is wrapped in a new AdminData; if several frames completed, only the last
            // one is kept.
            framing.OnNewFrame += (s, e) => parsed = new AdminData((AdminData)e.Data);
            foreach (byte b in message)
            {
                framing.ProcessStream((char)b);
            }
            return parsed;
        }

        private void Reply(Stream peer, AdminData reply)
        {
            // Replies are framed with the shared instance, but Receive builds its own parser, so
            // sending never disturbs parsing.
            SecureMessage.Write(peer, SecureChannel.Admin, _framing.CreateFrame(reply, 0));
        }

        private static string Take(BlockingCollection<string> replies)
        {
            string reply;
            // TryTake gives false after ten seconds, which fails the test instead of leaving it
            // blocked on a reply that never comes.
            Assert.True(replies.TryTake(out reply, TimeSpan.FromSeconds(10)));
            return reply;
        }
    }
}
