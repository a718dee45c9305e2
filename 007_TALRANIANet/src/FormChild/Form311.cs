namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Signal Buy Sell. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form311 : FormChild
    {
        public Form311()
        {
            Text = "Signal Buy Sell";
        }
    }
}
