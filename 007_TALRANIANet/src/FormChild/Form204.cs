namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Trade List. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form204 : FormChild
    {
        public Form204()
        {
            Text = "Trade List";
        }
    }
}
