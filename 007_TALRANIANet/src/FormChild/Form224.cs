namespace TALRANIA.Net.FormChild
{
    /// <summary>
    /// GTC Order List. Its content is not in the first commit: an empty window with its caption.
    /// </summary>
    public class Form224 : FormChild
    {
        public Form224()
        {
            Text = "GTC Order List";
        }
    }
}
