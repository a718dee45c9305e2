/*
 * Client-side proxy for the intraday web service: each public method names one remote endpoint,
 * sends either a plain GET or a POST whose body is a small parameter object serialized with
 * JSON.Serialize, and turns the reply string into the plugin's data types with JSON.Deserialize.
 * Every method follows one error rule: a reply starting with "ERROR" is raised as an Exception
 * whose message is the whole reply, instead of being parsed. The *_Param classes below only carry
 * each POST's arguments into that body. None of these methods keeps any state between calls.
 */
using System;
using GALRIVIO.JsonWebService;
using PluginIntradayWs;


namespace GALRIVIO.WsIIntradayWsWsMgr
{
	/// <summary>
	/// ExecHttpGet and ExecHttpPost are inherited from WebApi; each method here supplies only the
	/// endpoint name, the body for a POST and the result type.
	/// </summary>
	public class IIntradayWsWsMgrWrapper: WebApi
	{

        public PluginIntradayWs.StockData[] StockList()
		{
			// A GET carries no arguments, only the endpoint name; the "ERROR" check runs before
			// deserialization so an error text never reaches the JSON parser.
			string __result = ExecHttpGet("StockList");
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.StockData[]>(__result);
		}

        public PluginIntradayWs.BrokerData[] BrokerList()
		{
			string __result = ExecHttpGet("BrokerList");
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.BrokerData[]>(__result);
		}

        public PluginIntradayWs.IndicesData[] IndicesList()
		{
			string __result = ExecHttpGet("IndicesList");
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.IndicesData[]>(__result);
		}

        /// <summary>
        /// Returns one MarketDepth object rather than an array, and the stock id travels in the
        /// POST body, not in the endpoint name.
        /// </summary>
        public PluginIntradayWs.MarketDepth MarketDepthList(string stockId) {
            MarketDepthList_Param __param = new MarketDepthList_Param();
			__param.stockId = stockId;
			string __result = ExecHttpPost("MarketDepthList", JSON.Serialize(__param));
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.MarketDepth>(__result);
		}

        /// <summary>
        /// Pairs one stock with one price level; both values go in the POST body and the price is
        /// passed on as the caller gave it.
        /// </summary>
        public PluginIntradayWs.MarketOrderList OrderListAtPrice(string stockId, double price) {
            OrderListAtPrice_Param __param = new OrderListAtPrice_Param();
			__param.stockId = stockId;
			__param.price = price;
			string __result = ExecHttpPost("OrderListAtPrice", JSON.Serialize(__param));
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.MarketOrderList>(__result);
		}

        /// <summary>
        /// seq and count are passed through without any range check, so how paging behaves is
        /// decided entirely by the TradeList endpoint.
        /// </summary>
        public PluginIntradayWs.MarketTrade[] TradeList(string stock, int seq, int count) {
            TradeList_Param __param = new TradeList_Param();
			__param.stock = stock;
			__param.seq = seq;
			__param.count = count;
			string __result = ExecHttpPost("TradeList", JSON.Serialize(__param));
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.MarketTrade[]>(__result);
		}

        public PluginIntradayWs.TotalTradeAtPrice[] TotalTradeByPrice(string stockId) {
            TotalTradeByPrice_Param __param = new TotalTradeByPrice_Param();
			__param.stockId = stockId;
			string __result = ExecHttpPost("TotalTradeByPrice", JSON.Serialize(__param));
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.TotalTradeAtPrice[]>(__result);
		}

        /// <summary>
        /// The start time goes as two separate integers rather than a time value, and neither is
        /// range-checked here.
        /// </summary>
        public PluginIntradayWs.MinuteOHLC[] MinuteOHLCList(string stock, int fromHour, int fromMinute) {
            MinuteOHLCList_Param __param = new MinuteOHLCList_Param();
			__param.stock = stock;
			__param.fromHour = fromHour;
			__param.fromMinute = fromMinute;
			string __result = ExecHttpPost("MinuteOHLCList", JSON.Serialize(__param));
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.MinuteOHLC[]>(__result);
		}

        /// <summary>
        /// The arguments run seller type first, then buyer type, while the body sets buytype before
        /// selltype, so positional callers must keep seller before buyer.
        /// </summary>
        public PluginIntradayWs.TotalBuySellBy[] TotalBuySellStockList(string stock, string sellertype, string buyertype)
		{
            TotalBuySellStockList_Param __param = new TotalBuySellStockList_Param();
			__param.stock = stock;
            __param.buytype = buyertype;
            __param.selltype = sellertype;
			string __result = ExecHttpPost("TotalBuySellStockList", JSON.Serialize(__param));
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.TotalBuySellBy[]>(__result);
		}

        /// <summary>
        /// Same shape as TotalBuySellStockList but keyed by broker code instead of stock, with the
        /// same seller-before-buyer argument order.
        /// </summary>
        public PluginIntradayWs.TotalBuySellBy[] TotalBuySellBrokerList(string broker, string sellertype, string buyertype)
		{

			TotalBuySellBrokerList_Param __param = new TotalBuySellBrokerList_Param();
			__param.broker = broker;
            __param.buytype = buyertype;
            __param.selltype = sellertype;
			string __result = ExecHttpPost("TotalBuySellBrokerList", JSON.Serialize(__param));
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.TotalBuySellBy[]>(__result);
		}

        /// <summary>
        /// Reuses the TotalBuySellBrokerList_Param body type and fills only broker, so buytype and
        /// selltype are left null.
        /// </summary>
        public PluginIntradayWs.NewsFromIDX[] idxNewsList(string broker)
		{

			TotalBuySellBrokerList_Param __param = new TotalBuySellBrokerList_Param();
			__param.broker = broker;
			string __result = ExecHttpPost("idxNewsList", JSON.Serialize(__param));
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.NewsFromIDX[]>(__result);
		}

        /// <summary>
        /// The endpoint name differs from the method name (TotalStockPriceChangeData), and the
        /// result is a single aggregate object.
        /// </summary>
        public PluginIntradayWs.TotalStockPriceChange TotalStockPriceChange()
		{
			string __result = ExecHttpGet("TotalStockPriceChangeData");
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.TotalStockPriceChange>(__result);
		}

        /// <summary>
        /// The endpoint is TotalForeignBuySellByStock, without the List suffix that the method name
        /// has.
        /// </summary>
        public PluginIntradayWs.TotalForeignBuySellByStock[] TotalForeignBuySellByStockList()
		{
			string __result = ExecHttpGet("TotalForeignBuySellByStock");
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.TotalForeignBuySellByStock[]>(__result);
		}

        /// <summary>
        /// Uses the same TradeSummary_Param as TradeSummaryHistory but leaves DateFrom and DateTo
        /// at default(DateTime).
        /// </summary>
        public PluginIntradayWs.TradeSummary[] TradeSummaryDaily(string By, string Code, string Type) {
            TradeSummary_Param __param = new TradeSummary_Param();
			__param.By = By;
			__param.Code = Code;
            __param.Type = Type;
			string __result = ExecHttpPost("TradeSummaryDaily", JSON.Serialize(__param));
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.TradeSummary[]>(__result);
		}

        /// <summary>
        /// Same body as TradeSummaryDaily plus the date range; how the two DateTime values appear
        /// on the wire is decided by JSON.Serialize, not here.
        /// </summary>
        public PluginIntradayWs.TradeSummary[] TradeSummaryHistory(string By, string Code, string Type, DateTime DateFrom, DateTime DateTo) {
            TradeSummary_Param __param = new TradeSummary_Param();
			__param.By = By;
			__param.Code = Code;
            __param.Type = Type;
            __param.DateFrom = DateFrom;
            __param.DateTo = DateTo;
            string __result = ExecHttpPost("TradeSummaryHistory", JSON.Serialize(__param));
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.TradeSummary[]>(__result);
		}

        /// <summary>
        /// The endpoint name gains a List suffix (BuyOrderDetailList); SellOrderDetail differs only
        /// in its endpoint, so both share MarketOrder_Param.
        /// </summary>
        public PluginIntradayWs.MarketOrder[] BuyOrderDetail(string stock, int seq, int count, double price) {
            MarketOrder_Param __param = new MarketOrder_Param();
			__param.stock = stock;
			__param.seq = seq;
            __param.count = count;
            __param.price = price;
            string __result = ExecHttpPost("BuyOrderDetailList", JSON.Serialize(__param));
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.MarketOrder[]>(__result);
		}

        public PluginIntradayWs.MarketOrder[] SellOrderDetail(string stock, int seq, int count, double price) {
            MarketOrder_Param __param = new MarketOrder_Param();
			__param.stock = stock;
			__param.seq = seq;
            __param.count = count;
            __param.price = price;
            string __result = ExecHttpPost("SellOrderDetailList", JSON.Serialize(__param));
			if(__result.StartsWith("ERROR"))
				throw new Exception(__result);
            return JSON.Deserialize<PluginIntradayWs.MarketOrder[]>(__result);
		}
	}

	public class MarketDepthList_Param
	{
		public string stockId{ get; set; }
	}

	public class OrderListAtPrice_Param
	{
		public string stockId{ get; set; }
		public double price { get; set; }
	}
	public class TradeList_Param
	{
		public string stock{ get; set; }
		public int seq { get; set; }
		public int count { get; set; }
	}

	public class TotalTradeByPrice_Param
	{
		public string stockId{ get; set; }
	}
	public class MinuteOHLCList_Param
	{
		public string stock{ get; set; }
		public int fromHour { get; set; }
		public int fromMinute { get; set; }
	}


	/// <summary>
	/// buytype and selltype are filled from the wrapper's buyertype and sellertype arguments
	/// respectively.
	/// </summary>
	public class TotalBuySellStockList_Param
	{
        public string stock { get; set; }
        public string buytype { get; set; }
        public string selltype { get; set; }
	}

    public class TotalBuySellBrokerList_Param
	{
        public string broker { get; set; }
        public string buytype { get; set; }
        public string selltype { get; set; }
	}

    /// <summary>
    /// Shared by the daily and history calls; DateFrom and DateTo are assigned only in
    /// TradeSummaryHistory.
    /// </summary>
    public class TradeSummary_Param
    {
        public string By { get; set; }
        public string Code { get; set; }
        public string Type { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
    }

    /// <summary>
    /// Shared by BuyOrderDetail and SellOrderDetail; which side is queried comes from the endpoint
    /// name, not from any field here.
    /// </summary>
    public class MarketOrder_Param
    {
        public string stock { get; set; }
        public int seq { get; set; }
        public int count { get; set; }
        public double price { get; set; }
    }


    
}
