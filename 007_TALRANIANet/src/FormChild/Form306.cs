namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Market Summary: the intraday web server's page frmMarketSummary.
    /// </summary>
    public class Form306 : FormChildBrowser
    {
        public Form306() : base("Market Summary", "frmMarketSummary")
        {
        }
    }
}
