namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Trade List. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form300 : FormChild
    {
        public Form300()
        {
            Text = "Trade List";
        }
    }
}
