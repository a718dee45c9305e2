/*
 * Declares the queries an implementation must answer: quote, order book, top-20 and stock-list
 * lookups return plain string arrays, while net buy/sell, price-versus-volume, trade and OHLC
 * lookups return typed data objects, most of them keyed by a stock id.
 */
using System;
using System.Linq;

namespace ExternalDataManager.Plugin.PluginWebServiceServer
{
    public interface IDatafeedQuery
    {
        string[] GetQuote(string quoteId, int[] fieldIds);
        string[] GetOrderBook(string stockId);
        string[] GetTop20(string top20Code);
        string[] GetStockList();

        /// <summary>
        /// Keyed by broker alone and returns an array, unlike the per-stock net queries below,
        /// which each return a single object.
        /// </summary>
        DataNetBuySell[] GetNetBuySellBroker(string broker);
        DataNetBuySell GetNetBuySell(string stockId, string buyer, string seller);
        DataNetBuySell GetNetBuy(string stockId, string buyer); 
        DataNetBuySell GetNetSell(string stockId, string seller); 
        DataPriceVsTotalVolume GetPriceVsVolume(string stockId); 

        #region Get Daily data

        /// <summary>
        /// These five methods, like the minute-range group, share one signature and return type and
        /// differ only in name.
        /// </summary>
        DataMarket GetOHLCDaily(string stockId, DateTime from, DateTime to);
        DataMarket GetOHLCWeekly(string stockId, DateTime from, DateTime to);
        DataMarket GetOHLCMonthly(string stockId, DateTime from, DateTime to);
        DataMarket GetOHLCQuarterly(string stockId, DateTime from, DateTime to);
        DataMarket GetOHLCYearly(string stockId, DateTime from, DateTime to);
        
        #endregion

        #region Minute data

        /// <summary>
        /// Returns individual trades as an array rather than one aggregated market object.
        /// </summary>
        DataTrade[] SelectTrade(string stockId, DateTime from, DateTime to);

        DataMarket GetOHLCMinute(string stockId, DateTime from, DateTime to); 
        DataMarket GetOHLC5Minute(string stockId, DateTime from, DateTime to);
       DataMarket GetOHLC15Minute(string stockId, DateTime from, DateTime to);
        DataMarket GetOHLC30Minute(string stockId, DateTime from, DateTime to);
        DataMarket GetOHLC60Minute(string stockId, DateTime from, DateTime to); 

        #endregion

    }
}
