/*
 * Parses and builds text order frames. Each frame has a status and a code separated by '|', then
 * time, command, number, price, volume, broker, balance and investor separated by ';', ended by a
 * carriage return. IqpFramingOrder.ProcessStream appends each character to the current field of
 * one shared OrderFrameData and moves on at each separator; at the final '\r' it raises OnNewFrame
 * with a clone. CreateFrame writes the same layout behind an 'IQP|3|' prefix and ends it with CR
 * LF. OrderUnitData holds the eight order fields, OrderFrameData adds status and code, and
 * OrderEventArgs exposes the cloned frame as an OrderFrameData.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime;


namespace TALRANIA.ProtocolFraming.IqpFraming
{
    public class IqpFramingOrder : FramingStuffs, IFraming
    {
        /// <summary>
        /// One state per field, in wire order. Each separator advances to the next state, and
        /// rsOrderInvestor is the only state that accepts the closing '\r'.
        /// </summary>
        enum eReceiveOrderState
        {
            rsOrderStatus,
            rsOrderCode,
            rsOrderTime,
            rsOrderCommand,
            rsOrderNumber,
            rsOrderPrice,
            rsOrderVolume,
            rsOrderBroker,
            rsOrderBalance,
            rsOrderInvestor
        }

        enum EnumOrderCommand {
            Bid,
            Offer,
            CancelBid,
            CancelOffer
        }

        private eReceiveOrderState _order_state;
        private OrderFrameData _OrderData;

        public event System.EventHandler<NewFrameEventArgs> OnNewFrame;

        /// <summary>
        /// The setter casts, so assigning any other IFramingData throws InvalidCastException. The
        /// assigned object becomes the buffer that parsing appends to.
        /// </summary>
        public IFramingData FramingData
        {
            get { return _OrderData; }
            set { _OrderData = (OrderFrameData)value; }
        }

        /// <summary>
        /// Creates the buffer but leaves the state alone; it starts at rsOrderStatus because that
        /// is the enum's zero value. The buffer's fields start null, which string concatenation
        /// treats as empty, so parsing works before any Clear.
        /// </summary>
        public void InitStateMachine()
        {
            _OrderData = new OrderFrameData();
        }

        /// <summary>
        /// Call between frames: finishing a frame neither rewinds the state nor clears the fields,
        /// so without this the next characters would be appended to Investor.
        /// </summary>
        public void ResetStateMachine()
        {
            _order_state = eReceiveOrderState.rsOrderStatus;
            _OrderData.Clear();
        }

        /// <summary>
        /// Returns false for each carriage return, whether it ends the frame or arrives early, and
        /// true for every other character.
        /// </summary>
        public bool ProcessStream(char dataByte)
        {
            // An early '\r' is dropped without changing state, so parsing continues in the same
            // field.
            if ((dataByte == '\r') && (_order_state != eReceiveOrderState.rsOrderInvestor))
            {
                return false;
            }

            switch (_order_state)
            {
                case eReceiveOrderState.rsOrderStatus:
                    // The first two fields end at '|' and the later ones at ';'. A separator of
                    // the other kind is kept as data. Example: 'A|X|' sets Status 'A' and Code 'X'
                    // and moves to the time field.
                    if (dataByte == '|')
                    {
                        _order_state = eReceiveOrderState.rsOrderCode;
                    }
                    else
                    {
                        _OrderData.Status += dataByte;
                    }
                    break;

                case eReceiveOrderState.rsOrderCode:
                    if (dataByte == '|')
                    {
                        _order_state = eReceiveOrderState.rsOrderTime;
                    }
                    else
                    {
                        _OrderData.Code += dataByte;
                    }
                    break;

                case eReceiveOrderState.rsOrderTime:
                    if (dataByte == ';')
                    {
                        _order_state = eReceiveOrderState.rsOrderCommand;
                    }
                    else
                    {
                        _OrderData.OrderData.Time += dataByte;
                    }
                    break;

                case eReceiveOrderState.rsOrderCommand:
                    if (dataByte == ';')
                    {
                        _order_state = eReceiveOrderState.rsOrderNumber;
                    }
                    else
                    {
                        _OrderData.OrderData.OrderCommand += dataByte;
                    }
                    break;

                case eReceiveOrderState.rsOrderNumber:
                    if (dataByte == ';')
                    {
                        _order_state = eReceiveOrderState.rsOrderPrice;
                    }
                    else
                    {
                        _OrderData.OrderData.OrderNumber += dataByte;
                    }
                    break;

                case eReceiveOrderState.rsOrderPrice:
                    if (dataByte == ';')
                    {
                        _order_state = eReceiveOrderState.rsOrderVolume;
                    }
                    else
                    {
                        _OrderData.OrderData.Price += dataByte;
                    }
                    break;

                case eReceiveOrderState.rsOrderVolume:
                    if (dataByte == ';')
                    {
                        _order_state = eReceiveOrderState.rsOrderBroker;
                    }
                    else
                    {
                        _OrderData.OrderData.Volume += dataByte;
                    }
                    break;

                case eReceiveOrderState.rsOrderBroker:
                    if (dataByte == ';')
                    {
                        _order_state = eReceiveOrderState.rsOrderBalance;
                    }
                    else
                    {
                        _OrderData.OrderData.Broker += dataByte;
                    }
                    break;

                case eReceiveOrderState.rsOrderBalance:
                    if (dataByte == ';')
                    {
                        _order_state = eReceiveOrderState.rsOrderInvestor;
                    }
                    else
                    {
                        _OrderData.OrderData.Balance += dataByte;
                    }
                    break;

                case eReceiveOrderState.rsOrderInvestor:
                    if (dataByte == '\r')
                    {
                        if (OnNewFrame != null)
                        {
                            // The clone gives handlers their own copy, so a later
                            // ResetStateMachine clearing _OrderData does not change what they
                            // received.
                            OnNewFrame(this, new OrderEventArgs(_OrderData.Clone()));
                        }
                        return false;
                    }
                    else
                    {
                        _OrderData.OrderData.Investor += dataByte;
                    }
                    break;

                default:
                    return (false);
            }
            return true;
        }

        /// <summary>
        /// Concatenates the header, fields and separators in the order ProcessStream reads them,
        /// then adds CR LF; null fields add nothing. Example: Status 'A', Code 'X' and order fields
        /// 't','c','n','p','v','b','l','i' give 'IQP|3|A|X|t;c;n;p;v;b;l;i' followed by CR LF.
        /// </summary>
        public string CreateFrame(IFramingData frameData)
        {
            // This is a direct cast, so a frameData of another type throws InvalidCastException.
            OrderFrameData of = (OrderFrameData)frameData;

            string s = "IQP|3";
            s += '|'; 
            s += of.Status;
            s += '|';
            
            s += of.Code;
            s += '|';

            s += of.OrderData.Time;
            s += ';';

            s += of.OrderData.OrderCommand;
            s += ';';

            s += of.OrderData.OrderNumber;
            s += ';';

            s += of.OrderData.Price;
            s += ';';
            s += of.OrderData.Volume;

            s += ';';
            s += of.OrderData.Broker;
            s += ';';
            s += of.OrderData.Balance;
            s += ';';
            s += of.OrderData.Investor;
            s += '\r';
            s += '\n';

            return s;
        }

        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
            // The byte form is simply the UTF-8 encoding of the text form.
            string s = CreateFrame(frameData);

            return System.Text.Encoding.UTF8.GetBytes(s);
        }

        public Collection<IFraming> ChildFramings
        {
            get { return (null); }
        }
    }

    public class OrderUnitData
    {
        private string _Time;
        private string _OrderCommand;
        private string _OrderNumber;
        private string _Price;
        private string _Volume;
        private string _Broker;
        private string _Balance;
        private string _Investor;

        public string Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        public string OrderCommand
        {
            get { return _OrderCommand; }
            set { _OrderCommand = value; }
        }

        public string OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }

        public string Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public string Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }

        public string Broker
        {
            get { return _Broker; }
            set { _Broker = value; }
        }

        public string Balance
        {
            get { return _Balance; }
            set { _Balance = value; }
        }

        public string Investor
        {
            get { return _Investor; }
            set { _Investor = value; }
        }

        /// <summary>
        /// Copies all eight fields one by one. A field added to this class must be added here too,
        /// or clones will lose it.
        /// </summary>
        public OrderUnitData(OrderUnitData source)
        {
            Time = source.Time;
            OrderCommand = source.OrderCommand;
            OrderNumber = source.OrderNumber;
            Price = source.Price;
            Volume = source.Volume;
            Broker = source.Broker;
            Balance = source.Balance;
            Investor = source.Investor;
        }

        public OrderUnitData()
        {
        }
    }

    /// <summary>
    /// Status and code plus one OrderUnitData. Header holds the same text that CreateFrame writes
    /// as a literal.
    /// </summary>
    public class OrderFrameData : IFramingData
    {
        public const string Header = "IQP|3";

        private string _Status;
        private string _Code;

        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public OrderUnitData OrderData
        {
            get { return _OrderData; }
            set { _OrderData = value; }
        }

        /// <summary>
        /// Initialised inline so a new frame can be appended to at once, before any Clear.
        /// </summary>
        private OrderUnitData _OrderData = new OrderUnitData();

        /// <summary>
        /// Sets every field to empty in place. Anyone holding this OrderData sees it emptied, while
        /// clones already handed out keep their values.
        /// </summary>
        public void Clear()
        {
            Status = "";
            Code = "";
            OrderData.Time = "";
            OrderData.OrderCommand = "";
            OrderData.OrderNumber = "";
            OrderData.Price = "";
            OrderData.Volume = "";
            OrderData.Broker = "";
            OrderData.Balance = "";
            OrderData.Investor = "";
        }

        /// <summary>
        /// Builds a new OrderUnitData through its copy constructor, so the clone shares no mutable
        /// object with the original; the copied strings themselves are immutable.
        /// </summary>
        public OrderFrameData Clone()
        {
            OrderFrameData ofd = new OrderFrameData();
            ofd.Status = Status;
            ofd.Code = Code;
            ofd.OrderData = new OrderUnitData(OrderData);

            return ofd;
        }
    }

    /// <summary>
    /// Keeps the frame typed as OrderFrameData. The constructor casts, so any other IFramingData
    /// throws InvalidCastException.
    /// </summary>
    public class OrderEventArgs : NewFrameEventArgs
    {
        private OrderFrameData _order;

        public OrderEventArgs(IFramingData data)
            : base(data)
        {
            _order = (OrderFrameData)data;
        }

        public OrderFrameData OrderData
        {
            get { return _order; }
            set { _order = value; }
        }

    }
}
