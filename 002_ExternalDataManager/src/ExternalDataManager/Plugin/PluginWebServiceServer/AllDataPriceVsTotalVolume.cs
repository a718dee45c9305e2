/*
 * Keeps one DataPriceVsTotalVolume per stock, found by binary search and created on that stock's
 * first trade.
 */
using System;
using System.Collections.Generic;

namespace ExternalDataManager.Plugin.PluginWebServiceServer
{
  public class AllDataPriceVsTotalVolume
  {
    public static List<DataPriceVsTotalVolume> AllPriceVsTotalVolume = new List<DataPriceVsTotalVolume>();

    public static void Clear()
    {
      AllPriceVsTotalVolume.Clear();
    }

    public static void AddTradeData(DataTrade trade)
    {
      Get(trade.StockId).AddTrade(trade);
    }

    static DataPriceVsTotalVolume com = new DataPriceVsTotalVolume();
    /// <summary>
    /// BinarySearch uses the type's default ordering, so finding the probe by StockId depends on
    /// that ordering. The list is re-sorted after each insertion to keep the search valid, and a
    /// read of an unknown code also adds an entry.
    /// </summary>
    public static DataPriceVsTotalVolume Get(string stockId)
    {
      com.StockId = stockId;
      int idx = AllPriceVsTotalVolume.BinarySearch(com);
      if (idx >= 0)
        return AllPriceVsTotalVolume[idx];
      else
      {
        DataPriceVsTotalVolume item = new DataPriceVsTotalVolume();
        item.StockId = stockId;
        AllPriceVsTotalVolume.Add(item);
        AllPriceVsTotalVolume.Sort();
        return item;
      }
    }

  }
}
