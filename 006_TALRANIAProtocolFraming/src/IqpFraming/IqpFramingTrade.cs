/*
 * Reads and writes live-trade text lines. An integer state moves from Status to Code and then
 * through fourteen ';'-separated trade fields, which are buffered in a string array. On '\r' the
 * array is copied into TradeUnitData, and OnNewFrame gets a TradeEventArgs holding a clone.
 * CreateFrame rebuilds a line from a TradeFrameData, starting with the fixed "IQP|2" header.
 * InitStateMachine must run before ResetStateMachine or ProcessStream, because it creates the
 * TradeFrameData they write into.
 */
using System;
using System.Collections.ObjectModel;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// Live trade frames (type 2): "IQP|2|Status|Code|Number;Date;Time;Command;Price;Volume;
    /// AveragePrice;Change;Buyer;BuyerType;BuyerOrderNumber;Seller;SellerType;SellerOrderNumber\r\n".
    /// A request has Status "REQ" and asks for every trade after TradeNumber.
    /// </summary>
    public class IqpFramingTrade : FramingStuffs, IFraming
    {
        /// <summary>
        /// Must equal the fourteen entries that TradeUnitData.GetFields returns and SetFields
        /// reads.
        /// </summary>
        private const int FieldCount = 14;

        /// <summary>
        /// 0 Status, 1 Code, then 2 + the index of a TradeUnitData field.
        /// </summary>
        private int _trade_state;
        /// <summary>
        /// Raw text for each trade field while parsing. It is copied into _TradeData.TradeData only
        /// when '\r' arrives.
        /// </summary>
        private string[] _fields = new string[FieldCount];
        private TradeFrameData _TradeData;

        public event EventHandler<NewFrameEventArgs> OnNewFrame;

        public IFramingData FramingData
        {
            get { return _TradeData; }
            // The setter casts, so assigning any other IFramingData throws InvalidCastException.
            set { _TradeData = (TradeFrameData)value; }
        }

        public void InitStateMachine()
        {
            _TradeData = new TradeFrameData();
        }

        public void ResetStateMachine()
        {
            _trade_state = 0;
            _TradeData.Clear();
            for (int i = 0; i < FieldCount; i++)
            {
                _fields[i] = "";
            }
        }

        public bool ProcessStream(char dataByte)
        {
            if (dataByte == '\r')
            {
                // A line that never got past the second '|' has no trade fields, so nothing is
                // raised.
                if (_trade_state < 2)
                {
                    return false;
                }
                _TradeData.TradeData.SetFields(_fields);
                if (OnNewFrame != null)
                {
                    // Handlers get a copy, so text appended to _TradeData later does not change
                    // the data the event carries.
                    OnNewFrame(this, new TradeEventArgs(_TradeData.Clone()));
                }
                return false;
            }

            switch (_trade_state)
            {
                case 0:
                    if (dataByte == '|') _trade_state = 1;
                    else _TradeData.Status += dataByte;
                    break;
                case 1:
                    if (dataByte == '|') _trade_state = 2;
                    else _TradeData.Code += dataByte;
                    break;
                default:
                    if (dataByte == ';')
                    {
                        // The fourteenth field is state 15 (15 - 2 = 13). A ';' there returns
                        // false instead of indexing past _fields, so fourteen fields followed by a
                        // trailing ';' stop at that ';'.
                        if (_trade_state - 2 == FieldCount - 1)
                        {
                            return false;
                        }
                        // Each ';' moves to the next field; state 2 is field 0, TradeNumber.
                        _trade_state++;
                    }
                    else
                    {
                        _fields[_trade_state - 2] += dataByte;
                    }
                    break;
            }
            return true;
        }

        public string CreateFrame(IFramingData frameData)
        {
            TradeFrameData tf = (TradeFrameData)frameData;
            // string.Join writes null entries as empty text, so a cleared trade still produces
            // fourteen fields and thirteen ';'.
            return TradeFrameData.Header + "|" + tf.Status + "|" + tf.Code + "|" +
                   string.Join(";", tf.TradeData.GetFields()) + "\r\n";
        }

        /// <summary>
        /// dummy only selects the byte-array overload and is not used.
        /// </summary>
        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
            return System.Text.Encoding.UTF8.GetBytes(CreateFrame(frameData));
        }

        public Collection<IFraming> ChildFramings
        {
            get { return (null); }
        }
    }

    /// <summary>
    /// Fourteen trade fields kept as text. GetFields and SetFields use the same order, the one
    /// IqpFramingTrade parses and writes.
    /// </summary>
    public class TradeUnitData
    {
        public string TradeNumber { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string TradeCommand { get; set; }
        public string Price { get; set; }
        public string Volume { get; set; }
        public string AveragePrice { get; set; }
        public string Change { get; set; }
        public string Buyer { get; set; }
        public string BuyerType { get; set; }
        public string BuyerOrderNumber { get; set; }
        public string Seller { get; set; }
        public string SellerType { get; set; }
        public string SellerOrderNumber { get; set; }

        /// <summary>
        /// The fields in wire order.
        /// </summary>
        public string[] GetFields()
        {
            return new[]
            {
                TradeNumber, Date, Time, TradeCommand, Price, Volume, AveragePrice, Change,
                Buyer, BuyerType, BuyerOrderNumber, Seller, SellerType, SellerOrderNumber
            };
        }

        /// <summary>
        /// f needs at least fourteen entries, or IndexOutOfRangeException is thrown. Values are
        /// stored as given, nulls included.
        /// </summary>
        public void SetFields(string[] f)
        {
            TradeNumber = f[0]; Date = f[1]; Time = f[2]; TradeCommand = f[3];
            Price = f[4]; Volume = f[5]; AveragePrice = f[6]; Change = f[7];
            Buyer = f[8]; BuyerType = f[9]; BuyerOrderNumber = f[10];
            Seller = f[11]; SellerType = f[12]; SellerOrderNumber = f[13];
        }
    }

    public class TradeFrameData : IFramingData
    {
        public const string Header = "IQP|2";

        public string Status { get; set; }
        public string Code { get; set; }
        public TradeUnitData TradeData { get; set; }

        public TradeFrameData()
        {
            TradeData = new TradeUnitData();
        }

        public void Clear()
        {
            Status = "";
            Code = "";
            // Sets all fourteen trade fields to null, not to empty text.
            TradeData.SetFields(new string[14]);
        }

        /// <summary>
        /// The copy gets its own TradeUnitData, filled from the original's field values, so
        /// changing the original's trade later does not touch the clone.
        /// </summary>
        public TradeFrameData Clone()
        {
            TradeFrameData tfd = new TradeFrameData();
            tfd.Status = Status;
            tfd.Code = Code;
            tfd.TradeData.SetFields(TradeData.GetFields());
            return tfd;
        }
    }

    public class TradeEventArgs : NewFrameEventArgs
    {
        private TradeFrameData _trade;

        /// <summary>
        /// A non-null data that is not a TradeFrameData makes the cast throw InvalidCastException.
        /// </summary>
        public TradeEventArgs(IFramingData data)
            : base(data)
        {
            _trade = (TradeFrameData)data;
        }

        public TradeFrameData TradeData
        {
            get { return _trade; }
            set { _trade = value; }
        }
    }
}
