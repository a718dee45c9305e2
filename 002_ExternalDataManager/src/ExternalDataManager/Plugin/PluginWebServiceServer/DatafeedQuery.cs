using System;
using System.Collections.Generic;
using System.Threading;
using IqpClient;
using IqpDataPoint;
using TALRANIA.ProtocolFraming;
using TALRANIA.ProtocolFraming.IqpFraming;

namespace ExternalDataManager.Plugin.PluginWebServiceServer
{
  /// <summary>
  /// The answers of the market-info service: quotes, order books and top-20 rankings from the IQP
  /// feed's buffers, the day's trades, net buy/sell, price-volume and intraday bars from
  /// MarketInfoManager's stores, and daily to yearly bars from the history tables.
  /// </summary>
  public class DatafeedQuery : IDatafeedQuery
  {
    /// <summary>
    /// How long an order book or top-20 call waits for the feed's answer to its request.
    /// </summary>
    const int FeedWait = 2000;

    IqpClientClass Connection;
    IqpProtocolFraming frm = new IqpProtocolFraming();

    public DatafeedQuery(IqpClientClass connection)
    {
      Connection = connection;
    }

    /// <summary>
    /// One value for each field id, in the order asked; "" for a field the quote lacks.
    /// </summary>
    public string[] GetQuote(string quoteId, int[] fieldIds)
    {
      IList<string> full = QuoteBuffer.GetById(quoteId).FullQuoteData;
      string[] ret = new string[fieldIds.Length];
      for (int i = 0; i < fieldIds.Length; i++)
        ret[i] = (fieldIds[i] >= 0 && fieldIds[i] < full.Count) ? full[fieldIds[i]] : "";
      return ret;
    }

    /// <summary>
    /// Asks the feed for the stock's book and waits for both its frames, bid and offer; one entry
    /// for each level, "type;price;lot;orders", in the order of the book types and of the levels.
    /// </summary>
    public string[] GetOrderBook(string stockId)
    {
      int seen = OrderBookBuffer.Arrival(stockId);
      RequestBestQuoteOrderBookFrameData req = new RequestBestQuoteOrderBookFrameData();
      req.StockCode = stockId;
      Ask(req, () => OrderBookBuffer.Arrival(stockId) >= seen + 2);

      List<string> ret = new List<string>();
      foreach (BestQuoteOrderBookFrameData book in OrderBookBuffer.GetById(stockId))
        foreach (OrderBookUnitData level in book.BestQuoteOrderBookData)
          ret.Add(book.OrderBookType + ";" + level.Price + ";" + level.Lot + ";" + level.NumberOfOrders);
      return ret.ToArray();
    }

    /// <summary>
    /// top20Code is the ranking's EnumTop20Type as its one character ("A" volume RG, ...). Asks
    /// the feed for it and waits; the 20 codes of the ranking, or none when the feed sent none.
    /// </summary>
    public string[] GetTop20(string top20Code)
    {
      int seen = Top20Buffer.Arrival(top20Code);
      RequestTop20FrameData req = new RequestTop20FrameData();
      req.Top20Type = (EnumTop20Type)top20Code[0];
      Ask(req, () => Top20Buffer.Arrival(top20Code) != seen);

      Top20FrameData top = Top20Buffer.GetById(top20Code);
      return top == null ? new string[0] : new List<string>(top.FullTop20).ToArray();
    }

    /// <summary>
    /// Sends the request to the feed and waits until answered() or FeedWait is over.
    /// </summary>
    void Ask(IFramingData req, Func<bool> answered)
    {
      Connection.Send(frm.CreateFrame(req, 0));
      for (int t = 0; t < FeedWait && !answered(); t += 50)
        Thread.Sleep(50);
    }

    /// <summary>
    /// Every code the feed has quoted, in code order.
    /// </summary>
    public string[] GetStockList()
    {
      return QuoteBuffer.GetAllId();
    }

    public DataNetBuySell[] GetNetBuySellBroker(string broker)
    {
      lock (Connection.SyncRoot)
        return AllDataNetBuySell.GetBuySell(broker);
    }

    public DataNetBuySell GetNetBuySell(string stockId, string buyer, string seller)
    {
      lock (Connection.SyncRoot)
        return AllDataNetBuySell.GetBuySell(stockId, buyer, seller);
    }

    public DataNetBuySell GetNetBuy(string stockId, string buyer)
    {
      lock (Connection.SyncRoot)
        return AllDataNetBuySell.GetBuy(stockId, buyer);
    }

    public DataNetBuySell GetNetSell(string stockId, string seller)
    {
      lock (Connection.SyncRoot)
        return AllDataNetBuySell.GetSell(stockId, seller);
    }

    /// <summary>
    /// A copy, so the reply is not written while a trade adds a price.
    /// </summary>
    public DataPriceVsTotalVolume GetPriceVsVolume(string stockId)
    {
      lock (Connection.SyncRoot)
      {
        DataPriceVsTotalVolume data = AllDataPriceVsTotalVolume.Get(stockId);
        DataPriceVsTotalVolume ret = new DataPriceVsTotalVolume();
        ret.StockId = data.StockId;
        ret.Prices.AddRange(data.Prices);
        return ret;
      }
    }

    #region Get Daily data

    public DataMarket GetOHLCDaily(string stockId, DateTime from, DateTime to)
    {
      return MarketInfoManager.dbLoadFromDatabase(stockId, from, to, "D");
    }

    public DataMarket GetOHLCWeekly(string stockId, DateTime from, DateTime to)
    {
      return MarketInfoManager.dbLoadFromDatabase(stockId, from, to, "W");
    }

    public DataMarket GetOHLCMonthly(string stockId, DateTime from, DateTime to)
    {
      return MarketInfoManager.dbLoadFromDatabase(stockId, from, to, "M");
    }

    public DataMarket GetOHLCQuarterly(string stockId, DateTime from, DateTime to)
    {
      return MarketInfoManager.dbLoadFromDatabase(stockId, from, to, "Q");
    }

    public DataMarket GetOHLCYearly(string stockId, DateTime from, DateTime to)
    {
      return MarketInfoManager.dbLoadFromDatabase(stockId, from, to, "Y");
    }

    #endregion

    #region Minute data

    public DataTrade[] SelectTrade(string stockId, DateTime from, DateTime to)
    {
      lock (Connection.SyncRoot)
        return AllDataTrade.Select(stockId, from, to);
    }

    public DataMarket GetOHLCMinute(string stockId, DateTime from, DateTime to)
    {
      return selectBars(stockId, from, to, AllDataOHLCIntraday.AllOHLCIntradayMinutes);
    }

    public DataMarket GetOHLC5Minute(string stockId, DateTime from, DateTime to)
    {
      return selectBars(stockId, from, to, AllDataOHLCIntraday.AllOHLCIntraday5Minutes);
    }

    public DataMarket GetOHLC15Minute(string stockId, DateTime from, DateTime to)
    {
      return selectBars(stockId, from, to, AllDataOHLCIntraday.AllOHLCIntraday15Minutes);
    }

    public DataMarket GetOHLC30Minute(string stockId, DateTime from, DateTime to)
    {
      return selectBars(stockId, from, to, AllDataOHLCIntraday.AllOHLCIntraday30Minutes);
    }

    public DataMarket GetOHLC60Minute(string stockId, DateTime from, DateTime to)
    {
      return selectBars(stockId, from, to, AllDataOHLCIntraday.AllOHLCIntraday60Minutes);
    }

    /// <summary>
    /// The stock's bars that start from "from" to "to", both bounds inclusive.
    /// </summary>
    DataMarket selectBars(string stockId, DateTime from, DateTime to, List<DataMarket> list)
    {
      DataMarket ret = new DataMarket();
      ret.StockId = stockId;
      lock (Connection.SyncRoot)
      {
        foreach (DataMarket.Bar bar in AllDataOHLCIntraday.Get(stockId, list).Bars)
          if (bar.Stamp >= from && bar.Stamp <= to)
            ret.Bars.Add(bar);
      }
      return ret;
    }

    #endregion
  }
}
