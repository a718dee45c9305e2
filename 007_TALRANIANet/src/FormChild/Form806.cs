namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// LQ45. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form806 : FormChild
    {
        public Form806()
        {
            Text = "LQ45";
        }
    }
}
