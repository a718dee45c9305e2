/*
 * Record of one executed trade, passed to every in-memory store. Its ordering compares TradeNumber
 * only, which is what the binary search in AllDataTrade.Get relies on.
 */
using System;

namespace ExternalDataManager.Plugin.PluginWebServiceServer
{
  public class DataTrade : IComparable<DataTrade>
  {
    public DateTime TradeTime { get; set; }

    public int TradeNumber { get; set; }

    public string TradeCommand { get; set; }

    public string StockId { get; set; }

    public double Price { get; set; }

    public double Volume { get; set; }

    public string Buyer { get; set; }

    public string BuyerType { get; set; }

    public string Seller { get; set; }

    public string SellerType { get; set; }

    public double ChangePrice { get; set; }

    public double AveragePrice { get; set; }

    public Int64 BuyerOrderNumber { get; set; }

    public Int64 SellerOrderNumber { get; set; }

    /// <summary>
    /// Two trades with the same number compare as equal, whatever their other fields hold.
    /// </summary>
    public int CompareTo(DataTrade other)
    {
      return this.TradeNumber.CompareTo(other.TradeNumber);
    }
  }

}
