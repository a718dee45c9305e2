/*
 * Sends chart and trade-history requests over a SecureClientSocket's graph channel and forwards
 * raw graph replies to a data queue. Each Request method fills one message object and passes it to
 * dispatch_request, which serializes it with GetObjectData into a memory buffer and sends the
 * bytes. Received graph data is copied into a new byte array and pushed to DataQueue unparsed.
 * Initialize must run before any request, and DataQueue must be set before replies arrive.
 */
using System.Collections.Generic;
using System;
using System.IO;
using TALRANIA.SecureMultiSocket;
using TALRANIA.Net.Common;
using GALRIVIO.SystemFramework;
using TALRANIA.Message.S21NetTradeHistory;

namespace TALRANIA.Net.Communication
{
    public class GraphManager : IS21NetCommunication, IDisposable
    {
        private SecureClientSocket socketComm;
        private IS21NetQueueData dataSetTarget;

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
        /// Only hooks the receive side; the request methods send through socketComm, so they fail
        /// until this has run.
        /// </summary>
        public void Initialize(SecureClientSocket clientSocket)
        {
            socketComm = clientSocket;
            // event
            socketComm.OnReceiveDataGraph += new EventHandler<ReceiveEventArgs>(socketComm_OnReceiveDataGraph);
        }
        #endregion

        #region IDisposable Members
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(Boolean disposing)
        {
        }
        #endregion

        #region ReceiveData

        /// <summary>
        /// Copies exactly Count bytes into a new array so the queue gets its own buffer; if
        /// DataQueue was never set, dataSetTarget is null and the push throws.
        /// </summary>
        private void socketComm_OnReceiveDataGraph(object sender, ReceiveEventArgs e)
        {
            byte[] newByte = new byte[e.ReceivedData.Count];
            e.ReceivedData.CopyTo(newByte, 0);
            dataSetTarget.PushDataGraph(newByte);
        }
        #endregion

        #region Action
        /// <summary>
        /// The byte value of each member is sent as the request's TypeId, e.g. ByVolume goes out as
        /// 3.
        /// </summary>
        public enum Top20StockType : byte
        {
            ByValue = 0x01,
            ByFrequency = 0x02,
            ByVolume = 0x03
        };

        /// <summary>
        /// Buy rankings use 1 to 3 and sell rankings 4 to 6, in the same value, frequency, volume
        /// order as Top20StockType.
        /// </summary>
        public enum Top20BrokerType : byte
        {
            ByBuyValue = 0x01,
            ByBuyFrequency = 0x02,
            ByBuyVolume = 0x03,
            BySellValue = 0x04,
            BySellFrequency = 0x05,
            BySellVolume = 0x06
        };
        #region Request
        public void RequestPriceHistory(string stockId, DateTime dateFirst, DateTime dateLast)
        {
            MsgS21RequestHistoryPrice request = new MsgS21RequestHistoryPrice();           
            request.StockId = stockId;
            request.DateFirst = dateFirst;
            request.DateLast = dateLast;
            dispatch_request(request);
        }

        public void RequestTradeList(string stockId, string buyer, string seller, DateTime dateFirst, DateTime dateLast)
        {
            MsgS21IntradayRequestTradeList request = new MsgS21IntradayRequestTradeList();
            request.StockId = stockId;
            request.Buyer = buyer;
            request.Seller = seller;
            request.DateFirst = dateFirst;
            request.DateLast = dateLast;
            dispatch_request(request);
        }

        public void RequestPlotPriceByTime(string stockId, DateTime dateFirst, DateTime dateLast)
        {
            MsgS21IntradayRequestPlotPriceByTime request = new MsgS21IntradayRequestPlotPriceByTime();
            request.StockId = stockId;
            request.DateFirst = dateFirst;
            request.DateLast = dateLast;
            dispatch_request(request);
        }

        /// <summary>
        /// Asks for today only: DateTime.Now.Date is the local date with its time at midnight.
        /// </summary>
        public void RequestPlotCountByPrice(string stockId)
        {
            MsgS21IntradayRequestPlotVolumeByPrice request = new MsgS21IntradayRequestPlotVolumeByPrice();
            request.StockId = stockId;
            request.Date = DateTime.Now.Date;
            dispatch_request(request);
        }

        /// <summary>
        /// Date arguments are passed through unchecked, so their order is the caller's concern.
        /// </summary>
        public void RequestNetBuySellHistory(string stockId, string brokerId, DateTime datefirst, DateTime datelast)
        {
            MsgS21HistoryRequestTradeHistory request = new MsgS21HistoryRequestTradeHistory();
            request.StockId = stockId;
            request.Broker = brokerId;
            request.DateFirst = datefirst;
            request.DateLast = datelast;
            dispatch_request(request);
        }

        public void RequestNetBuySell(string stockId, string brokerId)
        {
            MsgS21IntradayRequestNetBuySell request = new MsgS21IntradayRequestNetBuySell();
            request.StockId = stockId;
            request.BrokerId = brokerId;
            dispatch_request(request);
        }

        public void RequestTop20Stock(Top20StockType TypeId)
        {
            MsgS21IntradayRequestTop20Stock request = new MsgS21IntradayRequestTop20Stock();
            // The enum is cast to its underlying byte, so a value outside the defined members is
            // sent as is.
            request.TypeId = (byte)TypeId;
            dispatch_request(request);
        }

        public void RequestTop20Broker(Top20BrokerType TypeId)
        {
            MsgS21IntradayRequestTop20Broker request = new MsgS21IntradayRequestTop20Broker();
            request.TypeId = (byte)TypeId;
            dispatch_request(request);
        }
        #endregion
        #region Dispatch
        /// <summary>
        /// Sends ToArray's copy of the buffer, so disposing the stream afterwards does not touch
        /// the sent bytes.
        /// </summary>
        private void dispatch_request(AllMessage sentRequest)
        {
            MemoryStream buffMS = new MemoryStream();
            sentRequest.GetObjectData(buffMS);
            socketComm.SendDataGraph(buffMS.ToArray());
            buffMS.Dispose();
        }
        #endregion
        #endregion
    }
}
