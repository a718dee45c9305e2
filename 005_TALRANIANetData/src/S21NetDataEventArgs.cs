/*
 * Holds the payloads the data layer passes to event subscribers: remote-trading log-on, message,
 * portfolio and connection results, client limits and balances, bot definitions, order status
 * changes, quotes, live trades and data-feed tables. Most are plain holders whose constructor
 * stores the given values and whose properties stay writable afterward. The wrappers for log-on,
 * message and portfolio header data build a new protocol object from their argument instead of
 * keeping it. LiveTradeDataProperties is the one type that transforms its input: it parses trade
 * numbers from text and derives a percentage change, and LiveTradeDataEArgs carries a list of
 * these.
 */
using System;
using TALRANIA.Net.Common;
using TALRANIA.ProtocolFraming.IqpFraming;
using System.Collections.Generic;

namespace TALRANIA.Net.Data
{
    public class RTLogOnDeniedEventArgs : EventArgs
    {
        /// <summary>
        /// Variabel routing
        /// </summary>
        private TALRANIA.ProtocolFraming.RemoteTrading.RTLogOnDeniedData _Data;

        /// <summary>
        /// Get Set routing
        /// </summary>
        public TALRANIA.ProtocolFraming.RemoteTrading.RTLogOnDeniedData Data
        {
            get { return _Data; }
            // The setter replaces the object built in the constructor with whatever is assigned,
            // without the rebuild the constructor performs.
            set { _Data = value; }
        }

        public RTLogOnDeniedEventArgs(TALRANIA.ProtocolFraming.RemoteTrading.RTLogOnDeniedData data)
        {
            // Passes the argument through its RTData base type to the RTLogOnDeniedData
            // constructor, so Data holds a newly constructed object rather than the caller's
            // reference; a null argument reaches that constructor unchanged.
            _Data = new TALRANIA.ProtocolFraming.RemoteTrading.RTLogOnDeniedData((TALRANIA.ProtocolFraming.RemoteTrading.RTData)data);
        }
    }

    public class RTLogOnEventArgs : EventArgs
    {
        /// <summary>
        /// Variabel routing
        /// </summary>
        private TALRANIA.ProtocolFraming.RemoteTrading.RTLogOnAcceptedData _Data;

        /// <summary>
        /// Get Set routing
        /// </summary>
        public TALRANIA.ProtocolFraming.RemoteTrading.RTLogOnAcceptedData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public RTLogOnEventArgs(TALRANIA.ProtocolFraming.RemoteTrading.RTLogOnAcceptedData data)
        {
            // Builds a new accepted-log-on object from the argument viewed as RTData, the same way
            // the denied case does.
            _Data = new TALRANIA.ProtocolFraming.RemoteTrading.RTLogOnAcceptedData((TALRANIA.ProtocolFraming.RemoteTrading.RTData)data);
        }
    }
    public class RTMessageEventArgs : EventArgs
    {
        /// <summary>
        /// Variabel routing
        /// </summary>
        private TALRANIA.ProtocolFraming.RemoteTrading.RTMessageData _Data;

        /// <summary>
        /// Get Set routing
        /// </summary>
        public TALRANIA.ProtocolFraming.RemoteTrading.RTMessageData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public RTMessageEventArgs(TALRANIA.ProtocolFraming.RemoteTrading.RTMessageData data)
        {
            // Constructs a fresh RTMessageData from the argument's RTData base, so Data is not the
            // instance the caller passed.
            _Data = new TALRANIA.ProtocolFraming.RemoteTrading.RTMessageData((TALRANIA.ProtocolFraming.RemoteTrading.RTData)data);
        }
    }
    public class RTOrderSaveEventArgs : EventArgs
    {
        /// <summary>
        /// Variabel routing
        /// </summary>
        private String _ClientOrderId;

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String ClientOrderId
        {
            get { return _ClientOrderId; }
            set { _ClientOrderId = value; }
        }

        public RTOrderSaveEventArgs(String clientOrderId)
        {
            // Stores the id string as given; a null id passes through without a check.
            _ClientOrderId = clientOrderId;
        }
    }
    public class RTClientPortfolioHeaderEventArgs : EventArgs
    {
        /// <summary>
        /// Variabel routing
        /// </summary>
        private TALRANIA.ProtocolFraming.RemoteTrading.RTClientPortfolioHeaderData _Data;

        public RTClientPortfolioHeaderEventArgs(TALRANIA.ProtocolFraming.RemoteTrading.RTClientPortfolioHeaderData data)
        {
            // Builds a new portfolio header object from the argument's RTData base rather than
            // keeping the caller's reference.
            _Data = new TALRANIA.ProtocolFraming.RemoteTrading.RTClientPortfolioHeaderData((TALRANIA.ProtocolFraming.RemoteTrading.RTData)data);
        }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public TALRANIA.ProtocolFraming.RemoteTrading.RTClientPortfolioHeaderData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
    }
    public class RTCheckConnectStatusEventArgs : EventArgs
    {
        /// <summary>
        /// Variabel routing
        /// </summary>
        private TALRANIA.ProtocolFraming.RemoteTrading.RTCheckConnectData _Data;

        public RTCheckConnectStatusEventArgs(TALRANIA.ProtocolFraming.RemoteTrading.RTCheckConnectData data)
        {
            // Unlike the other remote-trading wrappers here, keeps the caller's object itself, so
            // later changes to it are visible through Data.
            _Data = data;
        }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public TALRANIA.ProtocolFraming.RemoteTrading.RTCheckConnectData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
    }
    public class TradeLimitLastDataEventArgs : EventArgs
    {
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String ClientId { get; set; }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String TradeLimit { get; set; }


        public TradeLimitLastDataEventArgs(String clientID,String tradeLimit)
        {
            // Both values stay text; nothing here parses the limit, so its format is whatever the
            // raiser supplied.
            ClientId = clientID;
            TradeLimit = tradeLimit;

        }
    }
    public class StockBalanceLastDataEventArgs : EventArgs
    {
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String ClientId { get; set; }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String StockId { get; set; }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String StockBalance { get; set; }


        public StockBalanceLastDataEventArgs(String clientID, String stockid,String stockbalance)
        {
            // Stores the three strings unchanged; the balance is not converted to a number here.
            ClientId = clientID;
            StockId = stockid;
            StockBalance = stockbalance;
        }
    }
    public class Bots : EventArgs
    {
        /// <summary>
        /// Leaves every property at its default: BotId is 0 and every string is null.
        /// </summary>
        public Bots()
        {
        }

        public Bots(Int32 Botid)
        {
            // Sets only the id; all other properties stay null.
            BotId = Botid;
        }

        public Bots(Bots data)
        {
            // Copies all 22 properties one by one. They are strings plus one Int32, so the copy
            // shares no mutable state with the source. A property added to the class must also be
            // added here, or copies will leave it at its default. A null data argument throws
            // NullReferenceException on the first read.
            BotId = data.BotId;
            BotName = data.BotName;
            Group = data.Group;
            ClientId = data.ClientId;
            ClientOrderID = data.ClientOrderID;
            State = data.State;
            StockID = data.StockID;
            BuySell = data.BuySell;
            Rule = data.Rule;
            Price = data.Price;
            Volume = data.Volume;
            FireAt = data.FireAt;
            VolumeFire = data.VolumeFire;
            PriceFire = data.PriceFire;
            BotExpire = data.BotExpire;
            EntryBy = data.EntryBy;
            DeleteAt = data.DeleteAt;
            DeleteBy = data.DeleteBy;
            CreateAt = data.CreateAt;
            RTOrderStatus = data.RTOrderStatus;
            RTOrderID = data.RTOrderID;
            Remarks = data.Remarks;
        }

        /// <summary>
        /// The only numeric field; price, volume, times and every other value are kept as text and
        /// are not validated here.
        /// </summary>
        public Int32 BotId { get; set; }
        public String BotName { get; set; }
        public String Group { get; set; }
        public String ClientId { get; set; }
        public String ClientOrderID { get; set; }
        public String State { get; set; }
        public String StockID { get; set; }
        public String BuySell { get; set; }
        public String Rule { get; set; }
        public String Price { get; set; }
        public String Volume { get; set; }
        public String FireAt { get; set; }
        public String VolumeFire { get; set; }
        public String PriceFire { get; set; }
        public String BotExpire { get; set; }
        public String EntryBy { get; set; }
        public String DeleteAt { get; set; }
        public String DeleteBy { get; set; }
        public String CreateAt { get; set; }
        public String RTOrderStatus { get; set; }
        public String RTOrderID { get; set; }
        public String Remarks { get; set; }
    }
    public class ClientPositionDataEventArgs : EventArgs
    {
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String ClientID { get; set; }

        public ClientPositionDataEventArgs(String clientId)
        {
            // Only the client id is carried; subscribers look up the position data themselves.
            ClientID = clientId;
        }
    }
    public class OrderChangedDataEventArgs : EventArgs
    {
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String OrderID { get; set; }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String OrderStatus { get; set; }

        public OrderChangedDataEventArgs(String orderId, String status)
        {
            // Both values are stored as text, so the status is whatever string the raiser passed.
            OrderID = orderId;
            OrderStatus = status;
        }
    }
    public class TradeLimitDataEventArgs : EventArgs
    {
        /// <summary>
        /// Variable holder
        /// </summary>
        private String _clientID;
        /// <summary>
        /// Variable holder
        /// </summary>
        private String _tradeLimit;
        /// <summary>
        /// Variable holder
        /// </summary>
        private String _netAC;

        public TradeLimitDataEventArgs(String clientID, String tradeLimit, String netAC)
        {
            // Stores the three strings unchanged; the properties below expose them with setters.
            _clientID = clientID;
            _tradeLimit = tradeLimit;
            _netAC = netAC;

        }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String ClientID
        {
            get
            {
                return _clientID;
            }
            set
            {
                _clientID = value;
            }
        }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String TradeLimit
        {
            get
            {
                return _tradeLimit;
            }
            set
            {
                _tradeLimit = value;
            }
        }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String NetAC
        {
            get
            {
                return _netAC;
            }
            set
            {
                _netAC = value;
            }
        }
    }
    public class StockBalanceDataEventArgs : EventArgs
    {
        /// <summary>
        /// Variable holder
        /// </summary>
        private String _clientID;
        /// <summary>
        /// Variable holder
        /// </summary>
        private String _stockID;
        /// <summary>
        /// Variable holder
        /// </summary>
        private String _balance;

        public StockBalanceDataEventArgs(String clientID, String stockID, String Balance)
        {
            // Stores the three strings unchanged; the balance stays text.
            _clientID = clientID;
            _stockID = stockID;
            _balance = Balance;
        }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String ClientID
        {
            get
            {
                return _clientID;
            }
            set
            {
                _clientID = value;
            }
        }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String StockID
        {
            get
            {
                return _stockID;
            }
            set
            {
                _stockID = value;
            }
        }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String Balance
        {
            get
            {
                return _balance;
            }
            set
            {
                _balance = value;
            }
        }
    }
    public class QuoteCompositeDataEventArgs : EventArgs
    {
        /// <summary>
        /// Sets nothing, so each property is null until the raiser assigns it, and subscribers must
        /// handle fields that were never set.
        /// </summary>
        public QuoteCompositeDataEventArgs()
        {
            
        }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String Last { get; set; }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String Open { get; set; }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String High { get; set; }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String Low { get; set; }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String Close { get; set; }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String Change { get; set; }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String Totalfreqbroker { get; set; }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String Totalvolbroker { get; set; }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String Totalvaluebroker { get; set; }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String ForeignBrokerBuyVal { get; set; }
    }
    public class QuoteIDRDataEventArgs : EventArgs
    {
        /// <summary>
        /// Variable holder
        /// </summary>
        private String _Last;

        public QuoteIDRDataEventArgs(String last)
        {
            // Keeps the last price as text, without parsing.
            _Last = last;
        }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String Last
        {
            get
            {
                return _Last;
            }
            set
            {
                _Last = value;
            }
        }
    }
    public class LiveTradeDataProperties
    {
        public LiveTradeDataProperties(String code, String status, TradeUnitData data)
        {
            // Text fields are stored as they are, while the four numeric fields go through
            // Double.Parse. It uses the current culture and throws FormatException on malformed
            // text and ArgumentNullException on null, so a bad value means no object is created.
            Code = code;
            Status = status;
            AveragePrice = Double.Parse(data.AveragePrice);
            Buyer = data.Buyer;
            BuyerType = data.BuyerType;
            Change = Double.Parse(data.Change);
            TradeDate = data.Date;
            TradePrice = Double.Parse(data.Price);
            Seller = data.Seller;
            SellerType = data.SellerType;
            TradeTime = data.Time;
            TradeCommand = data.TradeCommand;
            TradeNumber = data.TradeNumber;
            TradeVolume = Double.Parse(data.Volume);
            // ChangePercent stays 0 unless the implied previous price, TradePrice minus Change, is
            // positive, which also rules out division by zero.
            ChangePercent = 0;
            if ((TradePrice-Change)>0)
            {
                // Percentage relative to the previous price: price 1050 with change 50 gives 50 /
                // 1000 * 100 = 5, and price 950 with change -50 gives -50 / 1000 * 100 = -5. Price
                // 50 with change 50 leaves 0, because the previous price is 0.
                ChangePercent = Change / (TradePrice - Change) * 100;
            }
        }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public String Code { get; set; }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String Status { get; set; }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public Double AveragePrice { get; set; }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String Buyer { get; set; }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String BuyerType { get; set; }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public Double Change { get; set; }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public Double ChangePercent { get; set; }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String TradeDate { get; set; }
        
        /// <summary>
        /// Get Set routing
        /// </summary>
        public Double TradePrice { get; set; }
        
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String Seller { get; set; }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String SellerType { get; set; }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String TradeTime { get; set; }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String TradeCommand{ get; set; }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public String TradeNumber{ get; set; }
        /// <summary>
        /// Get Set routing
        /// </summary>
        public Double TradeVolume { get; set; }
    }

    public class LiveTradeDataEArgs : EventArgs
    {
        public LiveTradeDataEArgs(List<LiveTradeDataProperties> dataList)
        {
           // Keeps the caller's list reference, not a copy, so items added or removed later are
           // visible to subscribers.
           LiveTradeDataList = dataList;
        }

        /// <summary>
        /// Get Set routing
        /// </summary>
        public List<LiveTradeDataProperties> LiveTradeDataList { get; set; }
    }
    public class DataFeedDataEArgs : EventArgs
    {
        public DataFeedDataEArgs(System.Data.DataTable datatable)
        {
            // Keeps the DataTable reference itself, so subscribers read, and can modify, the same
            // table the raiser holds.
            DFDataTable = datatable;
        }

        public System.Data.DataTable DFDataTable { get; set; }
    }
}
