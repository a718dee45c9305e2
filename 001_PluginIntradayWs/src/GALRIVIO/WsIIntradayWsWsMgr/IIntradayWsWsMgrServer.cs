/*
 * Exposes the methods of a PluginIntradayWs.IIntradayWsWsMgr over HTTP, picking the method by the
 * request's UriC text. Each handler method follows the same path. Where the target method takes
 * arguments, it decodes the request body as UTF-8 JSON into a small parameter object. It calls the
 * matching Target method and writes the result back as JSON, or writes a plain "ERROR : " text
 * line if that call throws. Nothing is cached between requests, so every call reaches Target again
 * and all state lives behind that object.
 */
using System;
using System.Text;

namespace GALRIVIO.WsIIntradayWsWsMgr {

    public class IIntradayWsWsMgrServer : GALRIVIO.HttpServer.IProcessRequest
    {
        /// <summary>
        /// Set once by the constructor and never reassigned here, so every request on this instance
        /// goes to the same manager object.
        /// </summary>
        PluginIntradayWs.IIntradayWsWsMgr Target;
        
        /// <summary>
        /// The target is stored as given, with no null check; a null target only fails later,
        /// inside each handler's try block, where it is reported as an "ERROR : " body.
        /// </summary>
        public IIntradayWsWsMgrServer(PluginIntradayWs.IIntradayWsWsMgr target)
        {
            Target = target;
        }

        /// <summary>
        /// Returns true when UriC matched one of the known routes, including the empty one, and
        /// false otherwise, without writing a body. Matching is exact and case-sensitive string
        /// equality, so "stocklist" does not reach StockList.
        /// </summary>
        public bool Process(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            // The CORS headers are added before the route is checked, so they are set on the
            // request even when the method returns false for an unknown route.
            req.AddRHeader("Access-Control-Allow-Origin", "*");
            req.AddRHeader("Access-Control-Allow-Headers", "Content-Type");
            req.AddRHeader("Access-Control-Allow-Methods", "GET, POST, PUT");                        
            // An empty UriC is answered with an empty body and counts as handled, so Process
            // returns true for it.
            if (req.UriC == "")
            {
                req.Write("");
            }
            else if (req.UriC == "StockList")
            {
                StockList(req);
            }
            else if (req.UriC == "BrokerList")
            {
                BrokerList(req);
            }
            else if (req.UriC == "MarketDepthList")
            {
                MarketDepthList(req);
            }
            else if (req.UriC == "OrderListAtPrice")
            {
                OrderListAtPrice(req);
            }
            else if (req.UriC == "TradeList")
            {
                TradeList(req);
            }
            else if (req.UriC == "TotalTradeByPrice")
            {
                TotalTradeByPrice(req);
            }
            else if (req.UriC == "MinuteOHLCList")
            {
                MinuteOHLCList(req);
            }
            else if (req.UriC == "TotalBuySellStockList")
            {
                TotalBuySellStockList(req);
            }
            else if (req.UriC == "TotalBuySellBrokerList")
            {
                TotalBuySellBrokerList(req);
            }
            else if (req.UriC == "idxNewsList")
            {
                idxNewsList(req);
            }
            else if (req.UriC == "TradeSummaryDaily")
            {
                TradeSummaryDaily(req);
            }
            else if (req.UriC == "TradeSummaryHistory")
            {
                TradeSummaryHistory(req);
            }
            else if (req.UriC == "IndicesList")
            {
                IndicesList(req);
            }
            else if (req.UriC == "TotalStockPriceChangeData")
            {
                TotalStockPriceChangeData(req);
            }
            else if (req.UriC == "TotalForeignBuySellByStock")
            {
                TotalForeignBuySellByStock(req);
            }
            else if (req.UriC == "BuyOrderDetailList")
            {
                BuyOrderDetailList(req);
            }
            else if (req.UriC == "SellOrderDetailList")
            {
                SellOrderDetailList(req);
            }
            else
                return false;
            // Reached only after one branch has written its response; the else branch above
            // returns false before this point.
            return true;
        }

        /// <summary>
        /// Routes without parameters never read ContentBytes, so any request body sent to them is
        /// ignored.
        /// </summary>
        private void StockList(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            try
            {
                PluginIntradayWs.StockData[] ret = Target.StockList();
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                // Failures produce a plain text body rather than JSON. Clients must check for the
                // "ERROR : " prefix before parsing, because the same response path is used for
                // both outcomes.
                req.Write("ERROR : " + E.Message);
            }
        }

        private void BrokerList(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            try
            {
                PluginIntradayWs.BrokerData[] ret = Target.BrokerList();
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }

        private void MarketDepthList(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            // Deserialization sits before the try block, so an exception thrown while decoding or
            // parsing the body is not turned into an "ERROR : " reply here. It propagates out of
            // Process to its caller.
            MarketDepthList_Param param = GALRIVIO.JsonWebService.JSON.Deserialize<MarketDepthList_Param>(Encoding.UTF8.GetString(req.ContentBytes));
            try
            {
                PluginIntradayWs.MarketDepth ret = Target.MarketDepthList(param.stockId);
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }

        private void OrderListAtPrice(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            OrderListAtPrice_Param param = GALRIVIO.JsonWebService.JSON.Deserialize<OrderListAtPrice_Param>(Encoding.UTF8.GetString(req.ContentBytes));
            try
            {
                // Unlike most routes, this one returns a single MarketOrderList object, not an
                // array, so the JSON response is an object.
                PluginIntradayWs.MarketOrderList ret = Target.OrderListAtPrice(param.stockId, param.price);
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }

        private void TradeList(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            TradeList_Param param = GALRIVIO.JsonWebService.JSON.Deserialize<TradeList_Param>(Encoding.UTF8.GetString(req.ContentBytes));
            try
            {
                // stock, seq and count are passed through unchecked; any range or paging rules
                // belong to Target.TradeList.
                PluginIntradayWs.MarketTrade[] ret = Target.TradeList(param.stock, param.seq, param.count);
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }

        private void TotalTradeByPrice(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            TotalTradeByPrice_Param param = GALRIVIO.JsonWebService.JSON.Deserialize<TotalTradeByPrice_Param>(Encoding.UTF8.GetString(req.ContentBytes));
            try
            {
                PluginIntradayWs.TotalTradeAtPrice[] ret = Target.TotalTradeByPrice(param.stockId);
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }

        private void MinuteOHLCList(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            MinuteOHLCList_Param param = GALRIVIO.JsonWebService.JSON.Deserialize<MinuteOHLCList_Param>(Encoding.UTF8.GetString(req.ContentBytes));
            try
            {
                // The start time is sent as two separate numbers, fromHour and fromMinute, and
                // both are forwarded unchanged.
                PluginIntradayWs.MinuteOHLC[] ret = Target.MinuteOHLCList(param.stock, param.fromHour, param.fromMinute);
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }

        private void TotalBuySellStockList(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            TotalBuySellStockList_Param param = GALRIVIO.JsonWebService.JSON.Deserialize<TotalBuySellStockList_Param>(Encoding.UTF8.GetString(req.ContentBytes));
            try
            {
                // buytype and selltype come straight from the JSON body and are not validated
                // before the call.
                PluginIntradayWs.TotalBuySellBy[] ret = Target.TotalBuySellStockList(param.stock, param.buytype, param.selltype);
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }

        private void TotalBuySellBrokerList(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            TotalBuySellBrokerList_Param param = GALRIVIO.JsonWebService.JSON.Deserialize<TotalBuySellBrokerList_Param>(Encoding.UTF8.GetString(req.ContentBytes));
            try
            {
                // Shares the TotalBuySellBy result type with TotalBuySellStockList but is keyed by
                // broker instead of stock.
                PluginIntradayWs.TotalBuySellBy[] ret = Target.TotalBuySellBrokerList(param.broker, param.buytype, param.selltype);
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }

        private void idxNewsList(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            try
            {
                PluginIntradayWs.NewsFromIDX[] ret = Target.idxNewsList();
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }

        private void TradeSummaryDaily(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            // Uses the same TradeSummary_Param type as TradeSummaryHistory, but this route reads
            // only By, Code and Type. Any DateFrom or DateTo in the body is ignored.
            TradeSummary_Param param = GALRIVIO.JsonWebService.JSON.Deserialize<TradeSummary_Param>(Encoding.UTF8.GetString(req.ContentBytes));
            try
            {
                PluginIntradayWs.TradeSummary[] ret = Target.TradeSummaryDaily(param.By, param.Code, param.Type);
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }

        private void TradeSummaryHistory(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            TradeSummary_Param param = GALRIVIO.JsonWebService.JSON.Deserialize<TradeSummary_Param>(Encoding.UTF8.GetString(req.ContentBytes));
            try
            {
                // Same parameter object as the daily route, plus the DateFrom and DateTo range,
                // forwarded as they are.
                PluginIntradayWs.TradeSummary[] ret = Target.TradeSummaryHistory(param.By, param.Code, param.Type, param.DateFrom, param.DateTo);
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }

        private void IndicesList(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            try
            {
                PluginIntradayWs.IndicesData[] ret = Target.IndicesList();
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }

        private void TotalStockPriceChangeData(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            try
            {
                PluginIntradayWs.TotalStockPriceChange ret = Target.TotalStockPriceChangeData();
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }

        /// <summary>
        /// The route name and the handler are TotalForeignBuySellByStock, but the target method
        /// called is TotalForeignBuySellByStockList. A rename on either side must keep this
        /// mapping.
        /// </summary>
        private void TotalForeignBuySellByStock(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            try
            {
                PluginIntradayWs.TotalForeignBuySellByStock[] ret = Target.TotalForeignBuySellByStockList();
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }

        private void BuyOrderDetailList(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            // MarketOrder_Param is shared with SellOrderDetailList; both pass stock, seq, count
            // and price in the same order.
            MarketOrder_Param param = GALRIVIO.JsonWebService.JSON.Deserialize<MarketOrder_Param>(Encoding.UTF8.GetString(req.ContentBytes));

            try
            {
                PluginIntradayWs.MarketOrder[] ret = Target.BuyOrderDetailList(param.stock, param.seq, param.count, param.price);
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }

        private void SellOrderDetailList(GALRIVIO.HttpServer.MyHttpRequest req)
        {
            // Identical to the buy variant except for the target method, so a change to the
            // parameter layout affects both routes.
            MarketOrder_Param param = GALRIVIO.JsonWebService.JSON.Deserialize<MarketOrder_Param>(Encoding.UTF8.GetString(req.ContentBytes));

            try
            {
                PluginIntradayWs.MarketOrder[] ret = Target.SellOrderDetailList(param.stock, param.seq, param.count, param.price);
                req.Write(GALRIVIO.JsonWebService.JSON.Serialize(ret));
            }
            catch (System.Exception E)
            {
                req.Write("ERROR : " + E.Message);
            }
        }
    }

}
