namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// All Brokers. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form805 : FormChild
    {
        public Form805()
        {
            Text = "All Brokers";
        }
    }
}
