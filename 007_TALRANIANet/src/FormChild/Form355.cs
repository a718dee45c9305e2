namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Order Tracking. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form355 : FormChild
    {
        public Form355()
        {
            Text = "Order Tracking";
        }
    }
}
