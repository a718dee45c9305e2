using System;
using System.Collections.Generic;

namespace ExternalDataManager.Plugin.PluginWebServiceServer
{
  /// <summary>
  /// The day's traded volume at each price of one stock, lowest price first. Ordered by StockId,
  /// which is what AllDataPriceVsTotalVolume's binary search relies on.
  /// </summary>
  public class DataPriceVsTotalVolume : IComparable<DataPriceVsTotalVolume>
  {
    public string StockId { get; set; }
    public List<PriceVolume> Prices { get; set; }

    public DataPriceVsTotalVolume()
    {
      Prices = new List<PriceVolume>();
    }

    private PriceVolume comp = new PriceVolume();
    public void AddTrade(DataTrade trade)
    {
      comp.Price = trade.Price;
      int index = Prices.BinarySearch(comp);
      PriceVolume item;
      if (index >= 0)
        item = Prices[index];
      else
      {
        item = new PriceVolume { Price = trade.Price };
        Prices.Insert(~index, item);
      }
      item.Volume += trade.Volume;
      item.Frequency++;
    }

    public int CompareTo(DataPriceVsTotalVolume other)
    {
      return this.StockId.CompareTo(other.StockId);
    }

    public class PriceVolume : IComparable<PriceVolume>
    {
      public double Price { get; set; }
      public double Volume { get; set; }
      public double Frequency { get; set; }

      public int CompareTo(PriceVolume other)
      {
        return Price.CompareTo(other.Price);
      }
    }
  }
}
