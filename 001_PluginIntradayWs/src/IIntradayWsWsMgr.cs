/*
 * Declares the query surface of an intraday market-data service: stock, broker and index lists,
 * per-stock market depth and orders at a price, trade lists and trade-done records, minute OHLC
 * bars, buy/sell and foreign buy/sell totals, exchange news, daily and historical trade summaries,
 * and buy or sell order detail pages. Each call takes plain strings, numbers or dates and returns
 * typed records.
 */
using System;
using GALRIVIO.JsonWebService;

namespace PluginIntradayWs
{
    /// <summary>
    /// The interface extends IDisposable, so whoever creates an implementation is expected to
    /// dispose it when finished.
    /// </summary>
    public interface IIntradayWsWsMgr: IDisposable
    {
	        StockData[] StockList();
            BrokerData[] BrokerList();
            MarketDepth MarketDepthList(string stockId);
            MarketOrderList OrderListAtPrice(string stockId, double price);
            MarketTrade[] TradeList(string stock, int seq, int count);
            TotalTradeAtPrice[] TotalTradeByPrice(string stockId);
            MinuteOHLC[] MinuteOHLCList(string stock, int fromHour, int fromMinute);
            TotalBuySellBy[] TotalBuySellStockList(string stock, string buytype, string selltype);
            TotalBuySellBy[] TotalBuySellBrokerList(string broker, string buytype, string selltype);
            TotalForeignBuySellByIndices[] TotalBuySellIndicesList(string indice);
            MarketOrderStatusList OrderStatusAtPrice(string stockId, double price);
            TotalForeignBuySellByStock[] TotalForeignBuySellByStockList();
            NewsFromIDX[] idxNewsList();
            MarketTradeDone[] TradeDone(string stock);
            TradeSummary[] TradeSummaryDaily(string By, string Code, string Type);
            TradeSummary[] TradeSummaryHistory(string By, string Code, string Type, DateTime DateFrom, DateTime DateTo);
            IndicesData[] IndicesList();
            TotalStockPriceChange TotalStockPriceChangeData();
            MarketOrder[] BuyOrderDetailList(string stock, int seq, int count, double price);
            MarketOrder[] SellOrderDetailList(string stock, int seq, int count, double price);
    }
}
