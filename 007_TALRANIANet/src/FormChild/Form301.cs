namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Volume by Price: the intraday web server's page frmTotalTradeByPrice.
    /// </summary>
    public class Form301 : FormChildBrowser
    {
        public Form301() : base("Volume by Price", "frmTotalTradeByPrice", "stock")
        {
        }
    }
}
