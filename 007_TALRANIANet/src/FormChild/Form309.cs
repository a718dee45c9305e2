namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// IDX Watchlist. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form309 : FormChild
    {
        public Form309()
        {
            Text = "IDX Watchlist";
        }
    }
}
