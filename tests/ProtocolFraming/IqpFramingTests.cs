/*
 * Drives IqpProtocolFraming one character at a time. The first test parses a hand-written stream
 * with one line of each frame kind and checks the data each typed event raises. The second builds
 * frames with one instance and parses them with another, and the third checks the subscription's
 * stock limit. Frames are pipe-separated lines that start with IQP and end with CR LF, and the
 * second field picks the kind of frame.
 */
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.IqpFraming;
using Xunit;

namespace TALRANIA.Tests.ProtocolFraming
{
    public class IqpFramingTests
    {
        [Fact]
        public void StreamRaisesEachFrameTypeAsItsTypedEvent()
        {
            var framing = new IqpProtocolFraming();
            QuoteFrameData quote = null;
            TradeFrameData trade = null;
            OrderFrameData order = null;
            Top20FrameData top20 = null;
            BestQuoteOrderBookFrameData book = null;
            SubscribtionFrameData subscription = null;
            string liveTradeStatus = null;
            // Each handler keeps the last data its event raised, so a null after the stream means
            // that event never fired.
            framing.OnQuoteFrame += (s, e) => quote = e.QuoteData;
            framing.OnTradeFrame += (s, e) => trade = e.TradeData;
            framing.OnOrderFrame += (s, e) => order = e.OrderData;
            framing.OnTop20Frame += (s, e) => top20 = e.Top20Data;
            framing.OnBestQuoteOrderBookFrame += (s, e) => book = e.BestQuoteOrderBookData;
            framing.OnQuoteSubscribtionFrame += (s, e) => subscription = e.SubscribtionData;
            framing.OnSubsLiveTrade += (s, e) => liveTradeStatus = e.SubsLiveTradeData.Status;

            string top20Body = string.Join("|", new[] { "BBCA", "BBRI", "TLKM", "ASII", "UNVR",
                "BMRI", "BBNI", "PGAS", "ANTM", "INDF", "ICBP", "KLBF", "SMGR", "UNTR", "ADRO",
                "PTBA", "ITMG", "JSMR", "GGRM", "HMSP" });
            // Text before the first IQP is skipped. The two kind-1 lines differ in their third
            // field: the first is a quote carrying field-id;value pairs, and the second is a
            // subscription listing stocks joined by semicolons.
            string stream =
                "noise IQP|1|0|0;BBCA|56;9000|57;9100\r\n" +
                "IQP|2|RG|BBCA|15;20261214;093001;0;9000;500;8990;100;YP;D;11;CC;F;12\r\n" +
                "IQP|3|O|TLKM|093002;0;77;3500;1000;YP;1000;D\r\n" +
                "IQP|4|A|1|" + top20Body + "\r\n" +
                "IQP|5|0|ASII|B|6000;10;2|5975;4;1\r\n" +
                "IQP|1|2|BBCA;TLKM|2|0;56\r\n" +
                "IQP|9|1\r\n";
            foreach (char c in stream)
            {
                framing.ProcessStream(c);
            }

            Assert.Equal("BBCA", quote.Code);
            // FullQuoteData is keyed by field id, so 57 comes from the quote line's pair 57;9100.
            Assert.Equal("9100", quote.FullQuoteData[57]);
            Assert.Equal("BBCA", trade.Code);
            // Trade values map by position: the first is the number 15, the third the time, the
            // ninth the buyer YP and the fourteenth and last the seller order number 12.
            Assert.Equal("15", trade.TradeData.TradeNumber);
            Assert.Equal("093001", trade.TradeData.Time);
            Assert.Equal("YP", trade.TradeData.Buyer);
            Assert.Equal("12", trade.TradeData.SellerOrderNumber);
            Assert.Equal("TLKM", order.Code);
            Assert.Equal("3500", order.OrderData.Price);
            Assert.Equal("D", order.OrderData.Investor);
            Assert.Equal("A", top20.Top20Type);
            // Twenty codes come back in order, and index 19 is the last of them.
            Assert.Equal("HMSP", top20.FullTop20[19]);
            Assert.Equal("ASII", book.Code);
            // Each semicolon-separated group after the side is one price level, so 6000 comes
            // first and 5975 second.
            Assert.Equal(2, book.BestQuoteOrderBookData.Count);
            Assert.Equal("5975", book.BestQuoteOrderBookData[1].Price);
            Assert.Equal(new[] { "BBCA", "TLKM" }, subscription.StockId);
            Assert.Equal("1", liveTradeStatus);
        }

        [Fact]
        public void CreatedFramesParseBackToTheSameValues()
        {
            // The builder and the parser are separate instances, so the parser works from the
            // bytes alone and shares no state with the builder.
            var builder = new IqpProtocolFraming();
            var trade = new TradeFrameData { Status = "RG", Code = "BBRI" };
            trade.TradeData.TradeNumber = "7";
            trade.TradeData.Price = "4500";
            trade.TradeData.SellerType = "F";
            var request = new RequestTop20FrameData { Top20Type = EnumTop20Type.GainerRG };
            var bookRequest = new RequestBestQuoteOrderBookFrameData { StockCode = "UNVR" };
            var subscription = new SubscribtionFrameData();
            subscription.SubscribeStock("BBRI");
            // The field id is an enum value cast from a number, and the parsed subscription must
            // carry exactly this one.
            subscription.SubscribeField((EnumQuoteFieldIdCode)56);

            var parser = new IqpProtocolFraming();
            TradeFrameData tradeBack = null;
            EnumTop20Type typeBack = EnumTop20Type.Non;
            string bookBack = null;
            SubscribtionFrameData subscriptionBack = null;
            parser.OnTradeFrame += (s, e) => tradeBack = e.TradeData;
            parser.OnRequestTop20Frame += (s, e) => typeBack = e.RequestType.Top20Type;
            parser.OnRequestBestQuoteOrderBook += (s, e) => bookBack = e.RequestData.StockCode;
            parser.OnQuoteSubscribtionFrame += (s, e) => subscriptionBack = e.SubscribtionData;
            // Four frames run back to back on one stream, so each must close cleanly for the next
            // to parse.
            foreach (IFramingData data in new IFramingData[] { trade, request, bookRequest, subscription })
            {
                foreach (byte b in builder.CreateFrame(data, 0))
                {
                    parser.ProcessStream((char)b);
                }
            }

            Assert.Equal("BBRI", tradeBack.Code);
            Assert.Equal("7", tradeBack.TradeData.TradeNumber);
            Assert.Equal("4500", tradeBack.TradeData.Price);
            Assert.Equal("F", tradeBack.TradeData.SellerType);
            Assert.Equal(EnumTop20Type.GainerRG, typeBack);
            Assert.Equal("UNVR", bookBack);
            Assert.Equal((EnumQuoteFieldIdCode)56, Assert.Single(subscriptionBack.FieldId));
        }

        [Fact]
        public void SubscriptionHoldsAtMostTwentyStocks()
        {
            var subscription = new SubscribtionFrameData();
            for (int i = 0; i < 25; i++)
            {
                // Twenty-five stocks are subscribed, but only twenty are kept.
                subscription.SubscribeStock("S" + i);
            }
            Assert.Equal(20, subscription.StockId.Count);
        }
    }
}
