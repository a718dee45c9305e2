namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Trade List: the intraday web server's page frmTradeList.
    /// </summary>
    public class Form300 : FormChildBrowser
    {
        public Form300() : base("Trade List", "frmTradeList?start=0&count=200", "stock")
        {
        }
    }
}
