using System;

namespace ExternalDataManager.Plugin.PluginWebServiceServer
{
  /// <summary>
  /// Totals of the trades of one cell of AllDataNetBuySell: a stock with a buyer, a seller or both.
  /// The flags say which keys the cell stands for and must be set before the first AddTrade.
  /// </summary>
  public class DataNetBuySell
  {
    public string StockId { get; set; }
    public string Buyer { get; set; }
    public string Seller { get; set; }
    public double Frequency { get; set; }
    public double Volume { get; set; }
    public double Value { get; set; }
    public bool HasData { get; set; }

    public bool ByStock = false;
    public bool ByBuyer = false;
    public bool BySeller = false;

    public void AddTrade(DataTrade trade)
    {
      Frequency += 1;
      Volume += trade.Volume;
      Value += trade.Volume * trade.Price;
      if (!HasData)
      {
        if (ByStock)
          StockId = trade.StockId;
        if (ByBuyer)
          Buyer = trade.Buyer;
        if (BySeller)
          Seller = trade.Seller;
        HasData = true;
      }
    }
  }
}
