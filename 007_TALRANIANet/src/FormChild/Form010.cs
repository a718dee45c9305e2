namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Sell. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form010 : FormChild
    {
        public Form010()
        {
            Text = "Sell";
        }
    }
}
