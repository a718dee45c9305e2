/*
 * Holds one DataMarket per stock for each of five intraday bar sizes (1, 5, 15, 30 and 60 minutes)
 * and passes every trade to all five.
 */
using System.Collections.Generic;

namespace ExternalDataManager.Plugin.PluginWebServiceServer
{
  public class AllDataOHLCIntraday
  {
    public static List<DataMarket> AllOHLCIntradayMinutes = new List<DataMarket>();
    public static List<DataMarket> AllOHLCIntraday5Minutes = new List<DataMarket>();
    public static List<DataMarket> AllOHLCIntraday15Minutes = new List<DataMarket>();
    public static List<DataMarket> AllOHLCIntraday30Minutes = new List<DataMarket>();
    public static List<DataMarket> AllOHLCIntraday60Minutes = new List<DataMarket>();

    public static void Clear()
    {
      AllOHLCIntradayMinutes.Clear();
      AllOHLCIntraday5Minutes.Clear();
      AllOHLCIntraday15Minutes.Clear();
      AllOHLCIntraday30Minutes.Clear();
      AllOHLCIntraday60Minutes.Clear();
    }

    /// <summary>
    /// Each list receives the minute count that matches its name as the second argument to
    /// AddTrade.
    /// </summary>
    public static void AddTradeData(DataTrade trade)
    {
      Get(trade.StockId, AllOHLCIntradayMinutes).AddTrade(trade, 1);
      Get(trade.StockId, AllOHLCIntraday5Minutes).AddTrade(trade, 5);
      Get(trade.StockId, AllOHLCIntraday15Minutes).AddTrade(trade, 15);
      Get(trade.StockId, AllOHLCIntraday30Minutes).AddTrade(trade, 30);
      Get(trade.StockId, AllOHLCIntraday60Minutes).AddTrade(trade, 60);
    }

    /// <summary>
    /// Uses a linear search by stock code, so each trade costs five scans. An unknown code gets a
    /// new entry appended, so Get never returns null and creates an entry even when called only to
    /// read.
    /// </summary>
    public static DataMarket Get(string stockId, List<DataMarket> list)
    {
      for (int i = 0; i < list.Count; i++)
        if (list[i].StockId == stockId)
          return list[i];

      DataMarket item = new DataMarket();
      item.StockId = stockId;
      list.Add(item);
      return item;
    }
  }
}
