/*
 * Parses the body of a best-quote order book message one character at a time, and builds such
 * messages back into text. ProcessStream walks a state machine over the status, code and type
 * fields, which are split by '|', then over repeated price;lot;count groups. Each group is stored
 * as an OrderBookUnitData inside a BestQuoteOrderBookFrameData. On a carriage return it raises
 * OnNewFrame with a cloned copy: a RequestBestQuoteOrderBookEventArgs if the return comes while
 * the first field is still open, otherwise a BestQuoteOrderBookEventArgs. InitStateMachine must
 * run before ResetStateMachine or ProcessStream, and the parser keeps its state after an event, so
 * the caller resets it between messages.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// Best Quote Order Book with Check Protocol
    /// </summary>
    public class IqpFramingBestQuoteOrderBook : FramingStuffs, IFraming
    {
        #region private variable
        /// <summary>  BestQuoteOrderBook data frame state engine </summary>
        enum eReceiveBestQuoteOrderBook { rsBestQuoteOrderBookStatus = 0, rsBestQuoteOrderBookCode, rsBestQuoteOrderBookType, rsBestQuoteOrderBookPrice, rsBestQuoteOrderBookLot, rsBestQuoteOrderBookNumberOfOrders }

        /// <summary>  BestQuoteOrderBook data frame state engine </summary>
        private eReceiveBestQuoteOrderBook _bestquoteorderbook_state;
        #endregion

        /// <summary>  BestQuoteOrderBook  protocol reformed data/ Check  protocol reformed data</summary>
        BestQuoteOrderBookFrameData _BestQuoteOrderBookData;

        /// <summary> 호가 요청 데이터 </summary>
        RequestBestQuoteOrderBookFrameData _ReqBestQuoteOrderBookData;

        /// <summary>  Collect the number of data </summary>
        int DataCount;

        #region implementation of IFraming

        /// <summary>
        /// NewFrame event 처리
        /// </summary>
        public event EventHandler<NewFrameEventArgs> OnNewFrame;
        /// <summary>
        /// FramingData 설정/get
        /// </summary>
        public IFramingData FramingData { get => _BestQuoteOrderBookData;  set => _BestQuoteOrderBookData = (BestQuoteOrderBookFrameData) value; }
        /// <summary>
        /// State machine initialization method
        /// </summary>
        public void InitStateMachine()
        {
            // Creates the two buffers that every other member writes into. ResetStateMachine and
            // ProcessStream dereference them, so this must be called first.
            _BestQuoteOrderBookData = new BestQuoteOrderBookFrameData();
            _ReqBestQuoteOrderBookData = new RequestBestQuoteOrderBookFrameData();
        }
        /// <summary>
        /// State machine reset method
        /// </summary>
        public void ResetStateMachine()
        {
            // Puts the parser back at the first field. Nothing else sets the state to Status after
            // a frame, so without this call the next message's characters would be appended to the
            // old fields.
            _bestquoteorderbook_state = eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookStatus;

            // Clearing the book also empties its unit list, so zeroing DataCount below keeps
            // DataCount - 1 in step with the last unit.
            _BestQuoteOrderBookData.Clear();
            _ReqBestQuoteOrderBookData.Clear();

            // DataCount equals the number of units added since the last reset, and the price, lot
            // and count states write to the unit at DataCount - 1.
            DataCount = 0;
        }
        /// <summary>
        /// Data stream processing method
        /// </summary>
        /// <param name="dataByte"></param>
        /// <returns>Does it receive the end of a frame</returns>
        public bool ProcessStream(char dataByte)
        {
            // '\r' is acted on only in the Status, Type, Price and NumberOfOrders states. In the other
            // states it is dropped and the method returns false without raising an event.
            if (dataByte == '\r' && _bestquoteorderbook_state != eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookNumberOfOrders && _bestquoteorderbook_state != eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookStatus && _bestquoteorderbook_state != eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookPrice && _bestquoteorderbook_state != eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookType)
            {
                // Returning false here changes no state, so the next character continues the same
                // field.
                return false;
            }

            // Example trace: 0|A1|B|100;20;3|99;10;1 followed by a carriage return gives Status
            // "0", Code "A1", OrderBookType "B" and two units, {100,20,3} and {99,10,1}, with
            // DataCount 2, then raises a book event. Input A1 followed by a return instead stays
            // in the Status state and raises a request event with StockCode "A1".
            switch (_bestquoteorderbook_state)
            {                
                case eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookStatus:
                    if(dataByte == '|')
                    {
                        _bestquoteorderbook_state = eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookCode;
                    }
                    else
                    {
                        // A return before any '|' means the text collected so far is a stock code
                        // request, not a book, and the Status buffer is reused to hold that code.
                        if ((char)dataByte == '\r')
                        {
                            _ReqBestQuoteOrderBookData.StockCode = _BestQuoteOrderBookData.Status;
                            // Handlers get a clone, so their copy is unaffected when the buffers
                            // are later cleared or appended to. Returning false marks the frame
                            // end, and the state stays at Status until reset.
                            OnNewFrame?.Invoke(this, new RequestBestQuoteOrderBookEventArgs(_ReqBestQuoteOrderBookData.Clone()));
                            return false;
                        }
                        _BestQuoteOrderBookData.Status += dataByte;
                    }
                    break;
                case eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookCode:

                    if (dataByte == '|')
                        _bestquoteorderbook_state = eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookType;
                    else
                        _BestQuoteOrderBookData.Code += dataByte;
                    break;
                case eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookType:

                    // The first '|' after the type opens the first price group. A fresh unit is
                    // added through the collection wrapper, which writes to the underlying list,
                    // and DataCount is raised so that DataCount - 1 indexes the new unit.
                    if (dataByte == '|')
                    {
                        DataCount++;
                        _bestquoteorderbook_state = eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookPrice;
                        _BestQuoteOrderBookData.BestQuoteOrderBookData.Add(new OrderBookUnitData());
                    }
                    else
                    {
                        // A return right after the type ends a book with no units, as in 0|A1|B
                        // followed by a return.
                        if ((char)dataByte == '\r')
                        {
                            OnNewFrame?.Invoke(this, new BestQuoteOrderBookEventArgs(_BestQuoteOrderBookData.Clone()));
                            return false;
                        }
                        _BestQuoteOrderBookData.OrderBookType += dataByte;
                    }
                    break;
                case eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookPrice:

                    // ';' separates price from lot inside one group, while '|' separates groups,
                    // so a '|' met here is stored as part of the price.
                    if (dataByte == ';')
                        _bestquoteorderbook_state = eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookLot;
                    else
                    {
                        // A return in the middle of a price still raises the book event, including
                        // the partly filled last unit.
                        if ((char)dataByte == '\r')
                        {
                            OnNewFrame?.Invoke(this, new BestQuoteOrderBookEventArgs(_BestQuoteOrderBookData.Clone()));
                            return false;
                        }
                        // Appending to a null Price works because C# string concatenation treats
                        // null as empty, so a new unit needs no initial values.
                        _BestQuoteOrderBookData.BestQuoteOrderBookData[DataCount-1].Price += dataByte;
                    }

                    break;
                case eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookLot:

                    if (dataByte == ';')
                        _bestquoteorderbook_state = eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookNumberOfOrders;
                    else
                    {
                        if ((char)dataByte == '\r')
                        {
                            OnNewFrame?.Invoke(this, new BestQuoteOrderBookEventArgs(_BestQuoteOrderBookData.Clone()));
                            return false;
                        }
                        // The lot collects characters until the second ';' of the group, and a '|'
                        // here becomes part of the lot.
                        _BestQuoteOrderBookData.BestQuoteOrderBookData[DataCount-1].Lot += dataByte;
                    }
                    break;
                case eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookNumberOfOrders:

                    // A return after the order count is the normal end of a message that has one
                    // or more groups.
                    if ((char)dataByte == '\r')
                    {
                        OnNewFrame?.Invoke(this, new BestQuoteOrderBookEventArgs(_BestQuoteOrderBookData.Clone()));
                        return false;
                    }

                    // A '|' starts the next group the same way the type state started the first: a
                    // new unit is added, DataCount goes up and the state goes back to Price.
                    if (dataByte == '|')
                    {
                        DataCount++;
                        _bestquoteorderbook_state = eReceiveBestQuoteOrderBook.rsBestQuoteOrderBookPrice;
                        _BestQuoteOrderBookData.BestQuoteOrderBookData.Add(new OrderBookUnitData());
                    }
                    else
                        _BestQuoteOrderBookData.BestQuoteOrderBookData[DataCount - 1].NumberOfOrders += (char)dataByte;

                    break;
                default:

                    if (dataByte == '\r' || dataByte == '\n')
                    {
                        OnNewFrame?.Invoke(this, new BestQuoteOrderBookEventArgs(_BestQuoteOrderBookData.Clone()));
                        return false;
                    }
                    else
                        return true;
            }
            // true means the character was consumed and the frame is not finished. false is
            // returned only for a frame end or a dropped return.
            return true;
        }
        /// <summary>
        /// 프로토콜 데이터로 변환
        /// </summary>
        /// <param name="frameData"></param>
        /// <returns></returns>
        public string CreateFrame(IFramingData frameData)
        {
            // Output example: a book with Status "0", Code "A1", type "B" and units {100,20,3} and
            // {99,10,1} becomes IQP|5|0|A1|B|100;20;3|99;10;1 plus CR LF, and after the prefix
            // this is the text ProcessStream reads. A request with StockCode "A1" becomes IQP|5|A1
            // plus CR LF. Any other data type yields only the prefix and the line end.
            string result = "IQP|5|";
            if (frameData is BestQuoteOrderBookFrameData)
            {
                BestQuoteOrderBookFrameData frame = (BestQuoteOrderBookFrameData)frameData;
                result += frame.Status;
                result += '|';

                result += frame.Code;
                result += '|';

                result += frame.OrderBookType;

                // Each unit writes its own leading '|', so an empty list ends the text right after
                // the type.
                for (int i = 0; i < frame.BestQuoteOrderBookData.Count; i++)
                {
                    result += '|';
                    result += frame.BestQuoteOrderBookData[i].Price;
                    result += ';';
                    result += frame.BestQuoteOrderBookData[i].Lot;
                    result += ';';
                    result += frame.BestQuoteOrderBookData[i].NumberOfOrders;
                }
            }
            else if( frameData is RequestBestQuoteOrderBookFrameData)
            {
                RequestBestQuoteOrderBookFrameData reqFrame = (RequestBestQuoteOrderBookFrameData)frameData;
                result += reqFrame.StockCode;
            }

            result += "\r\n";
            return result;
        }

        /// <summary>
        /// 프로토콜 데이터로 변환
        /// </summary>
        /// <param name="frameData"></param>
        /// <returns></returns>
        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
            // The int argument is not read; it only gives this overload a different signature from
            // the string version. The text is encoded as UTF-8.
            return Encoding.UTF8.GetBytes(CreateFrame(frameData));
        }
        /// <summary>
        /// This framing has no child framings and reports null rather than an empty collection.
        /// </summary>
        public System.Collections.ObjectModel.Collection<IFraming> ChildFramings => null;
        #endregion
    }

    /// <summary>
    /// Orderbook unit data
    /// </summary>
    public class OrderBookUnitData
    {
        /// <summary>
        /// Price
        /// </summary>
        public string Price { get => _Price;  set => _Price = value; }
        /// <summary>
        /// Price, Lot and NumberOfOrders all start as null with the parameterless constructor and
        /// are filled by appending characters in ProcessStream.
        /// </summary>
        string _Price;
        /// <summary>
        /// Lot
        /// </summary>
        public string Lot { get => _Lot;  set => _Lot = value; }

        string _Lot;
        /// <summary>
        /// 미체결건수
        /// </summary>
        public string NumberOfOrders { get => _NumberOfOrders;  set => _NumberOfOrders = value; }

        string _NumberOfOrders;

        /// <summary>
        /// 호가잔량 생성자
        /// </summary>
        public OrderBookUnitData()
        {

        }
        /// <summary>
        /// 호가잔량 생성자
        /// </summary>
        /// <param name="source"></param>
        public OrderBookUnitData(OrderBookUnitData source)
        {
            // Strings are immutable, so copying the references gives a unit that is unaffected by
            // later appends to the source unit.
            Price = source.Price;
            Lot = source.Lot;
            NumberOfOrders = source.NumberOfOrders;
        }
    }

    /// <summary>
    /// Best quote orderbook frame data
    /// </summary>
    public class BestQuoteOrderBookFrameData : IFramingData
    {
        /// <summary>
        /// Status
        /// </summary>
        public string Status { get => _Status;  set => _Status = value; }
        string _Status;
        /// <summary>
        /// 종목코드
        /// </summary>
        public string Code { get => _Code;  set => _Code = value; }
        string _Code;
        /// <summary>
        /// 호가타입
        /// </summary>
        public string OrderBookType { get => _OrderBookType;  set => _OrderBookType = value; }
        string _OrderBookType;
        /// <summary>
        /// 호가 데이터
        /// </summary>
        public System.Collections.ObjectModel.Collection<OrderBookUnitData> BestQuoteOrderBookData =>
            new System.Collections.ObjectModel.Collection<OrderBookUnitData>(_BestQuoteOrderBookData);

        /// <summary>
        /// This list is the only storage. The BestQuoteOrderBookData property returns a new
        /// Collection wrapper around it on every read, and Add or Clear through that wrapper
        /// changes this list.
        /// </summary>
        List<OrderBookUnitData> _BestQuoteOrderBookData = new List<OrderBookUnitData>();

		/// <summary>
		/// 생성자
		/// </summary>
		public BestQuoteOrderBookFrameData()
		{
			// The fields start as empty strings rather than null, so appending in ProcessStream
			// and writing in CreateFrame both begin from "".
			Status = "";
			Code = "";
			OrderBookType = "";
		}
        /// <summary>
        /// 최우선호가 데이터의 복사본 생성
        /// </summary>
        /// <returns></returns>
		public BestQuoteOrderBookFrameData Clone()
        {
			// The copy is deep for the units. Each unit is rebuilt with the copy constructor, so
			// appends to the parser's units after the event do not reach the clone.
			BestQuoteOrderBookFrameData resultClone = new BestQuoteOrderBookFrameData();
			resultClone.Code = Code;
			resultClone.Status = Status;
			resultClone.OrderBookType = OrderBookType;

            for (int i = 0; i < BestQuoteOrderBookData.Count; i++)
            {
                resultClone.BestQuoteOrderBookData.Add(new OrderBookUnitData(BestQuoteOrderBookData[i]));
            }
            return resultClone;
        }
        /// <summary>
        /// 최우선호가 데이터 초기화
        /// </summary>
        public void Clear()
        {
            Status = "";
            Code = "";
            OrderBookType = "";
            // Clears the underlying list through the wrapper, removing every unit.
            BestQuoteOrderBookData.Clear();
        }
    }

    /// <summary>
    /// 호가 요청 데이터
    /// </summary>
    public class RequestBestQuoteOrderBookFrameData : IFramingData
    {
        /// <summary>
        /// 요청종목코드
        /// </summary>
        public string StockCode { get => _stock;  set => _stock = value; }
        /// <summary>
        /// The field is null until Clear runs. ResetStateMachine calls Clear, so the request buffer
        /// starts as "" once the parser is reset.
        /// </summary>
        string _stock;
        /// <summary>
        /// 요청데이터 초기화
        /// </summary>
        public void Clear()
        {
            _stock = "";
        }
        /// <summary>
        /// 최우선호가 데이터의 복사본 생성
        /// </summary>
        /// <returns></returns>
        public RequestBestQuoteOrderBookFrameData Clone()
        {
            RequestBestQuoteOrderBookFrameData result = new RequestBestQuoteOrderBookFrameData();
            result._stock = _stock;
            return result;
        }
    }

    /// <summary>
    /// Orderbook event args
    /// </summary>
    public class BestQuoteOrderBookEventArgs : NewFrameEventArgs
    {
        private BestQuoteOrderBookFrameData _bestqordbook;
		/// <summary>
		/// Orderbook 데이터로 생성
		/// </summary>
		/// <param name="data"></param>
		public BestQuoteOrderBookEventArgs(IFramingData data) : base(data)
        {
            // Throws InvalidCastException if data is not a BestQuoteOrderBookFrameData, and the
            // base constructor receives the same object.
            _bestqordbook = (BestQuoteOrderBookFrameData)data;
        }
        /// <summary>
        /// 최우선 호가 데이터 설정/get
        /// </summary>
        public BestQuoteOrderBookFrameData BestQuoteOrderBookData { get => _bestqordbook; set => _bestqordbook = value; }
    }

    /// <summary>
    /// Order book event args
    /// </summary>
    public class RequestBestQuoteOrderBookEventArgs : NewFrameEventArgs
    {
        private RequestBestQuoteOrderBookFrameData _requestdata;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="data"></param>
        public RequestBestQuoteOrderBookEventArgs(IFramingData data) : base(data)
        {
            // Throws InvalidCastException if data is not a RequestBestQuoteOrderBookFrameData.
            _requestdata = (RequestBestQuoteOrderBookFrameData)data;
        }

        /// <summary>
        /// 요청 데이터 설정/get
        /// </summary>
        public RequestBestQuoteOrderBookFrameData RequestData { get => _requestdata; set => _requestdata = value; }
    }
}
