/*
 * Stores every trade in arrival order and answers lookups by trade number, or by stock and time
 * window.
 */
using System;
using System.Collections.Generic;

namespace ExternalDataManager.Plugin.PluginWebServiceServer
{
  public class AllDataTrade
  {
    static List<DataTrade> AllTrade = new List<DataTrade>();
    static int lastTradeNumber = 0;

    public static int LastTradeNumber
    {
      get { return lastTradeNumber; }
    }

    public static void Clear()
    {
      AllTrade.Clear();
    }

    /// <summary>
    /// Get binary-searches by TradeNumber but nothing here sorts the list, so trades must arrive in
    /// ascending TradeNumber order. LastTradeNumber is simply the number of the last trade added.
    /// </summary>
    public static void AddTradeData(DataTrade trade)
    {
      AllTrade.Add(trade);
      lastTradeNumber = trade.TradeNumber;
    }

    static DataTrade com = new DataTrade();
    public static DataTrade Get(int tradeNumber)
    {
      com.TradeNumber = tradeNumber;
      int idx = AllTrade.BinarySearch(com);
      if (idx < 0)
        return null;
      else
        return AllTrade[idx];
    }

    /// <summary>
    /// Linear scan with both time bounds inclusive; the result keeps arrival order.
    /// </summary>
    public static DataTrade[] Select(string stockId, DateTime from, DateTime to)
    {
      List<DataTrade> list = new List<DataTrade>();
      for (int i = 0; i < AllTrade.Count; i++)
        if ((AllTrade[i].StockId == stockId) &&
            (AllTrade[i].TradeTime >= from) && (AllTrade[i].TradeTime <= to))
          list.Add(AllTrade[i]);    

      return list.ToArray();
    }
  }
}
