/*
 * Builds in-memory intraday aggregates of trades for each stock and broker pair. AllDataBuySell
 * takes each TradeFrame, shortens its buyer and seller codes to two characters, and asks
 * LookupTool for integer indices for the stock and both brokers. It then feeds the trade to the
 * DataTotalBuySellBy cell at [stock, broker] for each side, creating cells on first use and
 * growing the grid when an index is past its edge. GetStock and GetBroker read back one row or one
 * column of that grid. Both classes keep their state in static fields, so all callers in the
 * process share one grid and one set of index assignments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataFeedBei;

namespace PluginIntradayWs
{
    #region Plugin Data
    #region TotalBuy Sell By
    /// <summary>
    /// Holds one broker's running totals in one stock, split by counterparty type F and D and
    /// combined as FD. Raw counters accumulate, and every derived FD, Net and Average figure is
    /// recomputed from them on each AddTrade, so those figures always match the counters after a
    /// call.
    /// </summary>
    public class DataTotalBuySellBy
    {
        #region PROPERTIES
        public string StockId { get; set; }
        public string BrokerId { get; set; }
        public string buyerCode { get; set; }
        public string sellerCode { get; set; }
        public int BuyFrequencyForeign { get; set; }
        public int BuyFrequencyDomestic { get; set; }
        public int BuyFrequencyFD { get; set; }
        public double BuyVolumeForeign { get; set; }
        public double BuyVolumeDomestic { get; set; }
        public double BuyVolumeFD { get; set; }
        public double BuyValueForeign { get; set; }
        public double BuyValueDomestic { get; set; }
        public double BuyValueFD { get; set; }
        public int SellFrequencyForeign { get; set; }
        public int SellFrequencyDomestic { get; set; }
        public int SellFrequencyFD { get; set; }
        public double SellVolumeForeign { get; set; }
        public double SellVolumeDomestic { get; set; }
        public double SellVolumeFD { get; set; }
        public double SellValueForeign { get; set; }
        public double SellValueDomestic { get; set; }
        public double SellValueFD { get; set; }
        public double NetValueDomestic { get; set; }
        public double NetValueForeign { get; set; }
        public double NetValueFD { get; set; }
        public double NetVolumeDomestic { get; set; }
        public double NetVolumeForeign { get; set; }
        public double NetVolumeFD { get; set; }
        public double NetAverageDomestic { get; set; }
        public double NetAverageForeign { get; set; }
        public double NetAverageFD { get; set; }
        public double BuyAverageDomestic { get; set; }
        public double BuyAverageForeign { get; set; }
        public double BuyAverageFD { get; set; }
        public double SellAverageDomestic { get; set; }
        public double SellAverageForeign { get; set; }
        public double SellAverageFD { get; set; }
        public string buyTypeBroker { get; set; }
        public string sellTypeBroker { get; set; }
        public string InvestorType { get; set; }
        public bool HasData { get; set; }
        #endregion

        public DataTotalBuySellBy(string stock, string broker)
        {
            this.StockId = stock;
            this.BrokerId = broker;
           
        }


        /// <summary>
        /// Only the sides on which this broker appears are counted; if it is both buyer and seller,
        /// one call adds to both the sell and the buy totals. A type other than F or D adds nothing
        /// to the counters, but it still overwrites the last-seen type and code fields and sets
        /// HasData.
        /// </summary>
        public void AddTrade(TradeFrame trade)
        {
            double tempValue = trade.Volume * trade.Price;

            if (trade.SellerCode == BrokerId) // Add Sell Value OR Sell Frequency
            {
                if (trade.SellerType == "F") // Transaction Type Foreign
                {
                    SellFrequencyForeign += 1;
                    SellVolumeForeign += trade.Volume;
                    SellValueForeign += tempValue;
                }
                else if (trade.SellerType == "D") // Transaction Type Domestic
                {
                    SellFrequencyDomestic += 1;
                    SellVolumeDomestic += trade.Volume;
                    SellValueDomestic += tempValue;
                }
            }
            if (trade.BuyerCode == BrokerId) // Add Buy Value OR Buy Frequency
            {
                if (trade.BuyerType == "F") // Transaction Type Foreign
                {
                    BuyFrequencyForeign += 1;
                    BuyVolumeForeign += trade.Volume;
                    BuyValueForeign += tempValue;
                }
                else if (trade.BuyerType == "D") // Transaction Type Domestic
                {
                    BuyFrequencyDomestic += 1;
                    BuyVolumeDomestic += trade.Volume;
                    BuyValueDomestic += tempValue;
                }
            }

            BuyFrequencyFD = BuyFrequencyDomestic + BuyFrequencyForeign;
            BuyVolumeFD = BuyVolumeDomestic + BuyVolumeForeign;
            BuyValueFD = BuyValueDomestic + BuyValueForeign;

            SellFrequencyFD = SellFrequencyDomestic + SellFrequencyForeign;
            SellVolumeFD = SellVolumeDomestic + SellVolumeForeign;
            SellValueFD = SellValueDomestic + SellValueForeign;

            // Worked example on the foreign side: buying 100 at 50 and selling 40 at 55 gives
            // BuyValueForeign 5000, SellValueForeign 2200, NetValueForeign 2800 and
            // NetVolumeForeign 60.
            NetValueForeign = BuyValueForeign - SellValueForeign;
            NetValueDomestic = BuyValueDomestic - SellValueDomestic;
            NetValueFD = NetValueForeign + NetValueDomestic;
            NetVolumeForeign = BuyVolumeForeign - SellVolumeForeign;
            NetVolumeDomestic = BuyVolumeDomestic - SellVolumeDomestic;
            NetVolumeFD = NetVolumeForeign + NetVolumeDomestic;

            // A side with no volume gives 0/0 = NaN here, which DoubleNan turns into 0, so an
            // untraded side reports an average of 0.
            BuyAverageForeign = DoubleNan(BuyValueForeign / BuyVolumeForeign);
            BuyAverageDomestic = DoubleNan(BuyValueDomestic / BuyVolumeDomestic);
            BuyAverageFD = DoubleNan(BuyValueFD / BuyVolumeFD);

            SellAverageForeign = DoubleNan(SellValueForeign / SellVolumeForeign);
            SellAverageDomestic = DoubleNan(SellValueDomestic / SellVolumeDomestic);
            SellAverageFD = DoubleNan(SellValueFD / SellVolumeFD);

            // A flat position would divide by zero net volume, so the mean of the buy and sell
            // averages is used instead: buying 100 at 50 and selling 100 at 52 gives (50 + 52) / 2
            // = 51. Otherwise net value over net volume applies, so the example above gives 2800 /
            // 60 ≈ 46.67. With no trades on either side, both averages are 0 and so is the result.
            if (NetVolumeForeign == 0)
            {
                NetAverageForeign = (BuyAverageForeign + SellAverageForeign) / 2;
            }
            else
            {
                NetAverageForeign = NetValueForeign / NetVolumeForeign;
            }
            if (NetVolumeDomestic == 0)
            {
                NetAverageDomestic = (BuyAverageDomestic + SellAverageDomestic) / 2;
            }
            else
            {
                NetAverageDomestic = NetValueDomestic / NetVolumeDomestic;
            }
            if (NetVolumeFD == 0)
            {
                NetAverageFD = (BuyAverageFD + SellAverageFD) / 2;
            }
            else
            {
                NetAverageFD = NetValueFD / NetVolumeFD;
            }
            // These fields hold only the most recent trade's types and codes; each call overwrites
            // the values from earlier trades.
            buyTypeBroker = trade.BuyerType;
            sellTypeBroker = trade.SellerType;
            sellerCode = trade.SellerCode;
            buyerCode = trade.BuyerCode;
           
            if (!HasData)
            {
                HasData = true;
              

            }
        }

        /// <summary>
        /// Replaces only NaN with 0; infinities and all other values pass through unchanged.
        /// </summary>
        private static double DoubleNan(double d)
        {
            if (double.IsNaN(d))
            {
                return 0;
            }
            return d;
        }
    }
    #endregion
    #region OLD TOTAL BUY SELL BY
    /// <summary>
    /// Counts every trade it is given, with no filter on stock or broker, so the caller decides
    /// which trades reach an instance. The By flags choose which identity fields are copied, and
    /// they are read only on the first trade, so they must be set before the first AddTrade to have
    /// any effect.
    /// </summary>
    public class DataTotalBuyBySellBy
    {
        #region PROPERTIES
        public string StockId { get; set; }
        public string BrokerIdBuy { get; set; }
        public string BrokerIdSell { get; set; }
        public double Frequency { get; set; }
        public double Volume { get; set; }
        public double Value { get; set; }
        public bool HasData { get; set; }
        #endregion

        public bool ByStock = false;
        public bool ByBuyer = false;
        public bool BySeller = false;

        public void AddTrade(TradeFrame trade)
        {
            Frequency += 1;
            Volume += trade.Volume;
            Value += (trade.Volume * trade.Price);
            if (!HasData)
            {


                if (ByStock)
                {

                    StockId = trade.SecurityCode;
                }
                if (ByBuyer)
                {

                    BrokerIdBuy = trade.BuyerCode;
                }
                if (BySeller)
                {
                    BrokerIdSell = trade.SellerCode;
                }
                HasData = true;
            }
        }
    }
    #endregion

    #region Total Buy Sell By Indices
    /// <summary>
    /// Accumulates only foreign-side volume and value: a trade adds to the buy totals if its buyer
    /// type is F and to the sell totals if its seller type is F, and to both when both are.
    /// AddTrade never sets Volume, Value, netVal, netLot, lastPrice, changePrice, buyType or
    /// sellType.
    /// </summary>
    public class DataTotalBuySellByIndices
    {
        #region PROPERTIES
        public string indexCode { get; set; }
        public string Broker { get; set; }
        public double lastPrice { get; set; }
        public double changePrice { get; set; }
        public double Volume { get; set; }
        public double Value { get; set; }
        public double buyVol { get; set; }
        public double buyVal { get; set; }
        public double netVal { get; set; }
        public double netLot { get; set; }
        public double sellVol { get; set; }
        public double sellVal { get; set; }
        public string buyType { get; set; }
        public string sellType { get; set; }
        public bool HasData { get; set; }
        #endregion

        public DataTotalBuySellByIndices(string indice, string broker)
        {
            this.indexCode = indice;
            this.Broker = broker;
        }

        public void AddTrade(TradeFrame trade)
        {
            double tempValue = trade.Volume * trade.Price;
            if (trade.BuyerType == "F")
            {
                buyVol += trade.Volume;
                buyVal += tempValue;
            }
            if (trade.SellerType == "F")
            {
                sellVol += trade.Volume;
                sellVal += tempValue;
            }
            if (!HasData)
            {
                HasData = true;
            }
        }
    }
    #endregion
    
    public class AllDataBuySell
    {
        
        /// <summary>
        /// These are the starting sizes; the array grows when the lookups hand out a larger
        /// stock or broker index.
        /// </summary>
        private const int MAX_STOCKS = 650;
        private const int MAX_BROKERS = 200;
        private const int MAX_INDICES = 50;

        /// <summary>
        /// The grid is indexed [stockIdx, brokerIdx] with LookupTool's indices; a null cell means
        /// that broker has had no trade in that stock yet.
        /// </summary>
        static DataTotalBuySellBy[,] AllBuySellByData = new DataTotalBuySellBy[MAX_STOCKS, MAX_BROKERS];
      

        /// <summary>
        /// Replaces the grid with a fresh 650 x 200 one, dropping all totals and any earlier
        /// growth. LookupTool's index assignments are left in place, so later trades reuse the same
        /// indices.
        /// </summary>
        public static void Initialize()
        {

            AllBuySellByData = new DataTotalBuySellBy[MAX_STOCKS, MAX_BROKERS];
        }

        public static void Clear()
        {

            Initialize();
        }

        /// <summary>
        /// Grows only the dimensions that are too small, and only to the requested index + 1,
        /// copying existing cells by reference. Example: a 650 x 200 grid asked for stockIdx 650
        /// becomes 651 x 200, so each new stock past the edge triggers another full copy.
        /// </summary>
        private static void EnsureCapacity(int stockIdx, int brokerIdx)
        {
            int rows = AllBuySellByData.GetLength(0);
            int cols = AllBuySellByData.GetLength(1);
            if (stockIdx < rows && brokerIdx < cols)
            {
                return;
            }
            DataTotalBuySellBy[,] grown = new DataTotalBuySellBy[Math.Max(rows, stockIdx + 1), Math.Max(cols, brokerIdx + 1)];
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    grown[i, j] = AllBuySellByData[i, j];
                }
            }
            AllBuySellByData = grown;
        }

      
       
        
        /// <summary>
        /// Changes the caller's TradeFrame: both broker codes are cut to their first two characters
        /// before any lookup, so cell BrokerIds and the comparisons in DataTotalBuySellBy.AddTrade
        /// use the short codes. For example, buyer AB01 and seller CD02 become AB and CD. A code
        /// shorter than two characters makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public static void AddTradeData(TradeFrame trade)
        {
            trade.BuyerCode  = trade.BuyerCode.Substring(0,2);
            trade.SellerCode  = trade.SellerCode.Substring(0,2);

            int stockIdx = LookupTool.getStockIdx(trade.SecurityCode);
            int buyBrokerIdx = LookupTool.getBrokerIdx(trade.BuyerCode);
            int sellBrokerIdx = LookupTool.getBrokerIdx(trade.SellerCode);
            // One capacity check covers both brokers because both sit in the same stock row; the
            // larger of the two broker indices decides how far the columns grow.
            EnsureCapacity(stockIdx, Math.Max(buyBrokerIdx, sellBrokerIdx));

            if (AllBuySellByData[stockIdx, buyBrokerIdx] == null)
            {
                AllBuySellByData[stockIdx, buyBrokerIdx] = new DataTotalBuySellBy(trade.SecurityCode, trade.BuyerCode);
            }
            AllBuySellByData[stockIdx, buyBrokerIdx].AddTrade(trade);

            // When the shortened codes match, the single cell has already counted both sides
            // inside its own AddTrade, so a second call would double them.
            if (trade.BuyerCode != trade.SellerCode) // only process Buyer <> Seller
            {
                if (AllBuySellByData[stockIdx, sellBrokerIdx] == null)
                {
                    AllBuySellByData[stockIdx, sellBrokerIdx] = new DataTotalBuySellBy(trade.SecurityCode, trade.SellerCode);
                }
                AllBuySellByData[stockIdx, sellBrokerIdx].AddTrade(trade);
            }
        }

        /// <summary>
        /// Looking up an unknown stock registers it in LookupTool as a side effect, and the result
        /// is then empty whether or not its new index lies inside the grid. Results follow broker
        /// index order, which is the order brokers were first seen, and include only cells with
        /// HasData.
        /// </summary>
        public static DataTotalBuySellBy[] GetStock(string stockId)
        {
            List<DataTotalBuySellBy> list = new List<DataTotalBuySellBy>();
            int stockIdx = LookupTool.getStockIdx(stockId);
            // Capping the loop at both the lookup's count and the grid width keeps it inside the
            // array even if brokers were registered after the last growth.
            int brokerCount = Math.Min(LookupTool.getBrokerCount(), AllBuySellByData.GetLength(1));
            if (stockIdx >= AllBuySellByData.GetLength(0))
            {
                return list.ToArray();
            }
            for (int i = 0; i < brokerCount; i++)
            {
                if (AllBuySellByData[stockIdx, i] != null && AllBuySellByData[stockIdx, i].HasData)
                {
                    list.Add(AllBuySellByData[stockIdx, i]);
                }
            }

            return list.ToArray();
        }
        /// <summary>
        /// Works as the column counterpart of GetStock, with the same side effect of registering an
        /// unknown broker code. The code must be the two-character form that AddTradeData stored to
        /// match any cell.
        /// </summary>
        public static DataTotalBuySellBy[] GetBroker(string broker)
        {
            List<DataTotalBuySellBy> list = new List<DataTotalBuySellBy>();
            int brokerIdx = LookupTool.getBrokerIdx(broker);
            int stockCount = Math.Min(LookupTool.getStockCount(), AllBuySellByData.GetLength(0));
            if (brokerIdx >= AllBuySellByData.GetLength(1))
            {
                return list.ToArray();
            }
            for (int i = 0; i < stockCount; i++)
            {
                if (AllBuySellByData[i, brokerIdx] != null && AllBuySellByData[i, brokerIdx].HasData)
                {
                    list.Add(AllBuySellByData[i, brokerIdx]);
                }
            }

            return list.ToArray();
        }

    }
    /// <summary>
    /// Gives each distinct symbol a lasting integer in the order it is first seen, while keeping
    /// each list sorted by symbol so lookups can use a binary search. Index and list position
    /// differ: position changes with every sort, Index never does.
    /// </summary>
    public class LookupTool
    {
        /// <summary>
        /// Ordering uses string.CompareTo, which is culture-sensitive; Sort and BinarySearch both
        /// go through it, so they agree with each other.
        /// </summary>
        class ItemList : IComparable<ItemList>
        {
            public string Symbol { get; set; }
            public int Index { get; set; }

            public int CompareTo(ItemList other)
            {
                return this.Symbol.CompareTo(other.Symbol);
            }
        }

        static List<ItemList> Brokers = new List<ItemList>();
        static List<ItemList> Stocks = new List<ItemList>();
        static List<ItemList> Indices = new List<ItemList>();

        /// <summary>
        /// Probe objects for the searches: each lookup overwrites Symbol on one static instance
        /// instead of allocating a new one.
        /// </summary>
        static ItemList brSearch = new ItemList();
        static ItemList stSearch = new ItemList();

        /// <summary>
        /// Forgets all assignments, so the symbols seen next get indices from 0 again.
        /// AllDataBuySell keeps its grid, so cells made before this call would sit at indices
        /// handed to other symbols unless AllDataBuySell.Clear is also called.
        /// </summary>
        public static void Clear()
        {
            Brokers.Clear();
            Stocks.Clear();
            Indices.Clear();
        }

        public static int getBrokerCount()
        {
            return Brokers.Count;
        }
        /// <summary>
        /// Never fails for an unknown code: it appends the code with Index set to the current count
        /// and re-sorts. Example: with CD at index 0, asking for AB adds AB with index 1 and the
        /// list becomes AB(1), CD(0); asking for AB again returns 1.
        /// </summary>
        public static int getBrokerIdx(string broker)
        {
            brSearch.Symbol = broker;
            int idx = Brokers.BinarySearch(brSearch);
            if (idx >= 0)
            {
                return Brokers[idx].Index;
            }
            else
            {
                ItemList newBroker = new ItemList();
                newBroker.Symbol = broker;
                newBroker.Index = Brokers.Count;
                Brokers.Add(newBroker);
                Brokers.Sort();
                return newBroker.Index;
            }
        }

        public static int getStockCount()
        {
            return Stocks.Count;
        }
        /// <summary>
        /// Uses the same scheme as getBrokerIdx, over the stock list and with its own probe object.
        /// </summary>
        public static int getStockIdx(string stock)
        {
            stSearch.Symbol = stock;
            int idx = Stocks.BinarySearch(stSearch);
            if (idx >= 0)
            {
                return Stocks[idx].Index;
            }
            else
            {
                ItemList newStock = new ItemList();
                newStock.Symbol = stock;
                newStock.Index = Stocks.Count;
                Stocks.Add(newStock);
                Stocks.Sort();
                return newStock.Index;
            }
        }
    }



    #endregion

}
