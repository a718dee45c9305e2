/*
 * Contract that splits incoming feed data by kind through push methods. The kinds are quotes,
 * trades, orders, top-20, best-quote book, three command frame types and raw graph bytes. Most
 * kinds have a matching parameterless Process method.
 */
using System.Collections.Concurrent;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.BackOffice;
using TALRANIA.ProtocolFraming.RemoteTrading;
using TALRANIA.ProtocolFraming.MIFrame;

namespace TALRANIA.Net.Common
{
    public interface IS21NetQueueData
    {
        void PushQueueQuote(IFramingData quoteData);
        void PushQueueTrade(IFramingData tradeData);
        void PushQueueOrder(IFramingData orderData);
        void PushQueueTop20(IFramingData top20Data);
        /// <summary>
        /// ARMS bot data comes as a string array, and no Process method here matches it.
        /// </summary>
        void PushQueueARMSBot(string[] dataArray);
        void PushQueueBestQuoteOrderBook(IFramingData bestQuoteOrderBook);
        void SetMarketSession(string session);
        /// <summary>
        /// PushCommand is overloaded by frame type, and each overload lines up with one of
        /// ProcessCommandBackOffice, ProcessCommandRT and ProcessCommandMI.
        /// </summary>
        void PushCommand(BackOfficeData command);
        void PushCommand(RTData command);
        void PushCommand(MIData command);
        void PushDataGraph(byte[] messageStreamData);

        void ProcessQueueQuote();
        void ProcessQueueTrade();
        void ProcessQueueOrder();
        void ProcessQueueTop20();
        void ProcessQueueBestQuoteOrderBook();
        void ProcessCommandRT();
        void ProcessCommandBackOffice();
        void ProcessCommandMI();
        void ProcessDataGraph();
     }
}
