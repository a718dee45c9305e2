namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Trade List: the intraday web server's page frmTradeList.
    /// </summary>
    public class Form350 : FormChildBrowser
    {
        public Form350() : base("Trade List", "frmTradeList?start=0&count=200", "stock")
        {
        }
    }
}
