using System;
using System.IO;
using GALRIVIO.SystemFramework;

namespace TALRANIA.Message.S21NetTradeHistory
{
    // The graph-channel requests. GetObjectData writes, with a BinaryWriter, the request's
    // MessageId byte and then its fields in the order declared: strings length-prefixed UTF-8,
    // dates as Int64 ticks, TypeId as one byte.

    public class MsgS21RequestHistoryPrice : AllMessage
    {
        public const byte MessageId = 1;
        public string StockId { get; set; }
        public DateTime DateFirst { get; set; }
        public DateTime DateLast { get; set; }

        public override void GetObjectData(Stream stream)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(MessageId);
            writer.Write(StockId ?? "");
            writer.Write(DateFirst.Ticks);
            writer.Write(DateLast.Ticks);
            writer.Flush();
        }
    }

    public class MsgS21IntradayRequestTradeList : AllMessage
    {
        public const byte MessageId = 2;
        public string StockId { get; set; }
        public string Buyer { get; set; }
        public string Seller { get; set; }
        public DateTime DateFirst { get; set; }
        public DateTime DateLast { get; set; }

        public override void GetObjectData(Stream stream)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(MessageId);
            writer.Write(StockId ?? "");
            writer.Write(Buyer ?? "");
            writer.Write(Seller ?? "");
            writer.Write(DateFirst.Ticks);
            writer.Write(DateLast.Ticks);
            writer.Flush();
        }
    }

    public class MsgS21IntradayRequestPlotPriceByTime : AllMessage
    {
        public const byte MessageId = 3;
        public string StockId { get; set; }
        public DateTime DateFirst { get; set; }
        public DateTime DateLast { get; set; }

        public override void GetObjectData(Stream stream)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(MessageId);
            writer.Write(StockId ?? "");
            writer.Write(DateFirst.Ticks);
            writer.Write(DateLast.Ticks);
            writer.Flush();
        }
    }

    public class MsgS21IntradayRequestPlotVolumeByPrice : AllMessage
    {
        public const byte MessageId = 4;
        public string StockId { get; set; }
        public DateTime Date { get; set; }

        public override void GetObjectData(Stream stream)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(MessageId);
            writer.Write(StockId ?? "");
            writer.Write(Date.Ticks);
            writer.Flush();
        }
    }

    public class MsgS21HistoryRequestTradeHistory : AllMessage
    {
        public const byte MessageId = 5;
        public string StockId { get; set; }
        public string Broker { get; set; }
        public DateTime DateFirst { get; set; }
        public DateTime DateLast { get; set; }

        public override void GetObjectData(Stream stream)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(MessageId);
            writer.Write(StockId ?? "");
            writer.Write(Broker ?? "");
            writer.Write(DateFirst.Ticks);
            writer.Write(DateLast.Ticks);
            writer.Flush();
        }
    }

    public class MsgS21IntradayRequestNetBuySell : AllMessage
    {
        public const byte MessageId = 6;
        public string StockId { get; set; }
        public string BrokerId { get; set; }

        public override void GetObjectData(Stream stream)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(MessageId);
            writer.Write(StockId ?? "");
            writer.Write(BrokerId ?? "");
            writer.Flush();
        }
    }

    public class MsgS21IntradayRequestTop20Stock : AllMessage
    {
        public const byte MessageId = 7;
        public byte TypeId { get; set; }

        public override void GetObjectData(Stream stream)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(MessageId);
            writer.Write(TypeId);
            writer.Flush();
        }
    }

    public class MsgS21IntradayRequestTop20Broker : AllMessage
    {
        public const byte MessageId = 8;
        public byte TypeId { get; set; }

        public override void GetObjectData(Stream stream)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(MessageId);
            writer.Write(TypeId);
            writer.Flush();
        }
    }
}
