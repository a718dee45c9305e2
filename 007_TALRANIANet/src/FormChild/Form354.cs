namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// Chart. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form354 : FormChild
    {
        public Form354()
        {
            Text = "Chart";
        }
    }
}
