/*
 * Parses remote-trading and MI frames from streams fed one character at a time. The remote-trading
 * test fills every field of an order save request, builds its frame and puts a back-office frame
 * in front of it, which must not come out as a frame. The MI test builds an order-list frame by
 * hand and reads its fields by name.
 */
using System.Collections.Generic;
using System.Linq;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.MIFrame;
using TALRANIA.ProtocolFraming.RemoteTrading;
using Xunit;

namespace TALRANIA.Tests.ProtocolFraming
{
    public class RemoteTradingAndMIFramingTests
    {
        [Fact]
        public void OrderFrameParsesBackToTheSameOrder()
        {
            var framing = new RemoteTradingFraming();
            var order = new RTOrderSaveDataRequest();
            for (int i = 0; i < order.DataLength; i++)
            {
                // Every field gets a distinct value first, so any field that shifts position shows
                // up in the Fields comparison; the named properties then overwrite some of them.
                order.Fields[i] = "f" + i;
            }
            order.StockId = "BBCA";
            // A comma inside a value survives, because fields are split on byte 2.
            order.OrderLot = "150,000";
            order.HandleInst = "9";
            var frames = new List<RTData>();
            framing.OnNewFrame += (s, e) => frames.Add((RTData)e.Data);

            // A back-office frame on the same stream is not a remote-trading frame.
            string stream = "RTBO\x02" + "0\x02" + "1\x02" + "x\x02\x03" + framing.CreateFrame(order);
            foreach (char c in stream)
            {
                framing.ProcessStream(c);
            }

            var parsed = new RTOrderSaveDataRequest(Assert.Single(frames));
            // All 54 fields come back, and an order save request carries packet type 24.
            Assert.Equal(54, order.DataLength);
            Assert.Equal("24", parsed.PacketType);
            Assert.Equal(order.Fields, parsed.Fields);
            Assert.Equal("BBCA", parsed.StockId);
            Assert.Equal("150,000", parsed.OrderLot);
            Assert.Equal("9", parsed.HandleInst);
        }

        [Fact]
        public void MIOrderListFrameParses()
        {
            var framing = new MIFraming();
            MIData frame = null;
            framing.OnNewFrame += (s, e) => frame = (MIData)e.Data;
            string[] fields = { "MO1", "REF000001", "09:30:01", "O", "D", "RG", "TLKM", "B", "3500",
                "10", "1000", "0", "U1", "", "LO", "0", "YP" };
            // After the two type fields, each field is followed by byte 2, and byte 3 closes the
            // frame.
            string wire = "MI\x02" + "7\x02" + "9\x02" + string.Concat(fields.Select(f => f + "\x02")) + "\x03";
            foreach (byte b in System.Text.Encoding.UTF8.GetBytes(wire))
            {
                framing.ProcessStream((char)b);
            }

            Assert.Equal(EnumMIframe.OrderListDataFrame, (EnumMIframe)int.Parse(frame.PacketType));
            var order = new MIDataOrderList(frame);
            Assert.Equal("MO1", order.MarketOrderId);
            Assert.Equal("TLKM", order.StockId);
            Assert.Equal("3500", order.MarketPrice);
            // The empty field between two separators is kept, so the fields after it, such as the
            // broker, stay in place.
            Assert.Equal("", order.PrevMarketReference);
            Assert.Equal("YP", order.BrokerId);
        }
    }
}
