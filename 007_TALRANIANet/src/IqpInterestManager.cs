using System;
using System.Collections.Generic;
using TALRANIA.Net.Common;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.IqpFraming;
using TALRANIA.SecureMultiSocket;

namespace TALRANIA.Net
{
    /// <summary>
    /// The terminal's market-data interest on the Iqp channel (Program.IqpInfoComm). Windows say
    /// which stocks and streams they show; the server is told when the first window takes an
    /// interest in a code ("IQP|7|code|1") and when the last lets it go ("IQP|7|code|0"). Live
    /// trades and live orders are switched on and off as a whole ("IQP|9|1", "IQP|10|1", ...). Every
    /// frame received on the channel goes through AldaBexFraming to the data set's queues.
    /// </summary>
    public class IqpInterestManager : IS21NetCommunication
    {
        private const string On = "1";
        private const string Off = "0";

        private readonly IqpProtocolFraming framing = new IqpProtocolFraming();
        private readonly Dictionary<string, int> quoteInterest = new Dictionary<string, int>();
        private SecureClientSocket socketComm;
        private IS21NetQueueData dataSetTarget;
        private bool liveTrade;
        private bool liveOrder;

        public IqpProtocolFraming AldaBexFraming
        {
            get { return framing; }
        }

        #region IS21NetCommunication Members
        public SecureClientSocket ClientSocket
        {
            get { return socketComm; }
        }

        public IS21NetQueueData DataQueue
        {
            get { return dataSetTarget; }
            set { dataSetTarget = value; }
        }

        public void Initialize(SecureClientSocket clientSocket)
        {
            socketComm = clientSocket;
            framing.OnQuoteFrame += (s, e) => dataSetTarget.PushQueueQuote(e.QuoteData);
            framing.OnTradeFrame += (s, e) => dataSetTarget.PushQueueTrade(e.TradeData);
            framing.OnOrderFrame += (s, e) => dataSetTarget.PushQueueOrder(e.Data);
            framing.OnTop20Frame += (s, e) => dataSetTarget.PushQueueTop20(e.Top20Data);
            framing.OnBestQuoteOrderBookFrame += (s, e) => dataSetTarget.PushQueueBestQuoteOrderBook(e.Data);
            framing.OnControlFrame += (s, e) => dataSetTarget.SetMarketSession(e.ControlMessage.Data);
            socketComm.OnReceiveDataIqp += socketComm_OnReceiveDataIqp;
            socketComm.OnConnected += socketComm_OnConnected;
        }
        #endregion

        public void Dispose()
        {
        }

        private void socketComm_OnReceiveDataIqp(object sender, ReceiveEventArgs e)
        {
            foreach (char c in e.Text)
            {
                framing.ProcessStream(c);
            }
        }

        /// <summary>
        /// A new connection starts with no interest on the server's side, so everything still
        /// wanted is asked for again.
        /// </summary>
        private void socketComm_OnConnected(object sender, ConnectedEventArgs e)
        {
            lock (quoteInterest)
            {
                foreach (string code in quoteInterest.Keys)
                {
                    Send(new SubsQuoteFrameData { QuoteId = code, Status = On });
                }
            }
            if (liveTrade) Send(new SubsLiveTradeFrameData { Status = On });
            if (liveOrder) Send(new SubsLiveOrderFrameData { Status = On });
        }

        #region Interest
        public void InterestingOnQuote(string code)
        {
            if (string.IsNullOrEmpty(code)) return;
            lock (quoteInterest)
            {
                int count;
                quoteInterest.TryGetValue(code, out count);
                quoteInterest[code] = count + 1;
                if (count > 0) return;
            }
            Send(new SubsQuoteFrameData { QuoteId = code, Status = On });
        }

        public void DeinterestingOnQuote(string code)
        {
            if (string.IsNullOrEmpty(code)) return;
            lock (quoteInterest)
            {
                int count;
                if (!quoteInterest.TryGetValue(code, out count)) return;
                if (count > 1)
                {
                    quoteInterest[code] = count - 1;
                    return;
                }
                quoteInterest.Remove(code);
            }
            Send(new SubsQuoteFrameData { QuoteId = code, Status = Off });
        }

        public void InterestingOnLiveTrade()
        {
            liveTrade = true;
            Send(new SubsLiveTradeFrameData { Status = On });
        }

        public void DeinterestingOnLiveTrade()
        {
            liveTrade = false;
            Send(new SubsLiveTradeFrameData { Status = Off });
        }

        public void InterestingOnLiveOrder()
        {
            liveOrder = true;
            Send(new SubsLiveOrderFrameData { Status = On });
        }

        public void DeinterestingOnLiveOrder()
        {
            liveOrder = false;
            Send(new SubsLiveOrderFrameData { Status = Off });
        }

        /// <summary>
        /// Asks once for one ranking; the server answers with a top-20 frame of that type.
        /// </summary>
        public void RequestTop20Data(EnumTop20Type type)
        {
            Send(new RequestTop20FrameData { Top20Type = type });
        }

        /// <summary>
        /// Asks once for the whole quote (every field) of up to 20 codes.
        /// </summary>
        public void RequestFullQuote(params string[] codes)
        {
            SubscribtionFrameData subscription = new SubscribtionFrameData();
            foreach (string code in codes) subscription.SubscribeStock(code);
            for (int field = 0; field < 128; field++)
            {
                subscription.SubscribeField((EnumQuoteFieldIdCode)field);
            }
            Send(subscription);
        }

        /// <summary>
        /// Asks once for a stock's order book.
        /// </summary>
        public void RequestBestQuoteOrderBook(string stock)
        {
            Send(new RequestBestQuoteOrderBookFrameData { StockCode = stock });
        }
        #endregion

        private void Send(IFramingData frameData)
        {
            socketComm.SendDataIqp(framing.CreateFrame(frameData, 0));
        }
    }
}
