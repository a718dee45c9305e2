/*
 * Names the keys under which Clipboard stores strings, covering order, order-entry, order-book,
 * stock and price values.
 */
namespace TALRANIA.Net.Data
{
	public enum EnumClipboardName
	{
        OrderStockId,
        OrderClientId,
        OrderEntryPriceBuy,
        OrderEntryPriceSell,
        OrderEntryStockId,
        OrderbookClickPrice,
        StockID,
        StockBP,
        StockQP,
        COrderBook_BidPrice,
        COrderBook_OfferPrice,
        COrderBook_StockCode,
        Price,
	}
}
