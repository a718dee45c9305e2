/*
 * Keeps running net buy and sell aggregates per stock and broker in memory, fed one trade at a
 * time by AddTradeData and read by the Get methods. Stock codes and broker codes are each mapped
 * to small integers through a sorted list of symbol and index pairs. Those integers index three
 * fixed arrays: one cell per stock, buyer and seller; one per stock and buyer; one per stock and
 * seller. All state is static and shared by every caller, including the two reusable search
 * probes. Cells are created on the first trade for their combination, so readers skip or return
 * null for combinations never traded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;

namespace ExternalDataManager.Plugin.PluginWebServiceServer
{
  public class AllDataNetBuySell
  {
    const int MAX_STOCKS = 600;
    const int MAX_BROKERS = 150;

    /// <summary>
    /// Pairs a code with the array slot it was given. Ordering compares Symbol only, so
    /// BinarySearch over a sorted list finds an entry by code, while Index keeps the slot assigned
    /// when the code was first seen.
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

    /// <summary>
    /// Re-sorted by Symbol after every insertion, so list position and Index differ once a later
    /// code sorts before an earlier one.
    /// </summary>
    static List<ItemList> Brokers = new List<ItemList>();
    static List<ItemList> Stocks = new List<ItemList>();   

    /// <summary>
    /// Returns the slot for a broker and registers the broker on first sight. Example: "YP" arrives
    /// first and gets Index 0; "AK" arrives next and gets Index 1. After sorting, "AK" sits at list
    /// position 0 but still returns 1.
    /// </summary>
    static int getBrokerIdx(string broker)
    {
      // Trimming makes "YP " and "YP" share one slot; the find methods trim the same way, so
      // lookups match what was stored.
      broker = broker.Trim();
      brSearch.Symbol = broker;
      int idx = Brokers.BinarySearch(brSearch);
      if (idx >= 0)
      {
        return Brokers[idx].Index;
      }
      else
      {
        ItemList item = new ItemList();
        item.Symbol = broker;
        item.Index = Brokers.Count;
        Brokers.Add(item);
        // BinarySearch needs ascending order, and appending at the end breaks it, so each new code
        // costs a full sort.
        Brokers.Sort();
        return item.Index;
      }
    }

    /// <summary>
    /// Same scheme as getBrokerIdx, for stock codes.
    /// </summary>
    static int getStockIdx(string stock)
    {
      stock = stock.Trim();
      stSearch.Symbol = stock;
      int idx = Stocks.BinarySearch(stSearch);
      if (idx >= 0)
      {
        return Stocks[idx].Index;
      }
      else
      {
        ItemList item = new ItemList();
        item.Symbol = stock;
        item.Index = Stocks.Count;
        Stocks.Add(item);
        Stocks.Sort();
        return item.Index;
      }
    }

    /// <summary>
    /// Read-only lookup that returns -1 for an unknown code, so queries never create slots.
    /// </summary>
    static int findBrokerIdx(string broker)
    {
      brSearch.Symbol = broker.Trim();
      int idx = Brokers.BinarySearch(brSearch);
      return idx >= 0 ? Brokers[idx].Index : -1;
    }

    static int findStockIdx(string stock)
    {
      stSearch.Symbol = stock.Trim();
      int idx = Stocks.BinarySearch(stSearch);
      return idx >= 0 ? Stocks[idx].Index : -1;
    }

    /// <summary>
    /// Probe objects reused for every search; only Symbol is set before each BinarySearch.
    /// </summary>
    static ItemList brSearch = new ItemList();
    static ItemList stSearch = new ItemList();

    /// <summary>
    /// First dimension is the stock slot, then the buyer and seller broker slots. Slots are handed
    /// out 0, 1, 2… in first-seen order, so these sizes bound how many distinct codes can be
    /// stored.
    /// </summary>
    static DataNetBuySell[, ,] AllNetBuySellData = new DataNetBuySell[600, 150, 150];
    static DataNetBuySell[,] AllNetBuyData = new DataNetBuySell[600, 150];
    static DataNetBuySell[,] AllNetSellData = new DataNetBuySell[600, 150];

    public static void Initialize()
    {

    }

    public static void Clear()
    {
      Initialize();
    }

    /// <summary>
    /// Mutates the caller's trade: Buyer and Seller are cut to their first two characters (for
    /// example "AK01" becomes "AK"). Anything given the same object afterwards sees the shortened
    /// codes. Each code must have at least two characters, or Substring throws.
    /// </summary>
    public static void AddTradeData(DataTrade trade)
    {
      // trim terminal broker id
      trade.Buyer = trade.Buyer.Substring(0, 2);
      trade.Seller = trade.Seller.Substring(0, 2);

      int stockIdx = getStockIdx(trade.StockId);
      int buyIdx = getBrokerIdx(trade.Buyer);
      int sellIdx = getBrokerIdx(trade.Seller);

      // The cell is created lazily, and its By flags record which keys this aggregate is grouped
      // by.
      if (AllNetBuySellData[stockIdx, buyIdx, sellIdx] == null)
      {
        AllNetBuySellData[stockIdx, buyIdx, sellIdx] = new DataNetBuySell();
        AllNetBuySellData[stockIdx, buyIdx, sellIdx].ByStock = true;
        AllNetBuySellData[stockIdx, buyIdx, sellIdx].ByBuyer = true;
        AllNetBuySellData[stockIdx, buyIdx, sellIdx].BySeller = true;
      }
      // The same trade is added to all three aggregates, so each view stays consistent with the
      // others.
      AllNetBuySellData[stockIdx, buyIdx, sellIdx].AddTrade(trade);

      if (AllNetBuyData[stockIdx, buyIdx] == null)
      {
        AllNetBuyData[stockIdx, buyIdx] = new DataNetBuySell();
        AllNetBuyData[stockIdx, buyIdx].ByStock = true;
        AllNetBuyData[stockIdx, buyIdx].ByBuyer = true;
      }
      AllNetBuyData[stockIdx, buyIdx].AddTrade(trade);

      if (AllNetSellData[stockIdx, sellIdx] == null)
      {
        AllNetSellData[stockIdx, sellIdx] = new DataNetBuySell();
        AllNetSellData[stockIdx, sellIdx].ByStock = true;
        AllNetSellData[stockIdx, sellIdx].BySeller = true;
      }
      AllNetSellData[stockIdx, sellIdx].AddTrade(trade);
    }

    /// <summary>
    /// Scans every buyer and seller pair registered so far (40 brokers means 1600 cells) and keeps
    /// only cells with data. The result follows broker Index order, not alphabetical order.
    /// </summary>
    static public DataNetBuySell[] GetStock(string stockId)
    {
      List<DataNetBuySell> list = new List<DataNetBuySell>();
      int stockIdx = findStockIdx(stockId);
      if (stockIdx < 0)
        return list.ToArray();
      // No broker slot at or above Brokers.Count has been assigned, so this bounds both loops.
      int max = Brokers.Count;

      for (int buyIdx = 0; buyIdx < max; buyIdx++)
      {
        for (int sellIdx = 0; sellIdx < max; sellIdx++)
        {
          if (AllNetBuySellData[stockIdx, buyIdx, sellIdx] != null)
            if (AllNetBuySellData[stockIdx, buyIdx, sellIdx].HasData)            
            {
              list.Add(AllNetBuySellData[stockIdx, buyIdx, sellIdx]);
            }
        }
      }

      return list.ToArray();
    }

    /// <summary>
    /// Returns one broker's buy-side aggregates across all stocks, in stock Index order; GetSell
    /// mirrors this for the sell side.
    /// </summary>
    public static DataNetBuySell[] GetBuy(string broker)
    {
      List<DataNetBuySell> list = new List<DataNetBuySell>();
      int buyIdx = findBrokerIdx(broker);
      if (buyIdx < 0)
        return list.ToArray();

      for (int i = 0; i < Stocks.Count; i++)
      {
        if (AllNetBuyData[i, buyIdx] != null)
          if (AllNetBuyData[i, buyIdx].HasData)
            list.Add(AllNetBuyData[i, buyIdx]);
      }

      return list.ToArray();
    }

    public static DataNetBuySell[] GetSell(string broker)
    {
      List<DataNetBuySell> list = new List<DataNetBuySell>();
      int sellIdx = findBrokerIdx(broker);
      if (sellIdx < 0)
        return list.ToArray();

      for (int i = 0; i < Stocks.Count; i++)
      {
        if (AllNetSellData[i, sellIdx] != null)
          if (AllNetSellData[i, sellIdx].HasData)
            list.Add(AllNetSellData[i, sellIdx]);
      }

      return list.ToArray();

    }

    /// <summary>
    /// Buy rows come first, then sell rows, so a stock the broker both bought and sold appears
    /// twice.
    /// </summary>
    public static DataNetBuySell[] GetBuySell(string broker)
    {
      List<DataNetBuySell> list = new List<DataNetBuySell>();
      list.AddRange(GetBuy(broker));
      list.AddRange(GetSell(broker));
      return list.ToArray();  
    }

    /// <summary>
    /// Returns null for an unknown code, and also for known codes that never traded together.
    /// Unlike the list methods, this does not filter on HasData.
    /// </summary>
    public static DataNetBuySell GetBuy(string stockId, string broker)
    {
      int stockIdx = findStockIdx(stockId);
      int buyIdx = findBrokerIdx(broker);
      if (stockIdx < 0 || buyIdx < 0)
        return null;
      return AllNetBuyData[stockIdx, buyIdx];
    }

    public static DataNetBuySell GetSell(string stockId, string broker)
    {
      int stockIdx = findStockIdx(stockId);
      int sellIdx = findBrokerIdx(broker);
      if (stockIdx < 0 || sellIdx < 0)
        return null;
      return AllNetSellData[stockIdx, sellIdx]; 
    }

    /// <summary>
    /// Buyer and seller are both resolved against the same broker table.
    /// </summary>
    public static DataNetBuySell GetBuySell(string stockId, string brokerBuy, string brokerSell)
    {
      int stockIdx = findStockIdx(stockId);
      int buyIdx = findBrokerIdx(brokerBuy);
      int sellIdx = findBrokerIdx(brokerSell);
      if (stockIdx < 0 || buyIdx < 0 || sellIdx < 0)
        return null;
      return AllNetBuySellData[stockIdx, buyIdx, sellIdx];  
    }
  }
}
