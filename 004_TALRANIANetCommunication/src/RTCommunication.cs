/*
 * Holds a reference to the socket and one framer that is used in both directions. Initialize links
 * them. Received RT text is fed to the framer one character at a time, and each finished frame is
 * cast to RTData and pushed to DataQueue. Each request method builds one RTData from a packet type
 * and its fields in parameter order, frames it and sends it on the RT channel.
 */
using System;
using System.Globalization;
using TALRANIA.Net.Common;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.RemoteTrading;
using TALRANIA.SecureMultiSocket;

namespace TALRANIA.Net.Communication
{
    /// <summary>
    /// Sends remote-trading requests on the RT channel of a SecureClientSocket. Every RT frame
    /// received is parsed and pushed to DataQueue.
    /// </summary>
    public class RTCommunication : IS21NetCommunication
    {
        private SecureClientSocket socketComm;
        private IS21NetQueueData dataSetTarget;
        private readonly RemoteTradingFraming framing = new RemoteTradingFraming();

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

        /// <summary>
        /// Must run before any request, because Send uses socketComm, which stays null until this
        /// call; a request made earlier throws NullReferenceException. Each call subscribes both
        /// handlers again.
        /// </summary>
        public void Initialize(SecureClientSocket clientSocket)
        {
            socketComm = clientSocket;
            framing.InitStateMachine();
            framing.OnNewFrame += new EventHandler<NewFrameEventArgs>(framing_OnNewFrame);
            socketComm.OnReceiveDataRT += new EventHandler<ReceiveEventArgs>(socketComm_OnReceiveDataRT);
        }
        #endregion

        public void Dispose()
        {
        }

        #region ReceiveData
        private void socketComm_OnReceiveDataRT(object sender, ReceiveEventArgs e)
        {
            // A frame may arrive split over several receive events. The framer keeps its state
            // between calls, so later text completes a partial frame.
            foreach (char c in e.Text)
            {
                framing.ProcessStream(c);
            }
        }

        private void framing_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // Without a DataQueue, decoded frames are dropped. The cast throws
            // InvalidCastException if the framer yields data of another type.
            if (dataSetTarget != null)
            {
                dataSetTarget.PushCommand((RTData)e.Data);
            }
        }
        #endregion

        #region Requests
        public void RequestAllClient(string userId)
        {
            Send(EnumRemoteTradingFrame.RTAllClientDataRequest, userId);
        }

        public void RequestPriceFraksiData()
        {
            Send(EnumRemoteTradingFrame.RTPriceFraksiDataRequest);
        }

        public void RequestTradeLimitClient(string clientId, string liquidity, string stockId, string boardId)
        {
            Send(EnumRemoteTradingFrame.RTTradeLimitDataRequest, clientId, liquidity, stockId, boardId);
        }

        public void RequestStockBalanceClient(string clientId, string stockId)
        {
            Send(EnumRemoteTradingFrame.RTStockBalanceDataRequest, clientId, stockId);
        }

        public void RequestClientPositionPortfolio(string date, string userId, string salesId, string dealerId,
            string controllerId, string first, string last, string clientId, string officeId)
        {
            Send(EnumRemoteTradingFrame.RTClientPositionPortfolioDataRequest, date, userId, salesId, dealerId,
                controllerId, first, last, clientId, officeId);
        }

        public void RequestClientPortfolioDetail(DateTime date, string clientId)
        {
            // The date is sent as eight invariant digits: the year, then the zero-padded month and
            // day. RequestClientPositionPortfolio, by contrast, passes its date string unchanged.
            Send(EnumRemoteTradingFrame.RTClientPortfolioDetailDataRequest,
                date.ToString("yyyyMMdd", CultureInfo.InvariantCulture), clientId);
        }

        private void Send(EnumRemoteTradingFrame packetType, params string[] fields)
        {
            RTData data = new RTData();
            // The packet number is the enum's integer value written with the invariant culture, so
            // the text does not depend on the thread's culture.
            data.PacketType = ((int)packetType).ToString(CultureInfo.InvariantCulture);
            foreach (string field in fields)
            {
                data.AddField(field);
            }
            socketComm.SendDataRT(framing.CreateFrame(data, 0));
        }
        #endregion
    }
}
