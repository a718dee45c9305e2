namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Net Buy Sell. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form303 : FormChild
    {
        public Form303()
        {
            Text = "Net Buy Sell";
        }
    }
}
