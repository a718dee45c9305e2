namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Volume by Price: the intraday web server's page frmNewTotalTradeByPrice.
    /// </summary>
    public class Form351 : FormChildBrowser
    {
        public Form351() : base("Volume by Price", "frmNewTotalTradeByPrice", "stock")
        {
        }
    }
}
