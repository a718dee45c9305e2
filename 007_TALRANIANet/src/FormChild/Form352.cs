namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Stock Net Buy Sell by Broker: the intraday web server's page frmStockTransactionByBroker.
    /// </summary>
    public class Form352 : FormChildBrowser
    {
        public Form352() : base("Stock Net Buy Sell by Broker", "frmStockTransactionByBroker", "broker")
        {
        }
    }
}
