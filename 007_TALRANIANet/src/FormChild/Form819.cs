namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Order Detail. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form819 : FormChild
    {
        public Form819()
        {
            Text = "Order Detail";
        }
    }
}
