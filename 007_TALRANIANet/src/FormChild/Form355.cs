namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Order Tracking: the intraday web server's page frmOrderTracking.
    /// </summary>
    public class Form355 : FormChildBrowser
    {
        public Form355() : base("Order Tracking", "frmOrderTracking", "stock", "price")
        {
        }
    }
}
