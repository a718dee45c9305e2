/*
 * Builds the binary requests of the graph channel. Each concrete class hands its own MessageId
 * constant to GraphRequest. GraphRequest's GetObjectData writes that byte first and then calls
 * WriteFields for the body, so subclasses never write the id themselves. The order of writes in
 * each WriteFields is the wire layout, and no length or terminator marks the end of a message.
 */
using System;
using System.IO;
using GALRIVIO.SystemFramework;

namespace TALRANIA.Message.S21NetTradeHistory
{
    // The graph-channel requests. GetObjectData writes, with a BinaryWriter, the request's
    // MessageId byte and then its fields in the order declared: strings length-prefixed UTF-8,
    // dates as Int64 ticks, TypeId as one byte.
    public abstract class GraphRequest : AllMessage
    {
        private readonly byte _messageId;

        protected GraphRequest(byte messageId)
        {
            _messageId = messageId;
        }

        public override void GetObjectData(Stream stream)
        {
            // The writer is flushed but never disposed, so the caller's stream stays open and
            // remains the caller's to close.
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(_messageId);
            WriteFields(writer);
            writer.Flush();
        }

        protected abstract void WriteFields(BinaryWriter writer);
    }

    public class MsgS21RequestHistoryPrice : GraphRequest
    {
        public const byte MessageId = 1;
        public string StockId { get; set; }
        public DateTime DateFirst { get; set; }
        public DateTime DateLast { get; set; }

        public MsgS21RequestHistoryPrice() : base(MessageId) { }

        /// <summary>
        /// With StockId "ABCD" the whole message is 22 bytes: 1 id byte, 1 length byte, 4 text
        /// bytes, then 8 bytes for each date.
        /// </summary>
        protected override void WriteFields(BinaryWriter writer)
        {
            // A null StockId is sent as an empty string, so null and "" look the same on the wire.
            // BinaryWriter prefixes the UTF-8 bytes with their count as a 7-bit encoded integer,
            // which takes one byte for up to 127 bytes of text.
            writer.Write(StockId ?? "");
            // Ticks is a signed 64-bit count of 100-nanosecond intervals, written little-endian.
            // DateTime.Kind is not sent, so a local value and a UTC value with the same clock
            // reading are written alike.
            writer.Write(DateFirst.Ticks);
            writer.Write(DateLast.Ticks);
        }
    }

    public class MsgS21IntradayRequestTradeList : GraphRequest
    {
        public const byte MessageId = 2;
        public string StockId { get; set; }
        public string Buyer { get; set; }
        public string Seller { get; set; }
        public DateTime DateFirst { get; set; }
        public DateTime DateLast { get; set; }

        public MsgS21IntradayRequestTradeList() : base(MessageId) { }

        protected override void WriteFields(BinaryWriter writer)
        {
            writer.Write(StockId ?? "");
            writer.Write(Buyer ?? "");
            writer.Write(Seller ?? "");
            // Buyer and Seller come before the dates. With all three strings null, the body is 3
            // zero length bytes plus 16 date bytes.
            writer.Write(DateFirst.Ticks);
            writer.Write(DateLast.Ticks);
        }
    }

    public class MsgS21IntradayRequestPlotPriceByTime : GraphRequest
    {
        public const byte MessageId = 3;
        public string StockId { get; set; }
        public DateTime DateFirst { get; set; }
        public DateTime DateLast { get; set; }

        public MsgS21IntradayRequestPlotPriceByTime() : base(MessageId) { }

        protected override void WriteFields(BinaryWriter writer)
        {
            writer.Write(StockId ?? "");
            writer.Write(DateFirst.Ticks);
            writer.Write(DateLast.Ticks);
        }
    }

    public class MsgS21IntradayRequestPlotVolumeByPrice : GraphRequest
    {
        public const byte MessageId = 4;
        public string StockId { get; set; }
        public DateTime Date { get; set; }

        public MsgS21IntradayRequestPlotVolumeByPrice() : base(MessageId) { }

        protected override void WriteFields(BinaryWriter writer)
        {
            writer.Write(StockId ?? "");
            // This request carries a single date, not a range: the body is the stock string and
            // one 8-byte tick count.
            writer.Write(Date.Ticks);
        }
    }

    public class MsgS21HistoryRequestTradeHistory : GraphRequest
    {
        public const byte MessageId = 5;
        public string StockId { get; set; }
        public string Broker { get; set; }
        public DateTime DateFirst { get; set; }
        public DateTime DateLast { get; set; }

        public MsgS21HistoryRequestTradeHistory() : base(MessageId) { }

        protected override void WriteFields(BinaryWriter writer)
        {
            writer.Write(StockId ?? "");
            writer.Write(Broker ?? "");
            writer.Write(DateFirst.Ticks);
            writer.Write(DateLast.Ticks);
        }
    }

    public class MsgS21IntradayRequestNetBuySell : GraphRequest
    {
        public const byte MessageId = 6;
        public string StockId { get; set; }
        public string BrokerId { get; set; }

        public MsgS21IntradayRequestNetBuySell() : base(MessageId) { }

        protected override void WriteFields(BinaryWriter writer)
        {
            // This body holds no dates, only the two strings, each written empty when null.
            writer.Write(StockId ?? "");
            writer.Write(BrokerId ?? "");
        }
    }

    public class MsgS21IntradayRequestTop20Stock : GraphRequest
    {
        public const byte MessageId = 7;
        public byte TypeId { get; set; }

        public MsgS21IntradayRequestTop20Stock() : base(MessageId) { }

        protected override void WriteFields(BinaryWriter writer)
        {
            // TypeId is one raw byte with no prefix, so the whole message is always two bytes.
            writer.Write(TypeId);
        }
    }

    public class MsgS21IntradayRequestTop20Broker : GraphRequest
    {
        public const byte MessageId = 8;
        public byte TypeId { get; set; }

        public MsgS21IntradayRequestTop20Broker() : base(MessageId) { }

        protected override void WriteFields(BinaryWriter writer)
        {
            // This has the same two-byte layout as the Top20Stock request; only the first byte, 8
            // instead of 7, tells them apart.
            writer.Write(TypeId);
        }
    }
}
