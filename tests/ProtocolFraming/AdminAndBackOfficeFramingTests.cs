/*
 * Builds administrator and back-office frames with CreateFrame and feeds them back one byte at a
 * time through ProcessStream, checking that the parsed data matches what was built.
 * InitStateMachine is called before any streaming. Parsed frames arrive through events, and each
 * test wraps the raw frame data in the typed class to read its fields.
 */
using System.Collections.Generic;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.Administrator;
using TALRANIA.ProtocolFraming.BackOffice;
using Xunit;

namespace TALRANIA.Tests.ProtocolFraming
{
    public class AdminAndBackOfficeFramingTests
    {
        [Fact]
        public void AdminLogOnIsBuiltAndParsedBack()
        {
            var framing = new AdministratorFraming();
            framing.InitStateMachine();
            var logOn = new AdminLogOn { UserId = "u1", Password = "pw", TerminalId = "T1" };
            byte[] wire = framing.CreateFrame(logOn, 0);
            // On the wire, byte 1 opens the frame, byte 2 ends each field and byte 3 closes it;
            // two '0' fields come before the user id, password and terminal id.
            Assert.Equal(new byte[] { 1, (byte)'0', 2, (byte)'0', 2, (byte)'u', (byte)'1', 2,
                (byte)'p', (byte)'w', 2, (byte)'T', (byte)'1', 3 }, wire);

            AdminLogOn parsed = null;
            // The handler wraps the generic AdminData in AdminLogOn so its named properties can be
            // read.
            framing.OnNewFrame += (s, e) => parsed = new AdminLogOn((AdminData)e.Data);
            foreach (byte b in wire)
            {
                // Each byte is widened to a char, because ProcessStream takes characters.
                framing.ProcessStream((char)b);
            }

            Assert.Equal(AdminDataType.LogOn, parsed.TypedPacketType);
            Assert.Equal("u1", parsed.UserId);
            Assert.Equal("pw", parsed.Password);
            Assert.Equal("T1", parsed.TerminalId);
        }

        [Fact]
        public void AuthenticateCarriesItsCaseDataAfterTheFixedFields()
        {
            var framing = new AdministratorFraming();
            framing.InitStateMachine();
            var request = new AdminAuthenticate { UserId = "u1", AuthCode = "123" };
            // Fields added after the fixed ones come back in order as CaseData.
            request.AddField("case1");
            request.AddField("case2");
            AdminAuthenticate parsed = null;
            framing.OnNewFrame += (s, e) => parsed = new AdminAuthenticate((AdminData)e.Data);
            foreach (byte b in framing.CreateFrame(request, 0))
            {
                framing.ProcessStream((char)b);
            }

            Assert.Equal("123", parsed.AuthCode);
            Assert.Equal(new[] { "case1", "case2" }, parsed.CaseData);
        }

        [Fact]
        public void BackOfficeFramesGoToTheirEvents()
        {
            var framing = new BackOfficeFraming();
            framing.InitStateMachine();
            var ready = new BODataReady { UserId = "bo1", ComputerName = "PC9" };
            var subscribe = new BODataSubscribeClientId { ClientId = "C001", Status = "1" };
            var frames = new List<BackOfficeData>();
            BackOfficeData subscription = null;
            // The ready frame is raised on OnNewFrame, while the client-id subscription is raised
            // on OnSubsClientIdFrame instead, so frames ends up with a single entry.
            framing.OnNewFrame += (s, e) => frames.Add((BackOfficeData)e.Data);
            framing.OnSubsClientIdFrame += (s, e) => subscription = (BackOfficeData)e.Data;
            foreach (BackOfficeData data in new BackOfficeData[] { ready, subscribe })
            {
                foreach (byte b in framing.CreateFrame(data, 0))
                {
                    framing.ProcessStream((char)b);
                }
            }

            var parsedReady = new BODataReady(Assert.Single(frames));
            // The test never sets Instruct; the ready frame carries RTBO on its own.
            Assert.Equal("RTBO", parsedReady.Instruct);
            Assert.Equal("bo1", parsedReady.UserId);
            Assert.Equal("PC9", parsedReady.ComputerName);
            Assert.Equal("C001", new BODataSubscribeClientId(subscription).ClientId);
        }
    }
}
