namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Broker Net Buy Sell by Stock: the intraday web server's page frmBrokerTransactionByStock.
    /// </summary>
    public class Form303 : FormChildBrowser
    {
        public Form303() : base("Broker Net Buy Sell by Stock", "frmBrokerTransactionByStock", "stock")
        {
        }
    }
}
